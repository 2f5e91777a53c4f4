/*
 * Drives a summoned sprite that stays with its owner. The constructor registers the sprite's
 * states. GetNextState ranks the possible transitions when a state ends. OnUpdate adds overrides
 * that interrupt the current state: a teleport when the owner flies or gets too far away, and a
 * switch into auto battle. Distances are measured on the XZ plane; the values 10, 8 and 0.5 match
 * SpriteAiConst.
 */
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class CalledSpriteAiController : CharacterAiController
{
	public CalledSpriteAiController(Entity owner) : base(owner, AI_DEFINE.CALL_SPRIT)
	{
		this.m_states[AI_STATE.SNEER] = new SneerState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_IDLE] = new CallSpritIdleState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER] = new CallSpriteTeleportToOwnerState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_GO_BACK_TO_OWNER] = new CallSpriteGoBackToOwnerState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_FOLLOW] = new CallSpriteFollowState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_FLY_FOLLOW] = new CallSpriteFlyFollowState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_AUTO_BATTLE] = new CallSpritAutoBattleState(owner);
		this.m_states[AI_STATE.CALL_SPRIT_BATTLE] = new CallSpritBattleState(owner);
	}

	public override void OnStart()
	{
	}

	public override void OnUpdate()
	{
		// The base update may already have switched state this frame. The checks below then run
		// against the new state, and they run even when the base returned early because of a pause
		// or a teleport.
		base.OnUpdate();
		if (this.tu.owner.FlyState && this.tu.AiController.CurState.StateId != AI_STATE.CALL_SPRIT_FLY_FOLLOW && !this.tu.IsDead())
		{
			base.SwitchToState(AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER);
			return;
		}
		float ownerDistance = Vector3DistExt.DistanceXZ(this.tu.Position, this.tu.owner.Position);
		if (ownerDistance >= 10f)
		{
			// When the distance stays at 10 or more, this repeats every frame. Once the current
			// state is already the teleport state, SwitchToState only refreshes it.
			base.SwitchToState(AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER);
			return;
		}
		// The switch happens only when GetNextState would choose auto battle. Higher-priority
		// cases, such as distance, flying or sneer, keep precedence.
		if (this.tu.owner.IsAutoBattle && this.m_curState != null && this.m_curState.StateId != AI_STATE.CALL_SPRIT_AUTO_BATTLE && this.GetNextState() == AI_STATE.CALL_SPRIT_AUTO_BATTLE)
		{
			base.SwitchToState(AI_STATE.CALL_SPRIT_AUTO_BATTLE);
			return;
		}
	}

	/// <summary>
	/// Checks run in priority order: distance, owner flying, sneer modifier, auto battle, hatred,
	/// distance from the stand point, owner pose. For example, at 7 units from a grounded, idle
	/// owner, with no sneer and no hatred and 0.3 units from the stand point, the result is
	/// CALL_SPRIT_IDLE.
	/// </summary>
	public override AI_STATE GetNextState()
	{
		float ownerDistance = Vector3DistExt.DistanceXZ(this.tu.Position, this.tu.owner.Position);
		if (ownerDistance >= 10f)
		{
			return AI_STATE.CALL_SPRIT_TELEPORT_TO_OWNER;
		}
		if (ownerDistance >= 8f)
		{
			return AI_STATE.CALL_SPRIT_GO_BACK_TO_OWNER;
		}
		if (this.tu.owner.FlyState)
		{
			return AI_STATE.CALL_SPRIT_FLY_FOLLOW;
		}
		Entity entity;
		if (this.tu.BuffCom.GetIsInSneerStateModifier(out entity))
		{
			return AI_STATE.SNEER;
		}
		if (this.tu.owner.IsAutoBattle)
		{
			return AI_STATE.CALL_SPRIT_AUTO_BATTLE;
		}
		// Enmity on either the sprite or its owner pulls the sprite into battle.
		if (this.tu.hatredList.Count > 0 || this.tu.owner.hatredList.Count > 0)
		{
			return AI_STATE.CALL_SPRIT_BATTLE;
		}
		Vector3 callSpritStandPos = this.tu.owner.GetCallSpritStandPos(this.tu.GetItemVo());
		float standDistance = Vector3DistExt.DistanceXZ(callSpritStandPos, this.tu.Position);
		if (standDistance >= 0.5f)
		{
			return AI_STATE.CALL_SPRIT_FOLLOW;
		}
		if (this.tu.owner.GetState() == RoleAnimationState.Idle || this.tu.owner.GetState() == RoleAnimationState.Stand)
		{
			return AI_STATE.CALL_SPRIT_IDLE;
		}
		// A sprite at its stand point still follows while the owner is in any pose other than Idle
		// or Stand.
		return AI_STATE.CALL_SPRIT_FOLLOW;
	}

	private void OnAlertTrapCall(System.Collections.Generic.List<Entity> traped)
	{
	}
}
