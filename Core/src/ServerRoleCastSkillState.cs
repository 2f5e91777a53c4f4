/*
 * A server-driven skill-cast state that holds a skill id and target and resets both on leaving;
 * its SetTarget override does not pass the action to the base.
 */
using UnityEngine;

public class ServerRoleCastSkillState :ServerRoleState
{

    /// <summary>
    /// 技能ID
    /// </summary>
    int m_skillId = 0;

    /// <summary>
    /// 动作目标
    /// </summary>
    Fight.Core.Entity m_target = null;

	public ServerRoleCastSkillState(Fight.Core.Entity owner)
    :base(AI_STATE.SERVER_ROLE_CAST_SKILL, owner)
    {
        
    }

    public override void SetTarget(PBMessage.PBAI_Action act)
    {
        
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();
        m_target = null;
        m_skillId = 0;
    }
}
