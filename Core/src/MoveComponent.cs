/*
 * Drives an entity's movement through one active movement behaviour at a time, chosen by MoveTo,
 * SimpleMoveTo, NearTo or TowardTo. Starting a new move first reports BREAK to any pending
 * callback, then reuses the current behaviour if it is already of the needed type, or replaces it.
 * FixedUpdate advances the behaviour each physics step and stops it when the owner is dead or
 * cannot move. On any result other than NONE it finishes the behaviour, clears it and invokes the
 * stored callback once with that result.
 */
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

//移动组件
public class MoveComponment
{
    //移动行为
    private IMoveBehaviour m_curMoveBehaviour = null;

    //移动拥有者
    public Fight.Core.Entity m_owner = null;

    //移动回调
    private MoveCallBack m_moveCallBack = null;

    //回调参数
    private object m_param = null;

    //构造
    public MoveComponment(Fight.Core.Entity owner)
    {
        m_owner = owner;
        m_moveCallBack = null;
        m_curMoveBehaviour = null;
        m_param = null;
    }

    //设置拥有者
    public void SetOwner(Fight.Core.Entity owner)
    {
        // Rebinds to a new owner and drops any running behaviour and callback without notifying
        // them.
        m_owner = owner;
        m_moveCallBack = null;
        m_curMoveBehaviour = null;
        m_param = null;
    }

    //清除数据
    public void Claer()
    {
        m_owner = null;
        m_moveCallBack = null;
        m_curMoveBehaviour = null;
        m_param = null;
    }

    //是否在移动
    public bool GetIsMoving()
    {
        // Returns true for any active behaviour. This includes a TowardBehaviour with no callback
        // and a behaviour whose path request has not yet completed.
        return m_curMoveBehaviour != null;
    }

    public List<Vector3> GetPath()
    {
        if (m_curMoveBehaviour != null)
            return m_curMoveBehaviour.GetPath();

        return null;
    }

    public List<Vector3> GetOptimizedPath()
    {
        if (m_curMoveBehaviour != null)
        {
            return m_curMoveBehaviour.GetOptimizedPath();
        }

        return null;
    }

    //寻找一个目标点
    public void MoveTo(Vector2 pos, MoveCallBack cb = null, object param = null)
    {
        // The 2D point maps x to world x and y to world z, and keeps the owner's current height.
        MoveTo(new Vector3(pos.x, m_owner.Position.y, pos.y), cb, param);
    }
    public void MoveTo(Vector3 pos, MoveCallBack cb = null, object param = null) 
    {
        // This is a loop because the BREAK callback may itself start a move with a new callback.
        // That new callback is broken too before this request takes over.
        while (m_curMoveBehaviour != null && m_moveCallBack != null)
        {
            var temp = m_moveCallBack;
            var param1 = m_param;
            m_moveCallBack = null;
            m_param = null;
            temp(m_owner, MoveResult.BREAK, param1);
            m_owner.RestLastPos();
        }
        // An existing MoveToBehaviour is reused and just retargeted; any other behaviour type is
        // replaced by a new instance.
        var move = m_curMoveBehaviour as MoveToBehaviour;
        if (move == null)
        {
            m_curMoveBehaviour = new MoveToBehaviour(m_owner);
            move = m_curMoveBehaviour as MoveToBehaviour;
        }
        // SetTarget starts a new path request at once. The callback stored below is the one
        // FixedUpdate will report REACH or FAIL to.
        move.SetTarget(pos);
        m_moveCallBack = cb;
        m_param = param;
    }


    /// <summary>
    /// 无寻路移动到目标点
    /// </summary>
    public void SimpleMoveTo(Vector3 pos, MoveCallBack cb = null, object param = null)
    {
        if (m_curMoveBehaviour != null && m_moveCallBack != null)
        {
            var temp = m_moveCallBack;
            var param1 = m_param;
            m_moveCallBack = null;
            m_param = null;
            temp(m_owner, MoveResult.BREAK, param1);
            m_owner.RestLastPos();
        }
        // Straight-line movement with no pathfinding. A SimpleMoveBehavious already in progress is
        // retargeted in place.
        var simpleMove = m_curMoveBehaviour as SimpleMoveBehavious;
        if (simpleMove == null)
        {
            m_curMoveBehaviour = new SimpleMoveBehavious(m_owner);
            simpleMove = m_curMoveBehaviour as SimpleMoveBehavious;
        }
        simpleMove.SetTarget(pos);
        m_moveCallBack = cb;
        m_param = param;
    }

