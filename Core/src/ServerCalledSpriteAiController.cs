/*
 * Controls a server-summoned sprite that follows its owner on the client and replays skill casts
 * the server broadcasts for it. After a sync message, updates skip all state logic for about 3
 * seconds. After that, the sprite teleports when its owner flies or is 10 or more XZ units away,
 * and otherwise steers toward the auto-battle or follow states. GetNextState ranks teleport,
 * walking back, sneer, fly-follow, follow and idle by distance and the owner's state.
 */
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;
using Core.Manager;

public class ServerCalledSpriteAiController : CharacterAiController
{
    protected float DISTANCE_DELTA = 4.0f;

    private List<int> m_listenerIdList = new List<int>();
    /// <summary>
    /// Seconds left in the pause after a sync message; -1 means no pause is running.
    /// </summary>
    private float SkillTime = -1;
    private bool IsSkill = false;

    public ServerCalledSpriteAiController(Fight.Core.Entity owner) : base(owner, AI_DEFINE.SERVER_CALLSPRITE)
    {
        m_states[AI_STATE.SNEER] = new SneerState(owner);

        m_states[AI_STATE.CALL_SPRIT_IDLE] = new CallSpritIdleState(owner);
        m_states[AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER] = new CallSpriteTeleportToOwnerState(owner);
        m_states[AI_STATE.CALL_SPRIT_GO_BACK_TO_OWNER] = new CallSpriteGoBackToOwnerState(owner);
        m_states[AI_STATE.CALL_SPRIT_FOLLOW] = new CallSpriteFollowState(owner);
        m_states[AI_STATE.CALL_SPRIT_FLY_FOLLOW] = new CallSpriteFlyFollowState(owner);

        // The listener id is stored so Dispose can remove it.
        m_listenerIdList.Add(CommandManager.Instance.AddListener(MessageCode.AI_Action_Synchronize, OnAiActionSynchronizeMessage));
    }

    /// <summary>
    /// Empty override, so it does none of the base start work.
    /// </summary>
    public override void OnStart()
    {
    }

    public override void Dispose()
    {
        base.Dispose();

        for (int i = 0; i < m_listenerIdList.Count; i++)
        {
            CommandManager.Instance.RemoveListener(m_listenerIdList[i]);
        }
        m_listenerIdList.Clear();
    }


    void OnAiActionSynchronizeMessage(CommandData data)
    {
        // Messages are ignored while the sprite's model is hidden.
        if (!tu.ModelVisible)
        {
            return;
        }

        // The pause is set before the content and GID checks, so every message received while the
        // model is visible starts it.
        IsSkill = true;
        SkillTime = 3;

        PBMessage.AI_Action_Synchronize_response content = data.GetPBProtocolContent<PBMessage.AI_Action_Synchronize_response>();
        if (content != null && content.action.itemId == tu.GID)
        {
            DoOperationSynchronize(content.action);
        }
    }

