/*
 * Walks a field monster back to its start position after clearing its hatred. On REACH it sends a
 * target-update request with target 0, restores the start rotation and ends. It ends at once if
 * the monster is dead, and on any update once hatred is non-empty. While the monster is not moving
 * and its target is the main role, OnUpdate starts the walk again. On leave, the target is cleared
 * only if it is still the one held on entry.
 */
using Fight.Core;
using Core.Manager;
using PBMessage;

/// <summary>
/// 怪物野外场景的复位事件
/// </summary>
public class MonsterReturnState : IFSMState
{
    private Monster m_owner;
    /// <summary>
    /// Target held at entry, compared in OnLeaveState so that a target acquired during the return
    /// is kept.
    /// </summary>
    private Entity m_enterTarget;

    public MonsterReturnState(Entity owner)
        : base(AI_STATE.MONSTER_RETURN, owner)
    {
        m_owner = owner as Monster;
    }

    public override void OnEnterState()
    {
        base.OnEnterState();

        // 清空仇恨
        m_owner.hatredList.Clear();
        // The target is captured before the dead check, so the comparison on leave works even when
        // the state ends immediately.
        m_enterTarget = m_owner.Target;

        if (m_owner.IsDead())
        {
            StateEnd = true;
            return;
        }

        // 走回出生点
        if (m_owner.CanMove)
        {
            // A walk is started only when no displacement is in progress, so a running move is not
            // replaced.
            if (m_owner.DisplacementCom.currentMove == null)
            {
                m_owner.MoveTo(m_owner.GetItemVo().startPosition, delegate(Entity e, MoveResult r, object p)
                {
                    if (r == MoveResult.REACH)
                    {
                        // 发送消息恢复其初始状态
                        Update_monster_target_request action = new Update_monster_target_request();
                        action.guid = m_owner.GID;
                        action.target = 0;
                        Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Update_monster_target, action);

                        // 转身
                        e.SetRotation(m_owner.GetItemVo().startRotation.eulerAngles);

                        StateEnd = true;
                    }
                });
            }
        }
    }

    public override void OnLeaveState()
    {
        // For example, if the monster entered with target A and target B was set while it walked
        // back, B is kept; if the target is still A, it is cleared.
        if (m_owner.Target == m_enterTarget)
        {
            m_owner.Target = null;
            m_enterTarget = null;
        }

        base.OnLeaveState();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // 目标仍为主角且未在移动时，重新走回出生点
        if (!StateEnd)
        {
            // The walk restarts only when the monster is idle and still targets the main role. A
            // monster with no target that stopped short of the start point is left as is.
            if (!m_owner.IsMoving && m_owner.Target == ISingleton<EntityManager>.Instance.mainRole)
            {
                if (m_owner.CanMove)
                {
                    if (m_owner.DisplacementCom.currentMove == null)
                    {
                        m_owner.MoveTo(m_owner.GetItemVo().startPosition, delegate(Entity e, MoveResult r, object p)
                        {
                            if (r == MoveResult.REACH)
                            {
                                // 发送消息恢复其初始状态
                                Update_monster_target_request action = new Update_monster_target_request();
                                action.guid = m_owner.GID;
                                action.target = 0;
                                Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Update_monster_target, action);

                                // 转身
                                e.SetRotation(m_owner.GetItemVo().startRotation.eulerAngles);

                                StateEnd = true;
                            }
                        });
                    }
                }
            }
        }

        if (m_owner.IsDead())
        {
            StateEnd = true;
            return;
        }

        // Death and new hatred are checked after the restart logic, so either condition ends the
        // state in the same update.
        if (!m_owner.hatredList.Empty)
        {
            StateEnd = true;
            return;
        }
    }
}