    //走到目标附近
    public void NearTo(Fight.Core.Entity target, float dist, MoveCallBack cb = null, object param = null)
    {
        if (m_curMoveBehaviour != null && m_moveCallBack != null)
        {
            var temp = m_moveCallBack;
            var param1 = m_param;
            m_moveCallBack = null;
            m_param = null;
            temp(m_owner, MoveResult.BREAK, param1);
            m_owner.RestLastPos();
        }
        // Retargeting a NearToBehaviour releases its old target slot and claims a slot on the new
        // target.
        var nearTo = m_curMoveBehaviour as NearToBehaviour;
        if (nearTo == null)
        {
            m_curMoveBehaviour = new NearToBehaviour(m_owner);
            nearTo = m_curMoveBehaviour as NearToBehaviour;
        }
        nearTo.SetTarget(target, dist);
        m_moveCallBack = cb;
        m_param = param;
    }

    //朝某个方向移动
    public void TowardTo(Vector2 dir)
    {
        if (m_curMoveBehaviour != null && m_moveCallBack != null)
        {
            var temp = m_moveCallBack;
            var param1 = m_param;
            m_moveCallBack = null;
            m_param = null;
            temp(m_owner, MoveResult.BREAK, param1);
            m_owner.RestLastPos();
        }
        var towardTo = m_curMoveBehaviour as TowardBehaviour;
        if (towardTo == null)
        {
            m_curMoveBehaviour = new TowardBehaviour(m_owner);
            towardTo = m_curMoveBehaviour as TowardBehaviour;
        }
        towardTo.SetTarget(dir);
        // Direction movement keeps no callback. It ends only through Stop, a non-NONE state such
        // as FAIL for a zero direction, or the dead/cannot-move check in FixedUpdate.
        m_moveCallBack = null;
        m_param = null;
    }

    //寻路停止移动，并将朝向停止前的朝向
    public void Stop()
    {
        if (m_curMoveBehaviour != null)
        {
            // The behaviour is finished before its callback hears BREAK, and the field is nulled
            // only after the callback returns.
            m_curMoveBehaviour.OnFinish();
            m_owner.RestLastPos();
            if (m_moveCallBack != null)
            {
                var callBack = m_moveCallBack;
                var param = m_param;
                m_moveCallBack = null;
                m_param = null;
                callBack(m_owner, MoveResult.BREAK, param);
            }
        }
        m_curMoveBehaviour = null;
        m_param = null;
    }

    /// <summary>
    /// 检查目标
    /// </summary>
    public void CheckPathPoint()
    {
        if (m_curMoveBehaviour != null)
        {
            m_curMoveBehaviour.CheckPathPoint();
        }
    }

    //外层更新函数
    public void FixedUpdate()
    {
        if (m_curMoveBehaviour != null)
        {
            //当前是死亡，或者不能移动就直接中断移动
            if (m_owner.IsDead() || !m_owner.CanMove)
            {
                // Death or a movement lock ends the move through Stop, so the callback receives
                // BREAK rather than FAIL.
                this.Stop();
                return;
            }
            m_curMoveBehaviour.Update();
            // NONE means still moving; REACH and FAIL both end the move here.
            if (m_curMoveBehaviour.MoveState() != MoveResult.NONE)
            {                
                m_curMoveBehaviour.OnFinish();
                if (m_curMoveBehaviour != null)
                {
                    // The result is read before the field is cleared, and the callback runs last.
                    // A callback that starts a new move therefore does not have it overwritten
                    // here.
                    MoveResult ret = m_curMoveBehaviour.MoveState();
                    m_curMoveBehaviour = null;
                    if (m_moveCallBack != null)
                    {
                        var callBack = m_moveCallBack;
                        var param = m_param;
                        m_moveCallBack = null;
                        m_param = null;
                        callBack(m_owner, ret, param);
                    }
                }
            }
        }
    }
}

