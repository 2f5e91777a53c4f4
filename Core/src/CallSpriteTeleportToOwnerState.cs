/*
 * Instantly places a summoned creature at its owner's stand position and ends the state inside the
 * same OnEnterState call. Before that it clears both hatred lists, stops the creature's skills and
 * switches it to Stand. It then plays the skill whose id is parsed from the
 * "CallSpriteTeleportToOwnerSkill" config value, teleports the creature and turns it to the
 * owner's facing.
 */
using UnityEngine;

/// <summary>
/// 召唤兽瞬移到主人附近状态
/// </summary>
public class CallSpriteTeleportToOwnerState : IFSMState
{
    public CallSpriteTeleportToOwnerState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER, owner)
    {

    }

    public override void OnEnterState()
    {
        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        ur.hatredList.Clear();
        ur.owner.hatredList.Clear();

        ur.StopAllSkills();

        ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
        ur.PlaySkill(Utility.ParseInt(UIUtility.GetConfigValue("CallSpriteTeleportToOwnerSkill")));

        ur.SetPosition(pos, ChangePositionType.Teleport, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
        ur.transform.forward = ur.owner.transform.forward;

        StateEnd = true;
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        ur.hatredList.Clear();
        ur.owner.hatredList.Clear();
    }
}
