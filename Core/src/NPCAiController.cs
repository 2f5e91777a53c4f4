/*
 * Moves an NPC between a resting state and a battle state, switching only when robot enter or exit
 * battle events arrive for its own GID.
 */
using Fight.Core;

public class NPCAiController : ServerRoleAiController {
	public NPCAiController(Fight.Core.Entity owner) : base(owner, AI_DEFINE.NPC) {
		EventManager.Instance.AddListener<Event_RobotEnterBattle>(OnEnterBattle, owner.GID);
		EventManager.Instance.AddListener<Event_RobotExitBattle>(OnExitBattle, owner.GID);

		// 休息
		base.m_states[AI_STATE.ROBOT_IDLE] = new RobotIdleState(owner);
		base.m_states[AI_STATE.NPC_BATTLE] = new NpcBattleState(tu);
		// The controller starts in idle, so a current state exists before any battle event
		// arrives.
		SwitchToState(AI_STATE.ROBOT_IDLE);
	}

	public override void Dispose() {
		base.Dispose();
		// Listeners are removed with the same GID they were added with in the constructor.
		EventManager.Instance.RemoveListener<Event_RobotEnterBattle>(OnEnterBattle, tu.GID);
		EventManager.Instance.RemoveListener<Event_RobotExitBattle>(OnExitBattle, tu.GID);
	}

	void OnEnterBattle(System.EventArgs e) {
		SwitchToState(AI_STATE.NPC_BATTLE);
	}

	void OnExitBattle(System.EventArgs e) {
		SwitchToState(AI_STATE.ROBOT_IDLE);
	}

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

}
