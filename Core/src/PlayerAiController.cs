/*
 * Turns the local player's joystick and move events into entity movement and server move reports,
 * and handles team-captain following on each update. Input comes both from JoyStick delegates and
 * from EventManager events, and the event handlers unwrap the vector and reuse the same OnMove and
 * OnEnd logic. Dispose must undo every subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Fight.Core.Models;
using Fight.Core;
using Core.Manager;
using PBMessage;

public class PlayerAiController : CharacterAiController {
    /// <summary>
    /// Gap kept between the player and the captain's body edge before following starts.
    /// </summary>
    private float m_nearDistance = 2f;
    /// <summary>
    /// realtimeSinceStartup of the last follow order, used to allow at most one MoveTo every 0.1
    /// seconds.
    /// </summary>
    private float m_lastNearTime;

	/// <summary>
	/// Command listener ids that Dispose removes from CommandManager.
	/// </summary>
	private List<int> m_listenerIdList = new List<int>();

	public PlayerAiController(Fight.Core.Entity owner)
		: base(owner, AI_DEFINE.PLAYER) {
		JoyStick.On_JoystickMove += OnMove;
		JoyStick.On_JoystickMoveEnd += OnEnd;

		EventManager.Instance.AddListener<Event_PlayerMove>(OnMove);
		EventManager.Instance.AddListener<Event_PlayerMoveEnd>(OnMoveEnd);

		EventManager.Instance.AddListener<Event_TeamFollowStateChanged>(OnEventTeamFollowStateChanged);

        base.m_states[AI_STATE.IDLE] = new PlayerIdleState(owner);

		AutoSelect = new SkillAutoSelectTarget();
		AutoSelect.Init(tu);
	}

	public override void Dispose() {
		base.Dispose();
		JoyStick.On_JoystickMove -= OnMove;
		JoyStick.On_JoystickMoveEnd -= OnEnd;

		EventManager.Instance.RemoveListener<Event_PlayerMove>(OnMove);
		EventManager.Instance.RemoveListener<Event_PlayerMoveEnd>(OnMoveEnd);

		EventManager.Instance.RemoveListener<Event_TeamFollowStateChanged>(OnEventTeamFollowStateChanged);

		for (int i = 0; i < m_listenerIdList.Count; i++) {
			CommandManager.Instance.RemoveListener(m_listenerIdList[i]);
		}
		m_listenerIdList.Clear();
	}

	protected void OnEventTeamFollowStateChanged(System.EventArgs e) {
		Event_TeamFollowStateChanged data = e as Event_TeamFollowStateChanged;
		// Sets the follow flag that OnUpdate reads on each frame.
		playerModel.IsFollowTeamCaptain = data.Follow;
	}

    public void OnEnd(Vector2 vec)
    {
        // Flying or victory states ignore the joystick release.
        if (tu.FlyState)
        {
            return;
        }
        if (tu.VictoryState)
        {
            return;
        }
        // Only a zero vector counts as a release: the entity stops locally, then the final
        // position is reported to the server with moveing set to 0.
        if (vec.x == 0 && vec.y == 0)
        {
            tu.StopMove();
            Scene_move_request move = new Scene_move_request();
            SceneSpriteMove sRole = new SceneSpriteMove();
            // Positions are sent as integers in hundredths, so x 12.345 becomes 1234, and the
            // world z axis goes into the message's y field.
            sRole.x = (int)(EntityManager.Instance.mainRole.Position.x * 100);
            sRole.y = (int)(EntityManager.Instance.mainRole.Position.z * 100);
            sRole.face = (int)EntityManager.Instance.mainRole.transform.eulerAngles.y;
            sRole.id = EntityManager.Instance.mainRole.GID;
            sRole.moveing = 0;
            move.infos = sRole;
            ProtocolManager.Instance.SendRequest(MessageCode.Scene_move, move, string.Empty, true);

            // If the position truncates to (0,0), for example x 0.7 and z -0.4, the client
            // requests entry to the current scene again.
            if ((int)EntityManager.Instance.mainRole.Position.x == 0 && (int)EntityManager.Instance.mainRole.Position.z == 0)
            {
                OnEnterScene_request request = new OnEnterScene_request();
                request.scene = playerModel.GetCurSceneId();
                request.sceneOnlyId = playerModel.sceneOnlyId;
                ProtocolManager.Instance.SendRequest(MessageCode.OnEnterScene, request);
            }
        }
    }

	private void OnMove(Vector2 vec) {
        if (tu.FlyState)
        {
            return;
        }
        if (tu.VictoryState)
        {
            return;
        }

        // Manual input hides the moving circle, and an automatic move in progress is stopped
        // first.
        if (ProcessInput.Instance() != null)
        {
            ProcessInput.Instance().DeactiveMovingCircle();
        }

        if (Models.playerModel.IsAutoMoveing)
        {
            tu.StopMove();
        }

		// When movement is accepted, joystick input overrides automation: auto-fight is broken
		// with argument 2 and any auto search is finished before turning toward the vector.
		// Otherwise the entity just stops.
		if (tu.AcceptMoveOpt) {
			// 停止自动战斗
            if (AutoSelect != null && AutoSelect.IsAutoFight)
            {
                AutoSelect.BreakAutoFight(2f);
            }

            if (FlyPointManager.Instance.m_bIsAutoSearching)
            {
                FlyPointManager.Instance.Finish();
            }

			tu.TowardTo(vec);
		} else {
			tu.StopMove();
		}
	}

	/// <summary>
	/// Event overload that only forwards when the event is really an Event_PlayerMove.
	/// </summary>
	void OnMove(System.EventArgs e) {
		Event_PlayerMove data = e as Event_PlayerMove;
		if (data != null) {
			OnMove(data.Vec);
		}
	}

	void OnMoveEnd(System.EventArgs e) {
		Event_PlayerMoveEnd data = e as Event_PlayerMoveEnd;
		if (data != null) {
			OnEnd(data.Vec);
		}
	}

	public override void OnUpdate() {
		base.OnUpdate();

		// While the scene is teleporting, the sneer check, position update and following are all
		// skipped.
		if (SceneManager.Instance.IsTeleporting)
			return;

        // 检查是否被嘲讽
        Fight.Core.Entity tempTg = null;
        // A sneer modifier forces SNEER, and the switch is skipped when the current state is
        // already a SneerState so it does not run again every frame.
        if (tu.BuffCom.GetIsInSneerStateModifier(out tempTg))
        {
            if (!(m_curState is SneerState))
            {
                SwitchToState(AI_STATE.SNEER);
            }

        }

		UpdatePosition();

		// 组队跟随
		if (playerModel.IsFollowTeamCaptain) {
			Fight.Core.Entity captain = EntityManager.Instance.GetEntity(playerModel.CurTeamCaptain);
			// Follows only when the distance to the captain minus the captain's radius exceeds
			// m_nearDistance and more than 0.1 s has passed. For example, distance 5 with radius 1
			// gives a gap of 4, which is more than 2.
			if (captain != null && captain != tu && Vector3.Distance(tu.Position, captain.Position) - captain.BodyRadius > m_nearDistance && (Time.realtimeSinceStartup - m_lastNearTime) > 0.1f) {
                m_lastNearTime = Time.realtimeSinceStartup;
				// The target point is behind the captain at 0.9 × (2 + radius); with radius 1 that
				// is 2.7 units back along the captain's facing.
				tu.MoveTo(captain.Position - captain.transform.forward * (m_nearDistance + captain.BodyRadius) * 0.9f);
			}
		}
	}
}
