using Fight.Core;

/// <summary>
/// 有限状态机
/// </summary>
public class IFSMState 
{
    /// <summary>
    /// Base of all AI states: a state owns its entity and current behaviour, and the machine reads
    /// StateEnd to leave it.
    /// </summary>
    bool stateEnded_;

    protected Entity   ur;//拥有者
    protected int curBehaviorsIndex_ = 0;           //当前的行为索引

    protected IBehavior m_curBehaviou;           //当前正在执行的事件

    protected AI_STATE stateId_;                   //状态标识ID

    protected int m_stateTick = 0;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id">状态ID</param>
    public IFSMState(AI_STATE id, Entity owner)
    {
        stateId_ = id;
        ur       = owner;

        stateEnded_ = false;
    }

    public int StateTick
    {
        get { return m_stateTick; }
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public virtual void OnEnterState()
    {
        //设置
        stateEnded_    = false;

        curBehaviorsIndex_ = 0;

        // Subclasses that override entry must call base or StateEnd, the behaviour index and the
        // tick count are not reset.
        m_stateTick = 0;
    }

    /// <summary>
    /// 离开状态
    /// </summary>
    public virtual void OnLeaveState()
    {
        //复位
        stateEnded_    = false;

        // 指定下一个执行事件
        curBehaviorsIndex_  = 0;

        m_stateTick = 0;
    }

    public virtual void OnRefreshState() { }

    /// <summary>
    /// 更新执行
    /// </summary>
    public virtual void OnUpdate()
    {
        // Runs the current behaviour before counting the tick.
        if (m_curBehaviou != null)
        {
            m_curBehaviou.OnUpdate();
        }

        // StateTick counts updates since entry or leave and is reset by both.
        m_stateTick++;
    }

    /// <summary>
    /// 状态是否结束
    /// </summary>
    public virtual bool StateEnd
    {
        get { return stateEnded_;  }
        set { stateEnded_ = value; }
    }

    /// <summary>
    /// 状态ID
    /// </summary>
    public virtual AI_STATE StateId
    {
        get { return stateId_; }
    }
}
