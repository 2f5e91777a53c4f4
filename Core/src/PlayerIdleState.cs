/*
 * Idle state for the player that ends when an auto-battle change event reports AutoBattle true.
 * The listener is added on entry and removed on leave, so such events have no effect on this state
 * while it is not active.
 */
using Fight.Core;

/// <summary>
/// 玩家角色待机状态
/// </summary>
public class PlayerIdleState : IFSMState
{
    public PlayerIdleState(Entity owner)
        : base(AI_STATE.PLAYER_IDLE, owner)
	{
	}

    public override void OnEnterState()
    {
        base.OnEnterState();

        EventManager.Instance.AddListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);

    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();
        EventManager.Instance.RemoveListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
    }

    void OnAutoBattleStateChange(System.EventArgs e)
    {
        Event_AutoBattleStateChanged evt = e as Event_AutoBattleStateChanged;
        if (evt == null)
        {
            return;
        }

        if (evt.AutoBattle)
        {
            StateEnd = true;
        }
    }
}
