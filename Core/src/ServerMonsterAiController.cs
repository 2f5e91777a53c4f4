/*
 * Runs server-chosen AI chains for a monster. A type 7 action names a chain and a target; the
 * controller teleports the monster to the given pose and runs the chain's actions one pooled
 * behavior at a time. OnUpdate moves to the next action once the current behavior reports
 * StateEnd, then ticks the active behavior. Server move broadcasts become MoveTo calls, and the
 * count of times each chain has run is stored on the Monster and read back in InitAiList.
 */
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using PBMessage;
using Fight.Core;

public  class ServerMonsterAiController : ServerRoleAiController {

	protected const float NORMAL_AI_LIST_CHECK_DELTA	= 1f;						// 检查普通ai列表间隔

	private Fight.Core.AIChainItem m_curExecutingAiItem;
	protected IBehavior m_curBehaviou;
	/// <summary>
	/// Chains are split by AIType in InitAiList; chains of any other type go into neither list.
	/// </summary>
	private List<Fight.Core.AIChainItem> m_normalAiList = new List<Fight.Core.AIChainItem>();
	private List<Fight.Core.AIChainItem> m_seniorAIList = new List<Fight.Core.AIChainItem>();
	private List<int> listenerIdList = new List<int>();
    private Monster m_monster;
	public ServerMonsterAiController(Fight.Core.Entity owner) : base(owner, AI_DEFINE.SERVER_MONSTER) 
    {
        // The owner must be a Monster, because InitAiList, OnMoveMessage and CastAi read
        // m_monster.
        m_monster = owner as Monster;
		m_curExecutingAiItem = null;
		InitAiList();
	}

	public override void OnStart() {
		
	}

	public override void Dispose() {
		base.Dispose();
		m_normalAiList.Clear();
		m_seniorAIList.Clear();
		listenerIdList.Clear();
	}

	protected override void OnMoveMessage(CommandData data) {
		PBMessage.Move_broad_response content = data.GetPBProtocolContent<PBMessage.Move_broad_response>();
		// Only broadcasts for this entity's GID are applied.
		if (content != null && content.infos.id == tu.GID) {
			if (tu.GID == SceneRoot.Instance.debugTarget) {
				Debug.Log(tu.GID + "  OnMoveMessage  ");
			}
			SceneSpriteMove sRole = content.infos;

            if (tu.m_moveCom.m_owner == null)
            {
                Debug.LogError("monsterid = " + tu.GID);
            }

            m_monster.m_moveState = (GlobeDefine.Entity_Moving_State)sRole.moveing;
			// Server coordinates are in hundredths and the current height is kept, so x 350
			// becomes 3.5.
			Vector3 v3 = new Vector3(sRole.x / 100f, tu.Position.y, sRole.y / 100f);
			tu.MoveTo(v3, (en, ret, p) => { }, (float)sRole.face, false);
		}
	}

