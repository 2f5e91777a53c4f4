/*
 * Runs the battle AI for a companion entity that fights alongside its owner. Each update is
 * skipped until UPDATE_AI_DELTA has passed since m_lastUpdateTime. Otherwise it drops dead threat
 * entries, picks a new target or ends the state, and seeds an empty threat list from the owner's
 * target. It then casts a skill chain and either follows ur.Target or runs the active action.
 * Entering and leaving the state add and remove a control-state listener keyed by ur.GID.
 */
using UnityEngine;
using Fight.Core;

public class TeamRobotBattleState : BattleState
{
    public TeamRobotBattleState(Fight.Core.Entity owner)
        : base(AI_STATE.TEAM_ROBOT_BATTLE, owner)
    {
    }

    public override void OnEnterState()
    {
        base.OnEnterState();
        // The listener is keyed by ur.GID, and OnLeaveState must remove it with that same key.
        EventManager.Instance.AddListener<Event_EntityEnterControlState>(OnEnterControllState, ur.GID);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        // Clearing threats and the target here keeps the next state from inheriting this fight.
        ur.hatredList.Clear();
        ur.Target = null;
        EventManager.Instance.RemoveListener<Event_EntityEnterControlState>(OnEnterControllState, ur.GID);
    }

	public override bool StateEnd 
	{
		get{ return base.StateEnd; }
		set{ base.StateEnd = value; }
	}


    /// <summary>
    /// Any control-state event for this entity drops the running skill chains.
    /// </summary>
    void OnEnterControllState(System.EventArgs e)
    {
        Event_EntityEnterControlState evt = e as Event_EntityEnterControlState;
        if (null == evt)
            return;

        ResetAIChains();
    }


    public override void OnUpdate()
    {
        if (Time.realtimeSinceStartup - m_lastUpdateTime
            < UPDATE_AI_DELTA)
            return;

        if (ur.IsDead())
        {
            StateEnd = true;
			return;
        }

        //我们的敌人已经挂了.清空自己的仇恨列表与目标。?
        for (int i = ur.hatredList.Count - 1; i >= 0; i--)
        {
            // The loop runs backwards, so removing entry i never shifts entries still to be
            // checked.
            if (ur.hatredList[i].Target.IsDead())
            {
				ur.hatredList.RemoveHartedTarget(ur.hatredList[i].Target);
            }
        }
        if (null != ur.Target && ur.Target.IsDead())
        {
            // The list was just pruned, so First is always alive. An empty list ends the state.
            if (ur.hatredList.Count > 0)
                ur.Target = ur.hatredList.First;
            else
            {
                StateEnd = true;
				return;
            }
        }
        //如果仇恨列表为空，有目标，则将当前目标加入仇恨列表
		if (ur.hatredList.Empty)
        {
            // Unlike RobotBattleState, the empty threat list is seeded from the leader's
            // (ur.owner) target, so a companion joins its leader's fight.
            if (null != ur.owner.Target && !ur.owner.Target.IsDead() && ur.getRelation(ur.owner.Target) == GlobeDefine.Role_Relation.ENEMY)
            {
                // The list is seeded with threat 1 only if the owner's target is alive and an
                // enemy. Otherwise the whole update stops here.
                ur.hatredList.AddHartedTarget(ur.owner.Target, 1);
            }
            else
                return;//跳出beahviour
        }

        // A sneer (taunt) modifier ends this state.
        if (ur.BuffCom.GetIsInSneerStateModifier())
        {
            StateEnd = true;
            return;
        }

        //晕眩状态会打断当前技能
        if (ur.IsInControlState)
        {
            ResetAIChains();
			return;
        }

        //释放高优先级技能
        AIChainItem item = GetAI(m_seniorAIList);
        // Normal skills are tried only when no senior skill fires and no chain is running, at most
        // once every 0.5 s.
        if (null != item)
            CastAi(item);
        //日常技能,无优先技能释放的才能放日常技能
        else if (Time.realtimeSinceStartup - m_lastCheckNormalAiListTime >= 0.5f) 
        {
            // (a) 全部执行结束
            // 判断这个时候能不能进入下一个技能
            if (null == m_curExecutingAiItem || m_curExecutingAiItem.finished)
            {
                //判断
                m_lastCheckNormalAiListTime = Time.realtimeSinceStartup;

                //,找技能
                item = GetAI(m_normalAiList);

                //释放技能
                if (null != item)
                    CastAi(item);
            }
        }

        if (null == m_curExecutingAiItem || m_curExecutingAiItem.finished)
        {
			// Follows ur.Target, not the head of the threat list.
			FollowTarget(ur.Target);
        }
        else
        {
            // Following stops while a chain runs, so it cannot fight the action's movement.
            m_followBehavior = null;
            if (null != m_curExecutingAiItem.curAction && null != m_curExecutingAiItem.curAction.behaviou)
                m_curExecutingAiItem.curAction.behaviou.OnUpdate();
        }

        if(null != m_followBehavior)
            m_followBehavior.OnUpdate();


        if (m_curExecutingAiItem != null
            && !m_curExecutingAiItem.finished)
        {
            // Precedence reads as (action set and (no behaviour or behaviour ended)) or action
            // null. Either case advances the chain.
            if(m_curExecutingAiItem.curAction != null &&
               (m_curExecutingAiItem.curAction.behaviou == null || m_curExecutingAiItem.curAction.behaviou.StateEnd)
			   ||m_curExecutingAiItem.curAction == null)
            {
                TriggerNextAction();
            }
        }
    }
}
