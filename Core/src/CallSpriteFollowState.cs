/*
 * Walks a summoned creature to its owner's stand position and ends once the creature arrives
 * there, when either side gains hatred, or when auto battle is switched on. Entry clears the
 * creature's hatred and subscribes to auto-battle changes. It also starts a move if the spot is
 * 0.5 or more away on XZ and the scene reports the spot as enterable. Leaving unsubscribes.
 */
using UnityEngine;

/// <summary>
/// 召唤兽跟随主人控制
/// </summary>
public class CallSpriteFollowState : IFSMState
{
    /// <summary>
    /// Counts OnUpdate calls so that the follow checks run only periodically.
    /// </summary>
    int m_updateDelta;
    public CallSpriteFollowState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_FOLLOW, owner)
    {

    }

    public override void OnEnterState()
    {
        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        ur.hatredList.Clear();

        //为了确保召唤兽在镜头中，这里使用xz 距离函数
        float dist = Vector3DistExt.DistanceXZ(pos, ur.Position);

        if ((dist >= 0.5f) && (Fight.Core.SceneRoot.Instance.CanEnter(pos)))
        {
            // Here, arriving only turns the creature to the owner's facing; the state is ended
            // only by the arrival callback issued from OnUpdate.
            ur.MoveTo(pos, delegate(Fight.Core.Entity item, MoveResult ret, object p)
            {
                if (ret == MoveResult.REACH)
                {
                    ur.transform.forward = ur.owner.transform.forward;
                }
            });
        }

        // This subscription is paired with the RemoveListener in OnLeaveState, so the handler is
        // active only while this state is current.
        EventManager.Instance.AddListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();
        EventManager.Instance.RemoveListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
    }

    private void OnAutoBattleStateChange(System.EventArgs e)
    {
        Event_AutoBattleStateChanged evt = e as Event_AutoBattleStateChanged;
        if (evt == null)
        {
            return;
        }

        if (evt.AutoBattle)
        {
            StateEnd = true;
        }

    }

    public override void OnUpdate()
    {
        m_updateDelta++;

        // The counter is incremented before the test: calls 1 to 5 return, and the 6th runs the
        // body and resets the counter, so the checks run on every sixth call.
        if (m_updateDelta <= 5)
        {
            return;
        }

        m_updateDelta = 0;

        if (ur.owner.hatredList.Count > 0 || ur.hatredList.Count > 0)
        {
            StateEnd = true;
            return;
        }

        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        float dist = Vector3DistExt.DistanceXZ(pos, ur.Position);

        // The same 0.5 XZ threshold and enterability test apply as on entry. If the spot cannot be
        // entered, no move is issued and the state keeps waiting.
        if ((dist >= 0.5f) && (Fight.Core.SceneRoot.Instance.CanEnter(pos)))
        {
            ur.MoveTo(pos, delegate(Fight.Core.Entity item, MoveResult ret, object p)
            {
                if (ret == MoveResult.REACH)
                {
                    ur.transform.forward = ur.owner.transform.forward;
                    StateEnd = true;
                }
            });
        }
    }
}