    protected virtual void DoOperationSynchronize(PBMessage.PBAI_Action act)
    {
        if (act == null)
        {
            return;
        }

        OperationSynchronizeType type = (OperationSynchronizeType)act.actionType;
        switch (type)
        {
            case OperationSynchronizeType.Skill:
                DoOperationSynchronizeCastSkill(act);
                break;
            default:
                break;
        }
    }
    protected virtual void DoOperationSynchronizeCastSkill(PBMessage.PBAI_Action act)
    {
        // Only action type 8 is handled. param1 holds x, z and rotation in hundredths, then the
        // skill id, the target GID and a jump flag at indices 3 to 5.
        if (act.actionType == 8)
        {
            // Hundredths become units, so (150, 250) becomes (1.5, 0, 2.5).
            Vector3 pos = new Vector3(act.param1[0] / 100f, 0, act.param1[1] / 100f);
            float dis = Vector3DistExt.DistanceXZ(pos, tu.Position);
            // Within 0.2 XZ units, the sprite snaps to the exact spot, faces the sent rotation and
            // casts at once. Farther away, it walks there and casts in the MoveTo callback.
            if (dis <= 0.2f)
            {
                tu.SetPosition(pos, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
                tu.SetRotation(act.param1[2] / 100f);
                tu.StopMove();
                // A param1[5] of 1 passes true for both jump arguments of PlaySkill.
                bool isJumpAttack = act.param1[5] == 1;
                tu.PlaySkill((int)(act.param1[3]), EntityManager.Instance.GetEntity(act.param1[4]), (item, vo) => { }, isJumpAttack, isJumpAttack);
            }
            else
            {
                tu.MoveTo(pos, (en, ret, param) =>
                {
                    bool isJumpAttack = act.param1[5] == 1;
                    tu.PlaySkill((int)(act.param1[3]), EntityManager.Instance.GetEntity(act.param1[4]), (item, vo) => { }, isJumpAttack, isJumpAttack);
                });
            }
        }
    }

    public override void OnUpdate()
    {
        // SkillTime drops by frame time, and at or below zero the pause ends. For example, 3
        // seconds after a message IsSkill turns false.
        if (SkillTime >= 0)
        {
            SkillTime -= Time.deltaTime;
        }
        if (SkillTime <= 0)
        {
            IsSkill = false;
        }
        if (IsSkill)
        {
            return;
        }
        base.OnUpdate();

        // While the owner flies and this sprite is alive and not already fly-following, it
        // teleports to the owner and skips the distance checks.
        if (tu.owner.FlyState && tu.AiController.CurState.StateId != AI_STATE.CALL_SPRIT_FLY_FOLLOW && !tu.IsDead())
        {
            // 瞬移到主人身边
            SwitchToState(AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER);
            return ;
        }

        float dis = Vector3DistExt.DistanceXZ(tu.Position, tu.owner.Position);

        // 10 XZ units is the teleport threshold, the same value used in GetNextState.
        if (dis >= 10)
        {
            // 瞬移到主人身边
            SwitchToState(AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER);
            return;
        }
        else
        {
            if (tu.owner.IsAutoBattle)
            {
                // A switch happens only when a current state exists and differs from the target,
                // so the same state is not entered again every frame.
                if (m_curState != null && m_curState.StateId != AI_STATE.CALL_SPRIT_AUTO_BATTLE)
                {
                    SwitchToState(AI_STATE.CALL_SPRIT_AUTO_BATTLE);
                    return;
                }
            }
            else
            {
                if (m_curState != null && m_curState.StateId != AI_STATE.CALL_SPRIT_FOLLOW)
                {
                    SwitchToState(AI_STATE.CALL_SPRIT_FOLLOW);
                    return;
                }
            }
        }
    }

    public override AI_STATE GetNextState()
    {
        if (tu.owner.FlyState)
        {
            return AI_STATE.CALL_SPRIT_FLY_FOLLOW;
        }

        float dis = Vector3DistExt.DistanceXZ(tu.Position, tu.owner.Position);

        // Distance bands are 10 or more for teleport, 8 to 10 for walking back, and below 8 for
        // normal behavior. For example, 9 units gives GO_BACK.
        if (dis >= 10)
        {
            // 瞬移到主人身边
            return AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER;
        }
        else if (dis >= 8)
        {
            // 移动靠近主人
            return AI_STATE.CALL_SPRIT_GO_BACK_TO_OWNER;
        }
        else
        {
            // 检查是否被嘲讽
            Fight.Core.Entity tempTg = null;
            if (tu.BuffCom.GetIsInSneerStateModifier(out tempTg))
            {
                return AI_STATE.SNEER;
            }
            else
            {
                if (tu.owner.FlyState)
                {
                    return AI_STATE.CALL_SPRIT_FLY_FOLLOW;
                }

                Vector3 pos = tu.owner.GetCallSpritStandPos(tu.GetItemVo());
                float dist = Vector3DistExt.DistanceXZ(pos, tu.Position);

                // Within half a unit of the stand position the owner computes for this sprite, the
                // sprite counts as arrived.
                if (dist >= 0.5f)
                {
                    return AI_STATE.CALL_SPRIT_FOLLOW;
                }
                else
                {
                    // At its spot, the sprite idles only while the owner's animation state is Idle
                    // or Stand, and follows otherwise.
                    if (tu.owner.GetState() == RoleAnimationState.Idle
                            || tu.owner.GetState() == RoleAnimationState.Stand)
                    {
                        return AI_STATE.CALL_SPRIT_IDLE;
                    }
                    else
                    {
                        return AI_STATE.CALL_SPRIT_FOLLOW;
                    }
                }
            }
        }
    }

	void OnAlertTrapCall(List<Fight.Core.Entity> traped) {
	}
}
