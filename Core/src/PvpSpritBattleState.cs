/*
 * Runs a summoned spirit's PvP battle AI on each throttled tick. It ends the state on death or
 * taunt, and resets the skill chains while the entity is under a control effect. It prefers a
 * senior-list skill over a normal-list one. It then either follows the current target or drives
 * the running skill chain, sharing the executing item and follow behaviour with the BattleState
 * base.
 */
using UnityEngine;
using Fight.Core;

//战斗状态下的AI
public class PvpSpritBattleState : BattleState
{
    public PvpSpritBattleState(Fight.Core.Entity owner)
        : base(AI_STATE.CALL_SPRIT_BATTLE, owner)
    {
    }

    public override void OnUpdate()
    {
        // The whole tick is skipped until UPDATE_AI_DELTA real seconds have passed since
        // m_lastUpdateTime.
        if (Time.realtimeSinceStartup - m_lastUpdateTime
            < UPDATE_AI_DELTA)
            return;

        if (null != m_curBehaviou)
            m_curBehaviou.OnUpdate();

        if (ur.IsDead())
        {
            StateEnd = true;
			return;
        }

        //如果仇恨列表为空，有目标，则将当前目标加入仇恨列表
        if (ur.hatredList.Empty && null != ur.Target && !ur.Target.IsDead() && ur.getRelation(ur.Target) == GlobeDefine.Role_Relation.ENEMY)
        {
            // A living enemy target that is not yet on the empty hatred list is added with value
            // 1, so skill selection has something to act on.
            ur.hatredList.AddHartedTarget(ur.Target, 1);
        }

        if (ur.BuffCom.GetIsInSneerStateModifier())
        {
            StateEnd = true;
            return;
        }

        //晕眩状态会打断当前技能
        if (ur.IsInControlState)
        {
            ResetAIChains();
			return;
        }

        //释放高优先级技能
        AIChainItem item = GetAI(m_seniorAIList);
        if (null != item)
            CastAi(item);
        //日常技能,无优先技能释放的才能放日常技能
        else if (Time.realtimeSinceStartup - m_lastCheckNormalAiListTime >= 0.5f)
        {
            // (a) 全部执行结束
            // 判断这个时候能不能进入下一个技能
            if (null == m_curExecutingAiItem || m_curExecutingAiItem.finished)
            {
                //判断
                m_lastCheckNormalAiListTime = Time.realtimeSinceStartup;

                //,找技能
                item = GetAI(m_normalAiList);

                //释放技能
                if (null != item)
                    CastAi(item);
            }
        }

        // When no chain is running the entity follows ur.Target; otherwise the follow behaviour is
        // dropped so movement does not compete with the skill action.
        if (null == m_curExecutingAiItem || m_curExecutingAiItem.finished)
        {
            FollowTarget(ur.Target);
        }
        else
        {
            m_followBehavior = null;
            if (null != m_curExecutingAiItem.curAction && null != m_curExecutingAiItem.curAction.behaviou)
                m_curExecutingAiItem.curAction.behaviou.OnUpdate();
        }

        if (null != m_followBehavior)
            m_followBehavior.OnUpdate();


        if (m_curExecutingAiItem != null
            && !m_curExecutingAiItem.finished)
        {
            // Moves on to the next action when there is no current action, it has no behaviour, or
            // its behaviour reports StateEnd.
            if (m_curExecutingAiItem.curAction != null &&
                (m_curExecutingAiItem.curAction.behaviou == null || m_curExecutingAiItem.curAction.behaviou.StateEnd)
                || m_curExecutingAiItem.curAction == null)
            {
                TriggerNextAction();
            }
        }

    }

}
