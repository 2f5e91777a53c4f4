/*
 * While its owner flies, keeps the summoned spirit hidden and pinned to its stand position beside
 * the owner, copying the owner's rotation. Hatred is cleared on entry and on exit. Once the owner
 * stops flying the state ends, and leaving makes the spirit visible again at its stand position,
 * or at the owner's position when that spot cannot be entered.
 */
using UnityEngine;
using PBMessage;
using Fight.Core;
using Core.Manager;

public class CallSpriteFlyFollowState : IFSMState
{
    int m_updateDelta = 0;
    public CallSpriteFlyFollowState(Entity owner)
        : base(AI_STATE.CALL_SPRIT_FLY_FOLLOW, owner)
    {
    }

    public override void OnEnterState()
    {
        Vector3 standPos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());
        ur.hatredList.Clear();
        ur.SetVisible(false);
        // Placed while ignoring all rigid colliders, so the spot does not need to be free.
        ur.SetPosition(standPos, ChangePositionType.None, false, IgnoreRigidColliderType.All);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        Vector3 standPos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());
        ur.hatredList.Clear();
        ur.SetVisible(true);
        if (Fight.Core.SceneRoot.Instance.CanEnter(standPos))
        {
            ur.SetPosition(standPos, ChangePositionType.None, false, IgnoreRigidColliderType.All);
        }
        else
        {
            ur.SetPosition(ur.owner.Position, ChangePositionType.None, false, IgnoreRigidColliderType.All);
        }
    }

    public override void OnUpdate()
    {
        m_updateDelta++;
        // Work runs only once the counter exceeds 5, which is once every six calls.
        if (m_updateDelta <= 5)
        {
            return;
        }
        m_updateDelta = 0;
        if (!ur.owner.FlyState)
        {
            StateEnd = true;
            return;
        }
        Vector3 standPos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());
        ur.SetPosition(standPos, ChangePositionType.None, false, IgnoreRigidColliderType.All);
        ur.SetRotation(ur.owner.transform.eulerAngles);
    }
}
