/*
 * A server-driven idle state that stops movement on entry and counts updates. For the special idle
 * action it plays Idle, then switches to Stand when the callback runs.
 */
using UnityEngine;
using Fight.Core;

public class ServerRoleIdleState : ServerRoleState
{
    /// <summary>
    /// 进入idle状态花费时间
    /// </summary>
    int m_enterStateTime;

    /// <summary>
    /// 已经播放了Stand状态标识
    /// </summary>
    bool m_playStand;

    public ServerRoleIdleState(Fight.Core.Entity owner)
        : base(AI_STATE.SERVER_ROLE_IDLE, owner)
    {
    }

    public override void SetTarget(PBMessage.PBAI_Action act)
    {
        // The base call runs first, so the action is stored before any animation is started.
        base.SetTarget(act);

        if (act.actionType == (int)ServerRoleAIAction.TACTION_TYPE_IDLE_SPECIAL)
        {
            ur.ChangeAnimationState(RoleAnimationState.Idle, string.Empty, 0, false, 1, (s1, r1, o1) =>
                {
                    // end -- stand
                    ur.ChangeAnimationState(RoleAnimationState.Stand);
                }, null, true, SkillAnimationTag.AllAccept);
        }
    }

    public override void OnEnterState()
    {
        base.OnEnterState();

        // Both fields are reset on every entry, so the update count restarts each time idle
        // begins.
        m_enterStateTime = 0;
        m_playStand = false;

        ur.StopMove();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (!m_playStand)
        {
            // The pre-increment counts the current tick, so m_playStand becomes true on the
            // seventh update after entry.
            if ((++m_enterStateTime) > 6) // 6帧
            {
                m_playStand = true;
            }
        }
    }

}
