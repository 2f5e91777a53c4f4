/*
 * Battle state for event NPC monsters that stays dormant until an alert trap of fieldRadius
 * reports entities. Each trap callback adds every live enemy to hatred and sets a target if none
 * is set. Once trapped, each throttled update ends the state on death or taunt and resets AI
 * chains while the NPC is controlled. Otherwise it prefers a senior chain, checks the normal chain
 * at most every 0.5 seconds, chases the target when no chain runs, and steps the running chain's
 * actions.
 */
using System;
using Fight.Core;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 活动中野外怪物
/// </summary>
public class NpcBattleState : BattleState
{
    //警戒陷阱的ID
    int m_nAlertTrap;
    //缓存当前陷阱范围中是否陷入了敌对势力
    bool m_bTraped;
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="owner"></param>
    public NpcBattleState(Entity owner)
        : base(AI_STATE.NPC_BATTLE, owner)
    {
    }


    public override void OnEnterState()
    {
        // Resetting the flag before the base call makes each entry wait for a fresh trap report.
        m_bTraped = false;

        base.OnEnterState();

        // 添加警戒陷阱
        m_nAlertTrap = ur.AddTrap(ur.GetItemVo().aiItem.fieldRadius, OnTraped);
        // The listener is registered with the entity's GID and removed with the same GID in
        // OnLeaveState.
        EventManager.Instance.AddListener<Event_EntityEnterControlState>(OnEnterControllState, ur.GID);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        ur.RemoveTrap(m_nAlertTrap);

        // 清空仇恨列表
        ur.hatredList.Clear();

        ur.Target = null;

        EventManager.Instance.RemoveListener<Event_EntityEnterControlState>(OnEnterControllState, ur.GID);
    }

    void OnEnterControllState(EventArgs e)
    {
        Event_EntityEnterControlState evt = e as Event_EntityEnterControlState;
        if (evt == null)
        {
            return;
        }

        // Any control-state event resets the AI chains, so a chain cut off by control does not
        // resume mid-way.
        ResetAIChains();
    }
    
    public override bool StateEnd
    {
        get
        {
            return base.StateEnd;
        }
        set
        {
            base.StateEnd = value;
        }
    }

    public override void OnUpdate()
    {
        // base.OnUpdate is not called here; the chain and follow behaviours are updated explicitly
        // further down.
        if (Time.realtimeSinceStartup - m_lastUpdateTime < UPDATE_AI_DELTA)
            return;

        if (!m_bTraped)
        {
            return;
        }

        if (ur.IsDead())
        {
            StateEnd = true;         // 退出战斗状态
            return;
        }

        // 仇恨为空时，以当前存活的敌对目标补充仇恨
        if (ur.hatredList.Empty)
        {
            if (ur.Target != null && !ur.Target.IsDead() && ur.getRelation(ur.Target) == GlobeDefine.Role_Relation.ENEMY)
            {
                ur.hatredList.AddHartedTarget(ur.Target, 1);
            }
            else
            {
                // When hatred is empty and the target is missing, dead or not an enemy, the update
                // does nothing, so a trapped NPC with no valid enemy just waits.
                return;
            }
        }

        // The taunt check comes after the hatred refill and ends the state.
        if (ur.BuffCom.GetIsInSneerStateModifier())
        {
            StateEnd = true;
            return;
        }

        // 控制状态，混乱、魅惑
        if (ur.IsInControlState)
        {
            ResetAIChains();
            return;
        }

        // The senior chain is looked up on every update, while the normal chain is looked up only
        // when the one below is idle.
        AIChainItem seniorAi = GetAI(m_seniorAIList);
        if (seniorAi != null)
        {
            //执行AI
            CastAi(seniorAi);
        }
        else
        {
            //结束当前AI
            if (m_curExecutingAiItem != null && m_curExecutingAiItem.finished)
            {
                Debug.LogWarning(ur.GID + "  ai finish: " + m_curExecutingAiItem.id);
                //如果该AI中的所有行为都结束了,该AI就直接结束了
                m_curExecutingAiItem = null;
            }

            // For example, with the last check at 10.0 seconds, an update at 10.3 skips the lookup
            // and one at 10.5 performs it.
            if (Time.realtimeSinceStartup - m_lastCheckNormalAiListTime >= 0.5f)
            {
                //当前技能执行下一个
                if (m_curExecutingAiItem == null || m_curExecutingAiItem.finished)
                {
                    m_lastCheckNormalAiListTime = Time.realtimeSinceStartup;
                    //寻找下一个AI的技能
                    AIChainItem ai = GetAI(m_normalAiList);
                    if (ai != null)
                    {
                        //执行AI
                        CastAi(ai);
                    }
                }
            }
        }

        //找不到攻击技能，移动
        if (m_curExecutingAiItem == null || m_curExecutingAiItem.finished)
        {
            // With no chain running, or the last chain finished, the NPC chases its target.
            FollowTarget(ur.Target);
        }
        else
        {
            // Clearing the follow behaviour here means the chase update below is skipped while a
            // chain is executing.
            m_followBehavior = null;    //可以追击

            //有技能执行的情况下，保证连续使用多个技能
            if (m_curExecutingAiItem.curAction != null && m_curExecutingAiItem.curAction.behaviou != null)
            {
                m_curExecutingAiItem.curAction.behaviou.OnUpdate();
            }
        }

        //追踪玩家
        if (m_followBehavior != null)
        {
            m_followBehavior.OnUpdate();
        }

        if (m_curExecutingAiItem != null)
        {
            if (!m_curExecutingAiItem.finished)
            {
                if (m_curExecutingAiItem.curAction != null)
                {
                    // The chain moves to its next action when the current action has no behaviour
                    // or its behaviour has ended. It also moves on when there is no current action
                    // at all.
                    if (m_curExecutingAiItem.curAction.behaviou == null || m_curExecutingAiItem.curAction.behaviou.StateEnd)
                    {
                        TriggerNextAction();
                    }
                }
                else
                {
                    TriggerNextAction();
                }
            }
        }
   }

    void OnTraped(List<Entity> traped)
    {
        // The flag is only ever set here and reset in OnEnterState, so the NPC stays active after
        // the trapped entities leave.
        m_bTraped = true;
        for (int i = 0; i < traped.Count; i++)
        {
            Entity target = traped[i];

            // 对敌人
            if (ur.getRelation(target) == GlobeDefine.Role_Relation.ENEMY)
            {
                if (!target.IsDead())
                {
                    // The Contains check keeps an enemy reported by several trap callbacks from
                    // being added to hatred again.
                    if (! ur.hatredList.Contains(target) )
                    {
                        ur.hatredList.AddHartedTarget(target, 1);

                        // The target is set only when none exists, taking the hatred list's First
                        // entry after the add.
                        if (ur.Target == null)
                        {
                            ur.Target = ur.hatredList.First;
                        }
                    }
                }
            }
        }
    }
}