	protected override void DoOperationSynchronizeCastAI(PBMessage.PBAI_Action act) {
		if (act.actionType == 7) {
			// param1 holds the position in hundredths at 0 and 1, the rotation in hundredths at 2,
			// the chain id at 3 and the target GID at 4.
			tu.SetPosition(new Vector3(act.param1[0] / 100f, 0f, act.param1[1] / 100f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
			tu.SetRotation(act.param1[2] / 100f);
			long aiId = act.param1[3];
			long target = act.param1[4];
			
			CastAi(aiId, target);
		}
	}

	protected void CastAi(long aiId, long target) {
		// The chain is found by id in the current chain list. Its index is set to -1 so
		// TriggerNextAction starts at action 0, and the target is added to the hatred list with
		// 10000.
		AIChainItem ai = tu.GetItemVo().aiItem.currentAIChainList.Find(x => x.id == aiId);
		if (ai != null) {
			ai.curExeActionIndex = -1;
			ai.target = EntityManager.Instance.GetEntity(target);
			tu.hatredList.AddHartedTarget(ai.target, 10000f);
			CastAi(ai);
		} else {
			Debug.LogError(string.Format("{0} cast ai {1} to target {2}, ai not found!!!", tu.GID, aiId, target));
		}
	}

	public override void OnUpdate() {
		if (m_curExecutingAiItem != null && !m_curExecutingAiItem.finished) {
			// Advances when the current action's behavior is missing or has ended, or when there
			// is no current action.
			if (m_curExecutingAiItem.curAction != null && (m_curBehaviou == null || m_curBehaviou.StateEnd) || m_curExecutingAiItem.curAction == null) {
				TriggerNextAction();
			}
		}

		if (m_curBehaviou != null) {
			m_curBehaviou.OnUpdate();
		}
	}

	/// <summary>
	/// Rebuilds both lists from the current chain list and resets each action's executed flag.
	/// </summary>
	private void InitAiList() {
		m_normalAiList.Clear();
		m_seniorAIList.Clear();
		for (int i = 0; i < tu.GetItemVo().aiItem.currentAIChainList.Count; i++) {
			AIChainItem aci = tu.GetItemVo().aiItem.currentAIChainList[i];
            //连携次数获取
            if (m_monster.AiExecuteTime.ContainsKey(aci.id))
            {
				aci.executedTimes = m_monster.AiExecuteTime[aci.id];
            }
            else
            {
				aci.executedTimes = 0;
            }
			if (aci.type == AIType.Senior) {
				m_seniorAIList.Add(aci);
			} else if (aci.type == AIType.Normal) {
				m_normalAiList.Add(aci);
			}

			for (int j = 0; j < aci.actionList.Length; j++) {
				aci.actionList[j].executed = false;
			}
		}
	}

	protected void ResetAI(Fight.Core.AIChainItem ai) {
		// Unsubscribes with the target's GID, or 0 when there is none, matching the key used in
		// CastAi.
		EventManager.Instance.RemoveListener<Event_EntityDie>(OnAiTargetDie, ai.target != null ? ai.target.GID : 0);
		ai.curExeActionIndex = -1;
		ai.target = null;
	}

	protected void CastAi(AIChainItem ai) {
		if (ai == null)
			return;
		// The target is saved first and restored afterwards, because ResetAI clears the target of
		// the previous chain, which may be this same chain.
		Fight.Core.Entity skillHoldTarget = ai.target;
		if (m_curExecutingAiItem != null) {
			ResetAI(m_curExecutingAiItem);
		}
		ai.target = skillHoldTarget;
		// A chain without a target is not started, even though the previous chain has already been
		// reset.
		if (ai.target != null && ai != null) {
			ai.curExeActionIndex = -1;
			m_curExecutingAiItem = ai;
			// Records the cast time, increments the run count and mirrors it in AiExecuteTime,
			// then listens for the target's death keyed by its GID and starts the first action.
			m_curExecutingAiItem.cdStartTime = Time.realtimeSinceStartup;
			m_curExecutingAiItem.executedTimes++;
            //缓存连携次数
            m_monster.AiExecuteTime[m_curExecutingAiItem.id] = m_curExecutingAiItem.executedTimes;
			EventManager.Instance.AddListener<Event_EntityDie>(OnAiTargetDie, ai.target.GID);
			TriggerNextAction();
		}
	}

	protected void OnAiTargetDie(System.EventArgs e) {
	}

	private void TriggerNextAction() {
		// Does nothing at the last action or without a target. Otherwise it increments the index
		// and returns the old behavior to BehaviorFactory before fetching one of the new action's
		// type.
		if (m_curExecutingAiItem != null && m_curExecutingAiItem.target != null && !m_curExecutingAiItem.isLastAction) {
			m_curExecutingAiItem.curExeActionIndex++;
			AIChainActionVo aitem = m_curExecutingAiItem.curAction;
			if (m_curBehaviou != null) {
				BehaviorFactory.Recycle(m_curBehaviou);
				m_curBehaviou = null;
			}

			m_curBehaviou = BehaviorFactory.GetBehavior(aitem.type);

			// Each behavior type uses a different Reset signature; param is passed as given, but
			// cast to int for LookAt.
			if (aitem.type == AIBehaviorType.Stand) {
				m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, aitem.param);
			} else if (aitem.type == AIBehaviorType.NearToTarget) {
				m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, m_curExecutingAiItem.target, aitem.param);
			} else if (aitem.type == AIBehaviorType.RunForwards) {
				m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, aitem.param);
			} else if (aitem.type == AIBehaviorType.RunBackwards) {
				m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, aitem.param, m_curExecutingAiItem.target);
			} else if (aitem.type == AIBehaviorType.LookAt) {
				m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, (int)aitem.param, m_curExecutingAiItem.target);
			} else if (aitem.type == AIBehaviorType.TriggerSkill) {
				// For skill actions, param is a 1-based index into skillList, so param 2 selects
				// skillList[1]. An index out of range or an empty list swaps in a None behavior
				// instead.
				if (aitem.param > 0 && aitem.param <= tu.GetItemVo().skillList.Count && tu.GetItemVo().skillList.Count > 0) {
					m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, m_curExecutingAiItem.target, tu.GetItemVo().skillList[(int)aitem.param - 1]);
				} else {
					if (m_curBehaviou != null) {
						BehaviorFactory.Recycle(m_curBehaviou);
						m_curBehaviou = null;
					}
					m_curBehaviou = BehaviorFactory.GetBehavior(AIBehaviorType.None);
					m_curBehaviou.Reset(tu, m_curExecutingAiItem.id);
				}
			} else if (aitem.type == AIBehaviorType.TriggerSkill_AutoCancle) {
				// Uses the same 1-based index rule and None fallback as TriggerSkill.
				if (aitem.param > 0 && aitem.param <= tu.GetItemVo().skillList.Count && tu.GetItemVo().skillList.Count > 0) {
					m_curBehaviou.Reset(tu, m_curExecutingAiItem.id, m_curExecutingAiItem.target, tu.GetItemVo().skillList[(int)aitem.param - 1]);
				} else {
					if (m_curBehaviou != null) {
						BehaviorFactory.Recycle(m_curBehaviou);
						m_curBehaviou = null;
					}
					m_curBehaviou = BehaviorFactory.GetBehavior(AIBehaviorType.None);
					m_curBehaviou.Reset(tu, m_curExecutingAiItem.id);
				}
			}
		}
	}
}
