/*
 * Keeps a summoned creature idle at its owner's stand position. The state ends as soon as the
 * owner is running, either the creature or its owner has hatred entries, or the creature is 0.5 or
 * more from that spot on the XZ plane. While idle it counts down a random interval, then plays the
 * model's Show clip once and returns to Stand when the clip's callback fires. It also sends an AI
 * action synchronize request carrying the creature's GID.
 */
using UnityEngine;
using Fight.Core;
using Core;
using Core.Manager;
using PBMessage;

/// <summary>
/// 召唤兽待机
/// </summary>
public class CallSpritIdleState : IFSMState
{
    //战斗召唤兽待机动画间隔
    private float m_randShowSecond = 5;

    public CallSpritIdleState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_IDLE, owner)
    {

    }
    public override void OnEnterState()
    {
        base.OnEnterState();
        // Random.Range with two int arguments excludes the upper bound, so the interval is a whole
        // number from 5 to 9 seconds.
        m_randShowSecond = Random.Range(5, 10);
    }
    public override void OnUpdate()
    {
        base.OnUpdate();

        if ((ur.owner.GetState() == RoleAnimationState.Run) || ur.owner.hatredList.Count > 0 || ur.hatredList.Count > 0)
        {
            StateEnd = true;
            return;
        }

        Vector3 pos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

        //为了确保召唤兽在镜头中，这里使用xz 距离函数
        float dist = Vector3DistExt.DistanceXZ(pos, ur.Position);

        if (dist >= 0.5f)
        {
            StateEnd = true;
            return;
        }

        //战斗召唤兽展示效果
        m_randShowSecond -= Time.fixedDeltaTime;

        if (m_randShowSecond <= 0)
        {
            // The timer is re-armed before the clip check, so a model without a Show clip waits a
            // full new interval instead of retrying on every update.
            m_randShowSecond = Random.Range(5, 10);

            if (ur.model.Show == null || ur.model.Show.name == string.Empty)
            {
                return;
            }

            ur.ChangeAnimationState(RoleAnimationState.Show, ur.model.Show.name, 1.0f, false, 1,
                delegate(string s, AnimationPlayRet r, object o)
                {
                    ur.ChangeAnimationState(RoleAnimationState.Stand);
                }
            );

            PBAI_Action action = new PBAI_Action();
            action.itemId = ur.GID;
            action.actionType = 10;
            AI_Action_Synchronize_request msg = new AI_Action_Synchronize_request();
            msg.action = action;
            Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.AI_Action_Synchronize, msg);
        }
    }
}
