/*
 * Runs a client-side monster through idle, return, sneer and battle states, and applies server
 * move broadcasts to it. The constructor registers the states, raises a hate event and subscribes
 * to move broadcasts, while Dispose undoes all three. Broadcasts set IsServerMoving, and OnUpdate
 * checks that flag to skip local state updates and position reporting.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class ClientMonsterAiController : CharacterAiController
{
	protected Monster m_owner;

	protected static readonly float DISTANCE_DELTA = 6f;

	private List<int> m_listenerIdList = new List<int>();

	public ClientMonsterAiController(Entity owner) : base(owner, AI_DEFINE.CLIENT_MONSTER)
	{
		this.m_owner = (owner as Monster);
		this.m_states[AI_STATE.SNEER] = new SneerState(owner);
		this.m_states[AI_STATE.MONSTER_IDLE] = new MonsterIdleState(owner);
		this.m_states[AI_STATE.MONSTER_RETURN] = new MonsterReturnState(owner);
		// The battle state receives the Monster-typed field rather than the plain Entity.
		this.m_states[AI_STATE.MONSTER_BATTLE] = new MonsterBattleState(this.m_owner);
		// Paired with the lost-hate event that Dispose raises.
		EventManager.Instance.Trigger<Event_GetMonsterHate>(new Event_GetMonsterHate(this.m_owner), -1L);
		this.m_listenerIdList.Add(ISingleton<CommandManager>.Instance.AddListener(MessageCode.Move_broad, new Action<CommandData>(this.OnMoveMessage)));
	}

	public override void Dispose()
	{
		base.Dispose();
		// base.Dispose has already left the current state and removed the position correction
		// listener. This loop removes the move broadcast listeners added here.
		for (int i = 0; i < this.m_listenerIdList.Count; i++)
		{
			ISingleton<CommandManager>.Instance.RemoveListener(this.m_listenerIdList[i]);
		}
		this.m_listenerIdList.Clear();
		EventManager.Instance.Trigger<Event_LostMonsterHate>(new Event_LostMonsterHate(this.m_owner), -1L);
	}

	/// <summary>
	/// Moves more than 6 units away from the server position snap with a teleport; smaller ones are
	/// walked.
	/// </summary>
	protected virtual void OnMoveMessage(CommandData data)
	{
		PBMessage.Move_broad_response response = data.GetPBProtocolContent<PBMessage.Move_broad_response>();
		if (response != null && response.infos.id == this.m_owner.GID)
		{
			PBMessage.SceneSpriteMove infos = response.infos;
			// Zero means stopped, and any other value means moving. For example, the 2 that the
			// main role sends for movement sets the flag.
			if (infos.moveing == 0)
			{
				this.m_owner.IsServerMoving = false;
			}
			else
			{
				this.m_owner.IsServerMoving = true;
			}
			Vector3 serverPos = new Vector3(infos.x / 100f, this.m_owner.Position.y, infos.y / 100f);
			// For example, x = 1500 decodes to 15.0. If the monster stands at x = 8.0 on the same
			// z, the gap is 7, which is over 6, so it teleports.
			if (Vector3DistExt.DistanceXZ(serverPos, this.m_owner.Position) > ClientMonsterAiController.DISTANCE_DELTA)
			{
				// Facing is used here as whole degrees, not divided by 100 as in the base
				// correction handler.
				this.m_owner.SetRotation(infos.face * 1f);
				this.m_owner.SetPosition(new Vector3(infos.x / 100f, this.m_owner.Position.y, infos.y / 100f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
				this.m_owner.CheckPathPoint();
			}
			else
			{
				this.m_owner.MoveTo(serverPos, delegate(Entity en, MoveResult ret, object p)
				{
				}, (float)infos.face, false);
			}
		}
	}

	public override AI_STATE GetNextState()
	{
		if (this.m_owner.IsDead())
		{
			return AI_STATE.MONSTER_IDLE;
		}
		Entity entity;
		if (this.m_owner.BuffCom.GetIsInSneerStateModifier(out entity))
		{
			return AI_STATE.SNEER;
		}
		// Leaving the field radius around the spawn point triggers a return, but only when the
		// monster can move and is not being displaced.
		float homeDistance = Vector3DistExt.DistanceXZ(this.m_owner.Position, this.m_owner.GetItemVo().startPosition);
		if (homeDistance >= this.m_owner.GetItemVo().aiItem.fieldRadius && this.m_owner.CanMove && this.m_owner.DisplacementCom.currentMove == null)
		{
			return AI_STATE.MONSTER_RETURN;
		}
		if (this.m_owner.hatredList.Count > 0)
		{
			return AI_STATE.MONSTER_BATTLE;
		}
		return AI_STATE.MONSTER_IDLE;
	}

	/// <summary>
	/// Server-driven movement suspends local AI. Idle is re-evaluated every frame, so a monster can
	/// leave idle without it ending.
	/// </summary>
	public override void OnUpdate()
	{
		// Unlike the base OnUpdate, this does not check the scene teleport flag.
		if (this.m_bPaused)
		{
			return;
		}
		if (this.m_owner.IsServerMoving)
		{
			return;
		}
		if (this.m_curState != null)
		{
			this.m_curState.OnUpdate();
		}
		if (!this.m_bDisposed && (this.m_curState == null || this.m_curState.StateEnd || this.m_curState.StateId == AI_STATE.MONSTER_IDLE))
		{
			AI_STATE next = this.GetNextState();
			this.SwitchToState(next);
		}
		// Runs after any state switch. The base method returns at once for any entity that is not
		// the main role.
		this.UpdatePosition();
	}
}