//寻路到目的地的行为
public class MoveToBehaviour : IMoveBehaviour
{
    //目的地
    Vector3 m_dest = Vector3.zero;

    //构造
    public MoveToBehaviour(Fight.Core.Entity owner) : base(owner)
    {

    }

    //设置目标
    public override void SetTarget(params object[] obj) 
    {
        // obj[0] must be a boxed Vector3, or the cast throws. Setting a target resets the result
        // to NONE and requests a fresh path.
        Vector3 pos = (Vector3)obj[0];
        m_dest = pos;
        m_ret = MoveResult.NONE;
        MakePath();
    }

    public override void OnFinish()
    {
        base.OnFinish();
    }

    protected override void MakePath()
    {
        m_dest.y = m_owner.Position.y;
        // The seeker callback can run after this method returns. Until then Update finds an empty
        // path and just waits.
        m_path = seeker.StartPath(m_owner.Position, m_dest, (p) =>
        {
            if (p.vectorPath.Count == 0) {
                // An empty result marks the move as FAIL, which FixedUpdate then reports.
                m_ret = MoveResult.FAIL;
            }
            else {
                m_tmpOptimizedPath.Clear();
                foreach (Vector3 v in p.vectorPath) {
                    m_tmpOptimizedPath.Add(v);
                }
                this.PathOptimization();
            }
        });
    }

    //更新
    public override void Update() 
    {
        if (m_listPath.Count == 0)
        {
            return;
        }

        Vector3 dir = m_listPath.First.Value - m_owner.Position;
        dir.y = 0;
        // This is the step length per physics tick. For example, speed 5 with fixedDeltaTime 0.02
        // gives 0.1 units.
        float dist = m_owner.GetSpeed() * UnityEngine.Time.fixedDeltaTime;

        // Within one step of the next waypoint, the owner snaps onto it and the waypoint is
        // popped. Popping the last one yields REACH. Height is ignored in this distance.
        if (dir.magnitude <= dist)
        {
            m_owner.SetPosition(m_listPath.First.Value, ChangePositionType.PathFinding, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            m_listPath.RemoveFirst();

            if (m_listPath.Count == 0)
            {
                m_ret = MoveResult.REACH;
            }
            return;
        }

        Vector3 deltaPos = dir.normalized * dist;
        SimpleMove(deltaPos);
    }   
}

//寻路到附近的行为
public class NearToBehaviour : IMoveBehaviour
{
    //目标
    Fight.Core.Entity m_target = null;

    //接近的距离
    float m_closeDist = 0f;

    //更新寻路时间
    float m_lastUpdatePathTime = 0f;

    //槽位点不可达，改走目标边缘
    bool m_slotUnreachable = false;

    //构造
    public NearToBehaviour(Fight.Core.Entity owner) : base(owner)
    {

    }

    //设置目标
    public override void SetTarget(params object[] obj)
    {
        //释放自己占用的谁的坑位
        Fight.Core.Entity target = obj[0] as Fight.Core.Entity;
        // obj[0] is the target entity and obj[1] is a boxed float approach distance.
        float dist = (float)obj[1];

        //释放目标的坑位
        int oldSlot = -1;
        Fight.Core.Entity oldTarget = null;
        // Any slot the owner held on a previous target is released, and the owner's own slot
        // record is reset to -1 before a new slot is claimed.
        m_owner.GetUsedTargetSlotInfo(out oldTarget, out oldSlot);
        if (oldTarget != null)
        {
            oldTarget.ReleaseSlotUser(m_owner);
        }   
        m_owner.UseTargetSlot(-1, null);        


        //查找目标点
        m_target = target;
        m_closeDist = dist;
        m_slotUnreachable = false;
        m_lastUpdatePathTime = UnityEngine.Time.realtimeSinceStartup;

        //使用目标坑位       
        int slot = m_target.GetUnusedSlot(m_closeDist, m_owner);
        // GetUnusedSlot picks a slot at the approach distance for this owner; MakePath then paths
        // to that slot's position.
        m_owner.UseTargetSlot(slot, m_target);

        //生成路径
        this.MakePath();
    }


