/*
 * Picks states for a PVP summoned sprite by priority: a sneer modifier forces SNEER, any entry in
 * the hatred list means battle, and otherwise it idles.
 */
using Fight.Core;

public class PvpSpritAiController : CharacterAiController {
	public PvpSpritAiController(Fight.Core.Entity owner) : base(owner, AI_DEFINE.PVP_SPRIT) {
		base.m_states[AI_STATE.SNEER] = new SneerState(owner);

		base.m_states[AI_STATE.CALL_SPRIT_IDLE] = new CallSpritIdleState(owner);
		base.m_states[AI_STATE.CALL_SPRIT_BATTLE] = new PvpSpritBattleState(owner);
	}

	public override AI_STATE GetNextState() {
		// 检查是否被嘲讽
		Fight.Core.Entity tempTg = null;
		if (tu.BuffCom.GetIsInSneerStateModifier(out tempTg)) {
			return AI_STATE.SNEER;
		}

		// 有要攻击的目标
		if (tu.hatredList.Count > 0) {
			return AI_STATE.CALL_SPRIT_BATTLE;
		}

		return AI_STATE.CALL_SPRIT_IDLE;
	}
}
