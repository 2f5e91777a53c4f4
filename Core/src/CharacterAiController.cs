/*
 * Base finite-state AI for an entity. States are kept in m_states, keyed by AI_STATE. OnUpdate
 * ticks the current state, and once that state reports StateEnd it asks GetNextState for a
 * successor and switches to it. The controller also listens for server position corrections and
 * teleports the entity when one arrives. For the main role, UpdatePosition sends throttled move
 * requests whenever the entity has moved far enough or its moving flag has changed.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class CharacterAiController
{
	/// <summary>
	/// Null until the first switch, and again after Dispose.
	/// </summary>
	protected IFSMState m_curState;

	protected Entity tu;

	public SkillAutoSelectTarget AutoSelect;

	protected bool m_bPaused;

	protected AI_DEFINE m_aiType;

	public Entity skilltarget;

	public Entity selectTarget;

	protected bool m_bDisposed;

	/// <summary>
	/// Listener handle from CommandManager. It is the only way to unregister in Dispose.
	/// </summary>
	protected int m_nForceMoveId;

	/// <summary>
	/// Moving flag last sent to the server. A change forces a send even without movement.
	/// </summary>
	protected bool m_lastMoving;

	private bool hasStart;

	protected float startTime;

	private float positionCheckTime;

	/// <summary>
	/// oldX and oldZ form the XZ baseline of the last reported or synced position. UpdatePosition
	/// measures movement from this baseline.
	/// </summary>
	private float oldX;

	private float oldZ;

	private float faceY;

	private Vector3 startPosition = default(Vector3);

	private Vector3 newPosition = default(Vector3);

	/// <summary>
	/// A request object created lazily on the first eligible update and reused for every send after
	/// that.
	/// </summary>
	private PBMessage.Scene_move_request moveRequest;

	/// <summary>
	/// The base registers only SNEER. Subclasses add their own states in their constructors.
	/// </summary>
	protected Dictionary<AI_STATE, IFSMState> m_states = new Dictionary<AI_STATE, IFSMState>();

	public int frame;

	public int fremeCount = 6;

	public bool IsSkillMoving;

	public Vector2 Oldpos = Vector2.zero;

	public Vector2 Newpos = Vector2.zero;

	public float lastTime;

	public CharacterAiController(Entity owner, AI_DEFINE aiType)
	{
		this.tu = owner;
		this.m_bDisposed = false;
		this.m_aiType = aiType;
		// Subscribed for the controller's lifetime; Dispose must run to remove it.
		this.m_nForceMoveId = ISingleton<CommandManager>.Instance.AddListener(MessageCode.Update_position, new Action<CommandData>(this.OnForceMoveMessage));
		this.Oldpos.x = owner.Position.x;
		this.Oldpos.y = owner.Position.z;
		this.oldX = owner.Position.x;
		this.oldZ = owner.Position.z;
		this.m_states[AI_STATE.SNEER] = new SneerState(owner);
	}

	public void Pause(bool p)
	{
		this.m_bPaused = p;
	}

	protected virtual void OnForceMoveMessage(CommandData data)
	{
		// Responses for other entities are ignored by comparing their id with this entity's GID.
		PBMessage.Update_position_response response = data.GetPBProtocolContent<PBMessage.Update_position_response>();
		if (response != null && response.infos.id == this.tu.GID)
		{
			PBMessage.SceneSpriteMove infos = response.infos;
			// Server coordinates are hundredths of a unit, so x = 1250 becomes 12.5. The current
			// height is kept.
			Vector3 serverPos = new Vector3(infos.x / 100f, this.tu.Position.y, infos.y / 100f);
			this.tu.SetRotation(infos.face / 100f);
			this.tu.SetPosition(new Vector3(infos.x / 100f, this.tu.Position.y, infos.y / 100f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
			this.tu.CheckPathPoint();
			// Moving the baseline to the server position stops the next UpdatePosition from
			// treating the jump as player movement.
			this.synchroOldPos(serverPos.x, serverPos.z);
		}
	}

	public AI_DEFINE AiType
	{
		get
		{
			return this.m_aiType;
		}
	}

	public IFSMState CurState
	{
		get
		{
			return this.m_curState;
		}
	}

	public virtual void OnStart()
	{
	}

	/// <summary>
	/// Leaves the current state and sets the disposed flag, which stops OnUpdate from choosing new
	/// states. It then drops the position listener.
	/// </summary>
	public virtual void Dispose()
	{
		if (this.m_curState != null)
		{
			this.m_curState.OnLeaveState();
		}
		this.m_curState = null;
		this.m_bDisposed = true;
		ISingleton<CommandManager>.Instance.RemoveListener(this.m_nForceMoveId);
	}

	/// <summary>
	/// A paused controller, or a scene teleport in progress, skips the whole tick. A state that
	/// ends during its own OnUpdate is replaced in the same tick.
	/// </summary>
	public virtual void OnUpdate()
	{
		if (this.m_bPaused)
		{
			return;
		}
		if (ISingleton<SceneManager>.Instance.IsTeleporting)
		{
			return;
		}
		if (this.m_curState != null)
		{
			this.m_curState.OnUpdate();
		}
		if (!this.m_bDisposed && (this.m_curState == null || this.m_curState.StateEnd))
		{
			AI_STATE next = this.GetNextState();
			this.SwitchToState(next);
		}
	}

	/// <summary>
	/// An unregistered state returns false and leaves the current state untouched. Re-entering the
	/// current state calls OnRefreshState instead of leave and enter. Otherwise the old state is
	/// left before the new one is entered.
	/// </summary>
	protected bool SwitchToState(AI_STATE next)
	{
		IFSMState ifsmstate = null;
		this.m_states.TryGetValue(next, out ifsmstate);
		if (ifsmstate == null)
		{
			return false;
		}
		if (this.m_curState == ifsmstate)
		{
			this.m_curState.OnRefreshState();
			return true;
		}
		if (this.m_curState != null)
		{
			this.m_curState.OnLeaveState();
		}
		this.m_curState = ifsmstate;
		this.m_curState.OnEnterState();
		return true;
	}

	/// <summary>
	/// The default alternates between IDLE and BATTLE, starting with IDLE when there is no state.
	/// With only SNEER registered, these switches fail unless a subclass registers those states.
	/// </summary>
	public virtual AI_STATE GetNextState()
	{
		AI_STATE result = AI_STATE.IDLE;
		if (this.m_curState != null)
		{
			if (this.m_curState.StateId == AI_STATE.IDLE)
			{
				result = AI_STATE.BATTLE;
			}
			else
			{
				result = AI_STATE.IDLE;
			}
		}
		return result;
	}

	/// <summary>
	/// The second parameter is the Z coordinate.
	/// </summary>
	public void synchroOldPos(float x, float y)
	{
		this.oldX = x;
		this.oldZ = y;
	}

	protected void UpdatePosition()
	{
		if (this.tu.GetItemType() != EntityType.MAIN_ROLE)
		{
			return;
		}
		// Throttled to one check per 0.2 seconds of scaled Time.time.
		if (Time.time - this.lastTime < 0.2f)
		{
			return;
		}
		this.lastTime = Time.time;
		if (SceneRoot.Instance != null)
		{
			this.newPosition = this.tu.Position;
			float x = this.newPosition.x;
			float z = this.newPosition.z;
			if (!SceneRoot.Instance.CanEnter(this.newPosition))
			{
				return;
			}
			if (this.tu.DisplacementCom.IsInDisplacement)
			{
				return;
			}
			// During a skill whose animation tag is not Move, the baseline follows the entity
			// without sending. Skill-driven displacement is therefore not reported as movement.
			if (this.tu.SkillCom.HasMainSkillPlaying() && this.tu.SkillCom.GetMainSkill() != null && this.tu.m_animation.CurSkillAnmTag != SkillAnimationTag.Move)
			{
				this.oldZ = z;
				this.oldX = x;
				return;
			}
			float face = this.tu.transform.eulerAngles.y;
			if (this.moveRequest == null)
			{
				this.moveRequest = new PBMessage.Scene_move_request();
				this.positionCheckTime = Time.realtimeSinceStartup;
				this.startPosition = this.newPosition;
			}
			this.Oldpos.x = this.oldX;
			this.Oldpos.y = this.oldZ;
			this.Newpos.x = x;
			this.Newpos.y = z;
			// Movement is measured against the baseline. From (1,1), a move to (1.1,1.1) is about
			// 0.141 and is not sent unless the moving flag changed. A move to (1.2,1.1) is about
			// 0.224 and is sent.
			float moved = Vector2.Distance(this.Oldpos, this.Newpos);
			if (moved > 0.2f || this.m_lastMoving != this.tu.GetLocalMoving())
			{
				if (!ISingleton<SceneManager>.Instance.IsTeleporting)
				{
					this.positionCheckTime = Time.realtimeSinceStartup;
					this.oldZ = z;
					this.oldX = x;
					this.faceY = face;
					this.startPosition = this.newPosition;
					if (this.moveRequest.infos == null)
					{
						this.moveRequest.infos = new PBMessage.SceneSpriteMove();
					}
					// Positions are sent ×100 and truncated to int. The face value is sent as
					// whole degrees without that ×100 scale.
					this.moveRequest.infos.x = (int)(this.newPosition.x * 100f);
					this.moveRequest.infos.y = (int)(this.newPosition.z * 100f);
					this.moveRequest.infos.face = (int)face;
					this.moveRequest.infos.id = this.tu.GID;
					bool localMoving = this.tu.GetLocalMoving();
					// Moving is encoded as 2 and stopped as 0.
					int moveing = 0;
					if (localMoving)
					{
						moveing = 2;
					}
					else
					{
						moveing = 0;
					}
					this.moveRequest.infos.moveing = moveing;
					this.m_lastMoving = this.tu.GetLocalMoving();
					ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Scene_move, this.moveRequest, string.Empty, true);
					if (this.tu.GetItemType() == EntityType.MAIN_ROLE)
					{
						ISingleton<CommandManager>.Instance.Notify("c262");
					}
				}
			}
		}
	}
}