    public override void OnFinish()
    {
        base.OnFinish();
    }

    protected override void MakePath()
    {
        int slot = -1;
        Fight.Core.Entity slotTarget = null;
        m_owner.GetUsedTargetSlotInfo(out slotTarget, out slot);

        // With no slot target recorded there is nothing to path to, so the current path is kept.
        if (slotTarget == null)
        {
            return;
        }

        Vector3 pos = slotTarget.GetSlotPosition(m_closeDist, slot, m_owner);
        m_path = seeker.StartPath(m_owner.Position, pos, (p) =>
        {
            if (p.vectorPath.Count == 0) {

                //如果直接寻路失败，重新查找一遍
                Vector3 lineDir = pos - slotTarget.Position;
                lineDir.y = 0;
                lineDir.Normalize();
                Vector3 normalPos = slotTarget.Position + lineDir * slotTarget.BodyRadius;
                normalPos = Fight.Core.SceneRoot.Instance.GetPointOnGround(normalPos);
                if (!Fight.Core.SceneRoot.Instance.CanEnter(normalPos))
                {
                    // When that edge point cannot be entered, the edge point facing the owner is
                    // used instead.
                    lineDir = m_owner.Position - slotTarget.Position;
                    lineDir.y = 0;
                    lineDir.Normalize();
                    normalPos = slotTarget.Position + lineDir * slotTarget.BodyRadius;
                    normalPos = Fight.Core.SceneRoot.Instance.GetPointOnGround(normalPos);
                }

                seeker.StartPath(m_owner.Position, normalPos, (p1) => {
                    if (p1.vectorPath.Count == 0) {
                        // The move ends with FAIL only if the fallback path also fails.
                        m_ret = MoveResult.FAIL;
                    }
                    else {
                        // This marks that the slot itself was not reached. It lets Update accept
                        // arrival near the target without being within 1 unit of the slot.
                        m_slotUnreachable = true;
                        m_tmpOptimizedPath.Clear();
                        foreach (Vector3 v in p1.vectorPath) {
                            m_tmpOptimizedPath.Add(v);
                        }
                        this.PathOptimization();
                    }
                });
            }
            else {
                m_slotUnreachable = false;
                m_tmpOptimizedPath.Clear();
                foreach (Vector3 v in p.vectorPath) {
                    m_tmpOptimizedPath.Add(v);
                }
                this.PathOptimization();
            }
        });
    }

    //更新
    public override void Update()
    {
        //路径上的目标
        int slot = -1;
        Fight.Core.Entity slotTarget = null;
        m_owner.GetUsedTargetSlotInfo(out slotTarget, out slot);
        if (null == slotTarget)
        {
            // Losing the slot record ends the move with FAIL.
            m_ret = MoveResult.FAIL;
            return;
        }

        //路径上终点位置
        Vector3 slotPos = slotTarget.GetSlotPosition(m_closeDist, slot, m_owner);

        //判断是否到达目标
        float dist = (this.m_owner.Position).DistanceXZ(m_target.Position);
        // Both distances are horizontal. dist is to the target's centre and dist2 to the slot
        // point, which is recomputed every step. For example, BodyRadius 0.5, approach distance 2
        // and dist 2.3 give 1.8, which passes if dist2 is at most 1.
        float dist2 = this.m_owner.Position.DistanceXZ(slotPos);
        // Reached only when within the approach distance of the target's body surface and either
        // within 1 unit of the slot point or the slot point could not be reached.
        if (dist - m_target.BodyRadius <= m_closeDist && (dist2 <= 1.0f || m_slotUnreachable))
        {
            //已经到了
            m_ret = MoveResult.REACH;
            return;
        }

        // Re-paths at most every 0.5 seconds of real time, independent of time scale, so the path
        // follows a moving target.
        if (Time.realtimeSinceStartup - m_lastUpdatePathTime > 0.5f)
        {
            MakePath();
            m_lastUpdatePathTime = Time.realtimeSinceStartup;
        }


        if (m_listPath.Count == 0)
        {
            return;
        }

        Vector3 dir = m_listPath.First.Value - m_owner.Position;
        dir.y = 0;
        float deltaMoveTime = m_owner.GetSpeed() * UnityEngine.Time.fixedDeltaTime;
        // Reaching a waypoint only pops it. Arrival is decided by the distance test above, not by
        // emptying the path.
        if (dir.magnitude <= deltaMoveTime)
        {
            m_owner.SetPosition(m_listPath.First.Value, ChangePositionType.PathFinding, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            m_listPath.RemoveFirst();
            return;
        }

        Vector3 deltaPos = dir.normalized;
        deltaPos *= deltaMoveTime;
        SimpleMove(deltaPos);
    }
}

//简单移动寻路
public class SimpleMoveBehavious : IMoveBehaviour
{
    //目标点
    Vector3 m_dest = Vector3.zero;

