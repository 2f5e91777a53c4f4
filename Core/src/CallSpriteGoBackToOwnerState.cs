/*
 * Runs a summoned creature back to its owner's stand position after clearing both the creature's
 * and the owner's hatred lists. The state ends when a move reports REACH. Unlike the follow state,
 * it does not check whether the spot is enterable and does not end on hatred. OnUpdate reissues
 * the move on every sixth call while the creature is still 0.5 or more away on XZ.
 */
using UnityEngine;
using Fight.Core;
using Core.Manager;

/// <summary>
/// 召唤兽跑回主人附近状态
/// </summary>
public class CallSpriteGoBackToOwnerState : IFSMState
{
    /// <summary>
    /// XZ distance below which the creature counts as already standing at its spot, so no move is
    /// issued.
    /// </summary>
    const float MIN_FOLLOW_DISTANCE = 0.5f;

    int m_updateDelta;

    public CallSpriteGoBackToOwnerState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_GO_BACK_TO_OWNER, owner)
    {

    }

    public override void OnEnterState()
    {
        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        ur.hatredList.Clear();
        ur.owner.hatredList.Clear();

        //为了确保召唤兽在镜头中，这里使用xz 距离函数
        float dist = Vector3DistExt.DistanceXZ(pos, ur.Position);


        // When the creature is within 0.5 on entry, no move is started here.
        if (dist >= MIN_FOLLOW_DISTANCE)
        {
            ur.MoveTo(pos, delegate(Fight.Core.Entity item, MoveResult ret, object p)
            {
                if (ret == MoveResult.REACH && ret == MoveResult.REACH)
                {
                    StateEnd = true;
                }
            });
        }

    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        // Clearing both lists again on leave drops any hatred gathered while the creature was
        // running back.
        ur.hatredList.Clear();
        ur.owner.hatredList.Clear();
    }

    public override void OnUpdate()
    {
        m_updateDelta++;

        if (m_updateDelta <= 5)
        {
            return;
        }

        m_updateDelta = 0;

        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        float dist = Vector3DistExt.DistanceXZ(pos, ur.Position);

        if (dist >= MIN_FOLLOW_DISTANCE)
        {
            ur.MoveTo(pos, delegate(Fight.Core.Entity item, MoveResult ret, object p)
            {
                if (ret == MoveResult.REACH)
                {
                    StateEnd = true;
                }
            });
        }

    }
}
