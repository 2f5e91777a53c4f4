/*
 * Runs a robot character: it picks idle, sneer or battle from the entity's status, sets skill and
 * AI-chain availability from the RobotSkillInfo row for its job, and watches a large alert trap
 * for enemies. Enemies caught by the trap are added to the hatred list only after the stage
 * countdown finishes, and that hatred is what moves GetNextState into battle.
 */
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;
using Core.Manager;
using static GlobeDefine;

public class RobotAiController : CharacterAiController {
	private int m_nAlertTrapId;
	/// <summary>
	/// Set by the countdown event; trap callbacks do nothing until it is true.
	/// </summary>
	private bool m_countFinish = false;

	public RobotAiController(Fight.Core.Entity owner, AI_DEFINE at) : base (owner, at) {
		EventManager.Instance.AddListener<Event_StageCountDownFinish>(OnStageCountDownFinish);
		base.m_states[AI_STATE.SNEER] = new SneerState(owner);

		// 休息
		base.m_states[AI_STATE.ROBOT_IDLE] = new RobotIdleState(owner);

		// 战斗
		base.m_states[AI_STATE.ROBOT_BATTLE] = new RobotBattleState(tu);

		SwitchToState(AI_STATE.ROBOT_IDLE);

		InitAiList();

		// The trap id is kept so Dispose can remove the same trap.
		m_nAlertTrapId = tu.AddTrap(10000f, OnAlertTrapCallBack);
	}

	public override void Dispose() {
		base.Dispose();
		EventManager.Instance.RemoveListener<Event_StageCountDownFinish>(OnStageCountDownFinish);
		tu.RemoveTrap(m_nAlertTrapId);
	}

	public override AI_STATE GetNextState() {
		// A dead robot returns to idle before any other check.
		if (tu.IsDead()) {
			return AI_STATE.ROBOT_IDLE;
		}

		// 检查是否被嘲讽
		Fight.Core.Entity tempTg = null;
		if (tu.BuffCom.GetIsInSneerStateModifier(out tempTg)) {
			return AI_STATE.SNEER;
		}

		// 有要攻击的目标
		if (tu.hatredList.Count > 0) {
			return AI_STATE.ROBOT_BATTLE;
		}

		return AI_STATE.ROBOT_IDLE;
	}

	public override void OnUpdate() {
		base.OnUpdate();
		UpdatePosition();
	}

	/// <summary>
	/// 初始化战斗AI
	/// </summary>
	void InitAiList() {
		// 读表配置默认AI
		DBTables.RobotSkillInfo table = ConfigManager.Instance.CReadItem<DBTables.RobotSkillInfo>(
			"RobotSkillInfo", "id", tu.GetItemVo().jobId);
		if (table != null) {
			// Table skills are gathered as skill_ids followed by attack_ids.
			List<int> skills = Utility.ParseListInt(table.skill_ids);
			skills.AddRange(Utility.ParseListInt(table.attack_ids));
			List<int> ais = Utility.ParseListInt(table.skill_ais);

			List<int> initSkill = tu.GetItemVo().skillList;
			List<int> initNormalSkill = tu.GetItemVo().normalSkillList;

			List<int> forbidSkill = new List<int>();
			for (int i = 0; i < skills.Count; i++) {
				// 把没有装备的技能放入cd中
				if (!initSkill.Contains(skills[i]) && !initNormalSkill.Contains(skills[i])) {
					// Table skills the robot has not equipped, in either the normal or the skill
					// list, get a MaxValue cooldown so they stay unusable.
					tu.AddCD(skills[i], float.MaxValue, float.MaxValue);
				}
			}
			// The item's skill list is replaced by the full table list, so any index into
			// skillList now follows table order.
			tu.GetItemVo().skillList = skills;

			List<int> callSprit = Utility.ParseListInt(table.call_sprit_ais);
			callSprit.AddRange(Utility.ParseListInt(table.possession_sprit_ais));
			for (int i = 0; i < callSprit.Count; i++) {
				AIChainItem item = SceneItemModel.MakeAiChain(callSprit[i]);
				for (int j = 0; j < item.actionList.Length; j++) {
					if (item.actionList[j].type == AIBehaviorType.CallSprit || item.actionList[j].type == AIBehaviorType.CallPossessionSprit) {
						// A call-sprite chain must have exactly one action; any other length is
						// logged and the chain is forbidden.
						if (item.actionList.Length != 1) {
							// 警告配置有问题，不会传执行
							Debug.LogError("Call Sprit AI Action ERROR!!!");
							forbidSkill.Add(item.id);
						} else {
							// 是否是附身精灵
							if (item.actionList[j].type == AIBehaviorType.CallSprit) {
								forbidSkill.Add(item.id);
							} else {
								if ((tu.GetItemVo().serverData.fushen_ele_ids) != (int)item.actionList[0].param) {
									forbidSkill.Add(item.id);
								}
							}
						}
					}
				}
			}

			// 禁止使用的AI设为无限cd，禁止
			List<AIChainItem> currAiList = tu.GetItemVo().aiItem.currentAIChainList;
			for (int i = 0; i < currAiList.Count; i++) {
				AIChainItem ai = currAiList[i];
				if (forbidSkill.Contains(ai.id)) {
					// Forbidden chains get cdTime int.MaxValue starting now, which keeps them on
					// cooldown.
					ai.cdTime =int.MaxValue;
					ai.cdStartTime = Time.realtimeSinceStartup;
				}
			}
		}
	}

	/// <summary>
	/// 副本倒计时结束，开始扫描警戒陷阱
	/// </summary>
	/// <param name="e"></param>
	void OnStageCountDownFinish(System.EventArgs e) {
		m_countFinish = true;
	}

	void OnAlertTrapCallBack(List<Fight.Core.Entity> traped) {
		// Trap hits before the countdown ends are ignored.
		if (!m_countFinish)
			return;
		for (int i = 0; i < traped.Count; i++) {
			var entity = traped[i];
			// Only ENEMY entities are added, each with hatred 1. The first hatred entry becomes
			// Target only when there is no living target.
			if (tu.getRelation(entity) == Role_Relation.ENEMY) {
				tu.hatredList.AddHartedTarget(entity, 1);
				if (tu.Target == null || tu.Target.IsDead()) {
					tu.Target = tu.hatredList.First;
				}
			}
		}
	}
}