    //构造
    public SimpleMoveBehavious(Fight.Core.Entity owner) : base(owner)
    {

    }

    //设置目标
    public override void SetTarget(params object[] obj)
    {
        Vector3 pos = (Vector3)obj[0];
        m_ret = MoveResult.NONE;

        m_dest = pos;
        // The destination is flattened to the current height, so the move is purely horizontal.
        m_dest.y = m_owner.Position.y;
    }


    public override void OnFinish()
    {
        base.OnFinish();
    }

    //更新
    public override void Update()
    {
        Vector3 dir = m_dest - m_owner.Position;
        dir.y = 0;
        float dist = m_owner.GetSpeed() * UnityEngine.Time.fixedDeltaTime;

        // Snaps to the destination once it is within one step, so the owner never overshoots, then
        // reports REACH.
        if (dir.magnitude <= dist)
        {
            m_owner.SetPosition(m_dest, ChangePositionType.PathFinding, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            m_ret = MoveResult.REACH;
            return;
        }

        Vector3 deltaPos = dir.normalized * dist;
        SimpleMove(deltaPos);
    }
}

//朝向某个方向移动的行为
public class TowardBehaviour : IMoveBehaviour
{
    //朝向方向
    Vector3 m_dir = Vector3.zero;

    //记录上次同步朝向石位置
    Vector3 m_lastSendPosition = Vector3.zero;

    //构造
    public TowardBehaviour(Fight.Core.Entity owner) : base(owner)
    {

    }

    //设置目标方向
    public override void SetTarget(params object[] obj)
    {
        // obj[0] must be a boxed Vector2 whose x and y become world x and z.
        Vector2 dir = (Vector2)obj[0];

        //零向量
        if (Utility.Equals(dir.x, 0) && Utility.Equals(dir.y, 0))
        {
            // A zero direction sets FAIL, so the next FixedUpdate ends the move.
            m_ret = MoveResult.FAIL;
            return;
        }

        //如果方向没有变化就不去设置
        Vector3 newDir = new Vector3(dir.x, 0, dir.y).normalized;
        // An unchanged normalised direction returns early and leaves the current direction and
        // result as they are.
        if (Utility.Equals(m_dir.x, newDir.x) && Utility.Equals(m_dir.z, newDir.z))
        {
            return;
        }

        m_dir.x = dir.x;
        m_dir.y = 0;
        m_dir.z = dir.y;
        m_dir.Normalize();

        if (Utility.Equals(m_dir.x, 0) && Utility.Equals(m_dir.z, 0))
        {
            m_ret = MoveResult.FAIL;
            return;
        }
    }

    public override void OnFinish()
    {
        base.OnFinish();
    }

    public override void Update()
    {
        base.Update();

        // Moves one step along m_dir each physics tick, with no end point. The step is skipped
        // when the scene reports the next position as not enterable, so the owner halts at blocked
        // ground while the move stays active.
        float deltaMoveTime = m_owner.GetSpeed() * UnityEngine.Time.fixedDeltaTime;
        Vector3 movePos = m_dir * deltaMoveTime;
        Vector3 nextTargetPos = m_owner.Position + movePos;
        Vector3 targetPos = m_owner.Position;
        if (Fight.Core.SceneRoot.Instance.CanEnter(nextTargetPos))
        {
            SimpleMove(movePos);
        }
        
    }
}
