/*
 * Sets up the AI for a menu display model, together with distance constants defined beside it.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;

public class UISpriteAiConst
{
    public const float MAX_DIST_TO_OWNER = 10.0f;
    public const float MAX_DIST_BACK_TO_OWNER = 8.0f;
    public const float MIN_FOLLOW_DISTANCE = 0.5f;
}

//首页UI模型AI，只播idle循环，用于首页有SD英雄/SD精灵模型展示的地方
public class UISpriteAiController : CharacterAiController
{
    public bool isShow = true;
    /// <summary>
    /// Only two states are installed here: sneer and the idle state.
    /// </summary>
    public UISpriteAiController(Entity owner) : base(owner, AI_DEFINE.UI_MODEL)
    {
        this.m_states[AI_STATE.SNEER] = new SneerState(owner);
        this.m_states[AI_STATE.CALL_SPRIT_IDLE] = new UISpritIdleState(owner);
    }

    public override void OnStart()
    {

    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override AI_STATE GetNextState()
    {
        // The idle state is always chosen, so the sneer state set up above is never selected here.
        return AI_STATE.CALL_SPRIT_IDLE;
    }

    private void OnAlertTrapCall(List<Entity> traped)
    {
    }


}
