/*
 * Runs automatic combat for a player entity by delegating to a SkillAutoSelectTarget that is built
 * and initialised once in the constructor. Entry starts the auto fight and subscribes to
 * auto-battle changes, and an event with AutoBattle false ends the state. Leave unsubscribes and
 * calls BreakAutoFight with 3 seconds. Each update forwards to the selector.
 */
using Fight.Core;
using UnityEngine;

public class PlayerAutoBattleState : IFSMState
{
    SkillAutoSelectTarget AutoSelect; //关于找目标的模块
    public PlayerAutoBattleState(Entity owner)
        : base(AI_STATE.PLAYER_AUTO_BATTLE, owner)
    {
        AutoSelect = new SkillAutoSelectTarget();
        AutoSelect.Init(owner);
    }

    public override void OnEnterState()
    {
        base.OnEnterState();

        // 安排一个监听事件
        EventManager.Instance.AddListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);

        AutoSelect.EnterAutoFight();
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();


        EventManager.Instance.RemoveListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
        AutoSelect.BreakAutoFight(3f);
    }

    void OnAutoBattleStateChange(System.EventArgs e)
    {
        Event_AutoBattleStateChanged evt = e as Event_AutoBattleStateChanged;
        if (evt == null)
        {
            return;
        }

        if (!evt.AutoBattle)
        {
            StateEnd = true;
        }

    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (AutoSelect != null)
        {
            AutoSelect.Update();
        }
    }
}
