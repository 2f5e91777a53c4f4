/*
 * Plays the Show animation once for a summoned creature shown in UI, as soon as the entity, its
 * model and the Show clip are all available. isShow latches after the first play, so later updates
 * return immediately.
 */
using UnityEngine;
using Fight.Core;
/// <summary>
/// UI召唤兽待机
/// </summary>
public class UISpritIdleState : IFSMState
{
    //合体时使用表现正常召唤时不应该用(做到不用循环调用,资源开销小些)
    public bool isShow = false;

    //战斗召唤兽待机动画间隔
    private float m_randShowSecond = 5;

    public UISpritIdleState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_IDLE, owner)
    {

    }
    public override void OnEnterState()
    {
        base.OnEnterState();
        m_randShowSecond = Random.Range(5, 10);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();


        // isShow is public and is not reset on entry, so only an outside write of false allows
        // another play.
        if (isShow)
            return;

        //保证模型加载出来了
        if (this.ur == null || this.ur.model == null || this.ur.model.Show == null)
            return;

        isShow = true;
        this.ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Show);
    }

}
