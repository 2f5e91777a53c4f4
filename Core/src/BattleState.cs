/*
 * Runs a unit's combat loop as an FSM state. On entry it splits the unit's configured AI chains
 * into a senior list and a normal list and subscribes to target-change, death and destroy events;
 * on leave it unsubscribes. Each throttled update prunes the hatred list, ends the state when no
 * enemy remains or a sneer buff is active, and otherwise picks the first chain whose tests all
 * pass, trying senior chains before normal ones. A picked chain runs its actions one at a time
 * through behaviours taken from and returned to BehaviorFactory, and while no chain runs the unit
 * follows the top of its hatred list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PBMessage;
using Fight.Core;
using Core.Manager;
using static DBTables;

/// <summary>
/// 战斗状态
/// </summary>
public class BattleState : IFSMState
{
    /// <summary>
    /// Minimum real-time gap between scans of the normal chain list. Senior chains are not limited
    /// by it.
    /// </summary>
    protected const float NORMAL_AI_LIST_CHECK_DELTA = 0.5f;
    /// <summary>
    /// Filled by InitAiList from the unit's current chain list in the same order, so the order of
    /// that list decides which passing chain wins.
    /// </summary>
    protected List<AIChainItem> m_normalAiList = new List<AIChainItem>();
    protected List<AIChainItem> m_seniorAIList = new List<AIChainItem>();
    /// <summary>
    /// Follow behaviour used while no chain is running. FollowTarget replaces it when the target's
    /// GID changes.
    /// </summary>
    protected AIBehaviorFollowTarget m_followBehavior;
    /// <summary>
    /// The chain whose actions are running. Null or finished means the unit is free to pick another
    /// chain; the update, the event handlers and CastAi all read and clear it.
    /// </summary>
    protected AIChainItem m_curExecutingAiItem;
    protected float m_lastCheckPositionTime;
    protected float m_lastCheckNormalAiListTime;
    /// <summary>
    /// Real-time stamp of the last processed update. OnUpdate returns early until UPDATE_AI_DELTA
    /// seconds have passed since it.
    /// </summary>
    protected float m_lastUpdateTime;
    protected float UPDATE_AI_DELTA = 0.5f;
    public BattleState(AI_STATE st, Entity owner)
        : base(st, owner)
    {
    }

    public override void OnEnterState()
    {
        base.OnEnterState();

        // Cleared before the lists are rebuilt, so a chain from an earlier stay in this state is
        // not resumed.
        m_curExecutingAiItem = null;
        InitAiList();
        // Registered under ur.GID, so only this unit's target changes arrive here. The removal in
        // OnLeaveState passes the same key.
        EventManager.Instance.AddListener<Event_EntityChangeTarget>(OnTargetChange, ur.GID);
        EventManager.Instance.AddListener<Event_EntityDie>(OnAiTargetDie);
        EventManager.Instance.AddListener<Event_EntityDestroy>(OnAiTargetDestroy);
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        // Stops the follow movement so it does not carry on after the state has been left.
        if (null != m_followBehavior)
        {
            m_followBehavior.Stop();
        }

        EventManager.Instance.RemoveListener<Event_EntityChangeTarget>(OnTargetChange, ur.GID);
        EventManager.Instance.RemoveListener<Event_EntityDie>(OnAiTargetDie);
        EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnAiTargetDestroy);
    }

    void OnTargetChange(System.EventArgs e)
    {
        Event_EntityChangeTarget evt = e as Event_EntityChangeTarget;

        // A new target invalidates every chain's stored target and running action. All chains are
        // reset and the follow behaviour is dropped, so the next update picks from scratch.
        ResetAIChains();

        if (m_followBehavior != null)
        {
            m_followBehavior.Stop();
            m_followBehavior = null;
        }
    }

    public override void OnUpdate()
    {
        // Throttles the whole AI step to one pass per UPDATE_AI_DELTA seconds of real time,
        // independent of frame rate.
        if (Time.realtimeSinceStartup - m_lastUpdateTime < UPDATE_AI_DELTA) return;
        m_lastUpdateTime = Time.realtimeSinceStartup;

        base.OnUpdate();

        if (ur.IsDead())
        {
            StateEnd = true;
            return;
        }

        //去掉仇恨列表中为空的。
        for (int i = ur.hatredList.Count - 1; i >= 0; --i)
        {
            // Walks the list backwards so that RemoveAt does not shift entries that have not been
            // checked yet. Null nodes, nodes without a target and dead targets are removed.
            if (ur.hatredList[i] == null || ur.hatredList[i].Target == null || ur.hatredList[i].Target.IsDead())
            {
                ur.hatredList.RemoveAt(i);
            }
        }

        //重复这一直保持仇恨列表至少有一个人或是会跳出战斗。
        if (ur.hatredList.Empty == true)
        {
            // An empty list is refilled with the current target only if that target is a living
            // enemy. Otherwise the target is cleared and the state ends, which is how the unit
            // leaves combat.
            if (ur.Target != null && ur.Target.IsDead() == false &&
                (ur.getRelation(ur.Target) == GlobeDefine.Role_Relation.ENEMY))
            {
                ur.hatredList.AddHartedTarget(ur.Target);
            }
            else
            {
                ur.Target = null;
                StateEnd = true;
                return;
            }
        }

        Entity sneerTarget;

        //嘲讽状态。
        if (ur.BuffCom.GetIsInSneerStateModifier(out sneerTarget))
        {
            StateEnd = true;
            return;
        }

        if (ur.IsInControlState == true)
        {
            // While the unit is under control, every chain is reset, so when control ends each
            // chain starts again from its first action.
            ResetAIChains();
            return;
        }

        AIChainItem normalItem = null;
        // A senior chain is picked only when nothing is running, so a senior chain never
        // interrupts a chain that is still running.
        if ((m_curExecutingAiItem == null || m_curExecutingAiItem.finished))
        {
            normalItem = GetAI(m_seniorAIList);
            if (null != normalItem)
            {
                CastAi(normalItem);
            }
        }

        // The normal list is scanned only if no senior chain was picked in this pass, the check
        // interval has elapsed, and the unit is still idle. The time stamp moves only when a scan
        // actually runs.
        if (normalItem == null &&
            Time.realtimeSinceStartup - m_lastCheckNormalAiListTime
            >= NORMAL_AI_LIST_CHECK_DELTA)
        {
            if (m_curExecutingAiItem == null || m_curExecutingAiItem.finished)
            {
                m_lastCheckNormalAiListTime = Time.realtimeSinceStartup;
                normalItem = GetAI(m_normalAiList);
                if (null != normalItem)
                {
                    CastAi(normalItem);
                }
            }
        }

        // An idle unit chases the top of its hatred list. A busy unit returns its follow behaviour
        // to the factory and ticks the running action's behaviour instead.
        if (m_curExecutingAiItem == null || m_curExecutingAiItem.finished)
        {
            FollowTarget(ur.hatredList.First);
        }
        else
        {
            BehaviorFactory.Recycle(m_followBehavior);
            m_followBehavior = null;

            if (m_curExecutingAiItem.curAction != null && m_curExecutingAiItem.curAction.behaviou != null)
            {
                m_curExecutingAiItem.curAction.behaviou.OnUpdate();
            }
        }

        // After FollowTarget this ticks the follow behaviour; in the busy branch the reference has
        // just been set to null, so nothing runs.
        if (m_followBehavior != null)
        {
            m_followBehavior.OnUpdate();
        }

        if (null != m_curExecutingAiItem && !m_curExecutingAiItem.finished)
        {
            // Moves to the next action when the current action is null, has no behaviour, or its
            // behaviour reports that it has ended.
            if ((m_curExecutingAiItem.curAction != null &&
                (m_curExecutingAiItem.curAction.behaviou == null ||
                m_curExecutingAiItem.curAction.behaviou.StateEnd == true)) ||
                m_curExecutingAiItem.curAction == null)
            {
                TriggerNextAction();
            }
        }
    }

    /// <summary>
    /// Chains whose type is neither Senior nor Normal go into neither list, but the executed flags
    /// of their actions are still cleared.
    /// </summary>
    void InitAiList()
    {
        m_normalAiList.Clear();
        m_seniorAIList.Clear();

        for (int i = 0; i < ur.GetItemVo().aiItem.currentAIChainList.Count; ++i)
        {
            AIChainItem curAi = ur.GetItemVo().aiItem.currentAIChainList[i];

            if (curAi.type == AIType.Senior)
            {
                m_seniorAIList.Add(curAi);
            }
            else if (curAi.type == AIType.Normal)
            {
                m_normalAiList.Add(curAi);
            }

            for (int j = 0; j < curAi.actionList.Length; ++j)
            {
                curAi.actionList[j].executed = false;
            }
        }
    }

    /// <summary>
    /// Drops the running chain and then resets every configured chain. It returns early if the
    /// unit, its AI data or its chain list is missing.
    /// </summary>
    protected void ResetAIChains()
    {
        m_curExecutingAiItem = null;
        if (ur == null || ur.GetItemVo().aiItem == null || ur.GetItemVo().aiItem.currentAIChainList == null)
        {
            return;
        }

        for (int i = 0; i < ur.GetItemVo().aiItem.currentAIChainList.Count; ++i)
        {
            AIChainItem curAi = ur.GetItemVo().aiItem.currentAIChainList[i];
            ResetAI(curAi);
        }
    }

    /// <summary>
    /// Returns each action behaviour of the chain to BehaviorFactory and sets the index back to -1,
    /// so the next increment in TriggerNextAction starts at the first action. It also forgets the
    /// chain's target. cdStartTime and executedTimes are not touched, so cooldowns and execution
    /// limits survive a reset.
    /// </summary>
    protected void ResetAI(AIChainItem ai)
    {
        ai.curExeActionIndex = -1;
        for (int j = 0; j < ai.actionList.Length; ++j)
        {
            if (ai.actionList[j].behaviou != null)
            {
                BehaviorFactory.Recycle(ai.actionList[j].behaviou);
            }
            ai.actionList[j].behaviou = null;
        }
        ai.target = null;
    }

    protected AIChainItem GetAI(List<AIChainItem> ls)
    {
        // Returns the first chain in list order that passes AiTest, or null when the list is empty
        // or none passes. Because AiTest stores its target on the chain as a side effect, the
        // returned chain's target is ready for CastAi.
        AIChainItem cast = null;

        for (int i = 0; i < ls.Count; ++i)
        {
            AIChainItem curAi = ls[i];

            if (AiTest(curAi) == true)
            {
                cast = curAi;
                break;
            }
        }

        return cast;
    }

    protected void CastAi(AIChainItem ai)
    {
        if (ai == null) return;

        // The target is saved first: if ai is the chain that is already running, ResetAI below
        // clears ai.target, and the saved value is put back afterwards.
        Entity target = ai.target;

        if (null != m_curExecutingAiItem)
        {
            ResetAI(m_curExecutingAiItem);
        }

        ai.target = target;

        // Only a chain that has a target is started.
        if (ai.target != null && ai != null)
        {
            // An index of -1 makes TriggerNextAction begin at action 0.
            ai.curExeActionIndex = -1;

            for (int j = 0; j < ai.actionList.Length; ++j)
            {
                if (ai.actionList[j].behaviou != null)
                {
                    BehaviorFactory.Recycle(ai.actionList[j].behaviou);
                }

                ai.actionList[j].behaviou = null;
            }

            m_curExecutingAiItem = ai;
            // The cooldown start and the execution count feed CollDownTest and ExecuteTimeTest on
            // later picks.
            m_curExecutingAiItem.cdStartTime = Time.realtimeSinceStartup;
            m_curExecutingAiItem.executedTimes++;

            // AiSynchronize reads m_curExecutingAiItem, so it has to run after the assignment
            // above.
            AiSynchronize();
            TriggerNextAction();
        }
    }

    protected void OnAiTargetDie(System.EventArgs e)
    {
        Event_EntityDie evt = e as Event_EntityDie;
        if (evt == null)
        {
            return;
        }

        // Deaths of any entity arrive here. The running chain is dropped only when the dead entity
        // is its own target, which lets the next update pick another chain or follow.
        if (m_curExecutingAiItem != null && m_curExecutingAiItem.target == evt.Target)
        {
            m_curExecutingAiItem = null;
        }
    }

    protected void OnAiTargetDestroy(System.EventArgs e)
    {
        Event_EntityDestroy evt = e as Event_EntityDestroy;
        if (null == evt)
        {
            return;
        }

        // Same handling as a death, for entities removed from the scene.
        if (null != m_curExecutingAiItem && m_curExecutingAiItem.target == evt.Target)
        {
            m_curExecutingAiItem = null;
        }
    }

    bool CanContinue()
    {
        RoleAnimationState curState = ur.GetState();

        if (curState == RoleAnimationState.HitBack ||
           curState == RoleAnimationState.BlowFly ||
           curState == RoleAnimationState.Death_KnockDown ||
           curState == RoleAnimationState.Death_Normal ||
           curState == RoleAnimationState.KnockDown ||
           curState == RoleAnimationState.Stun ||
           curState == RoleAnimationState.SkillClip)
        {
            return false;
        }

        return true;
    }


    ///////////////////////////////////////////////////////////////////////////////////////////////
    //get option target.
    ///////////////////////////////////////////////////////////////////////////////////////////////
    Entity GetTarget(AIChainItem chainItem)
    {
        Entity target = null;
        // Resolves the chain's target from its targetType. NearestTower and unknown types give
        // null, which DistanceTest rejects whenever the chain sets a radius range.
        switch (chainItem.targetType)
        {
            case AITargetType.DistanceClosest:
                target = GetTargetDistanceClosest();
                break;
            case AITargetType.EnmityTop:
                target = GetTargetEnmityTop();
                break;
            case AITargetType.Self:
                target = ur;
                break;
            case AITargetType.Random:
                target = GetTargetRandom();
                break;
            case AITargetType.HpLeast:
                // Scans every entity rather than only the hatred list. It skips self, negative
                // GIDs, dead entities and non-enemies, and keeps the lowest HP; on ties the
                // earlier entity stays.
                float minHp = float.MaxValue;
                Entity minHpTarget = null;
                List<Entity> allTages = EntityManager.Instance.GetAllEntities();
                for (int i = 0; i < allTages.Count; ++i)
                {
                    Entity owner = allTages[i];
                    if (owner == ur || owner.GID < 0 || owner.IsDead()) continue;
                    if (ur.getRelation(owner) != GlobeDefine.Role_Relation.ENEMY) continue;
                    if (owner.HP < minHp)
                    {
                        minHpTarget = owner;
                        minHp = owner.HP;
                    }
                }

                return minHpTarget;
            case AITargetType.NearestTower:
                break;
            default:
                break;
        }

        return target;
    }

    Entity GetTargetEnmityTop()
    {
        // Takes the hatred list's first entry as its top.
        return ur.hatredList.First;
    }

    Entity GetTargetRandom()
    {

        if (ur.hatredList.Count > 0)
        {
            // The integer overload of Random.Range excludes its upper bound, so each index from 0
            // to Count-1 is equally likely.
            int i = UnityEngine.Random.Range(0, ur.hatredList.Count);

            HartedNode node = ur.hatredList[i];

            return node == null ? null : node.Target;
        }

        return null;
    }

    Entity GetTargetDistanceClosest()
    {
        if (ur.hatredList.Count > 0)
        {
            float minDis = float.MaxValue;

            int minIndex = 0;

            Entity minEntity = null;

            // Compares distances on the XZ plane only, so height is ignored. On ties the earlier
            // entry wins, and an empty list gives null.
            for (int i = 0; i < ur.hatredList.Count; ++i)
            {
                HartedNode node = ur.hatredList[i];
                Entity entity = node.Target;
                float dis = entity.Position.DistanceXZ(ur.Position);

                if (dis < minDis)
                {
                    minDis = dis;
                    minEntity = entity;
                    minIndex = i;
                }
            }
            return minEntity;
        }
        return null;
    }

    bool RateTest(AIChainItem chainItem)
    {
        // The integer overload of Random.Range gives 0 to 99. An enterRate of 30 passes when the
        // roll is 0 to 30, which is 31 of the 100 values; an enterRate of 100 or more always
        // passes.
        int rand = UnityEngine.Random.Range(0, 100);
        bool result = chainItem.enterRate >= rand;
        return result;
    }

    bool ExecuteTimeTest(AIChainItem chainItem)
    {
        // A negative maxExecuteTimes means no limit. With a limit of 2, the test passes while
        // executedTimes is 0 or 1; CastAi increments the count.
        bool result = (chainItem.maxExecuteTimes < 0 || chainItem.executedTimes < chainItem.maxExecuteTimes);
        return result;
    }

    bool TargetConditionTest(AIChainConditionVo[] conditionList, Entity target)
    {
        // Every condition must hold, and the first one that fails returns false. A null or empty
        // list passes.
        if (conditionList != null)
        {
            for (int i = 0; i < conditionList.Length; ++i)
            {
                AIChainConditionVo conditionVo = conditionList[i];
                switch (conditionVo.type)
                {
                    case AIConditionType.SkillCD:
                        // param is a 1-based skill slot: a param of 2 checks skillList[1]. A slot
                        // out of range leaves this condition passing.
                        if (conditionVo.param >= 1 && conditionVo.param <= ur.GetItemVo().skillList.Count)
                        {
                            int skillID = ur.GetItemVo().skillList[(int)conditionVo.param - 1];
                            if (ur.GetIsInCDTime(skillID) == true)
                            {
                                return false;
                            }
                        }
                        break;
                    case AIConditionType.HpPercentSmaller:
                        // Strictly below: the condition fails when the HP percentage equals param.
                        float tmp = ((ur.HP / ur.MaxHP) * 100);
                        if (tmp >= conditionVo.param)
                        {
                            return false;
                        }
                        break;
                    case AIConditionType.HpPercentBigger:

                        // Strictly above: the condition fails when the HP percentage equals param.
                        float ownerHpPercent = ((ur.HP / ur.MaxHP) * 100);

                        if (ownerHpPercent <= conditionVo.param)
                        {
                            return false;
                        }
                        break;
                    case AIConditionType.WithBuff:
                        {
                            // The buff is matched by its modelId against param. A null buff list
                            // lets the condition pass.
                            List<Buff> bs = ur.GetAllBuffs();
                            if (bs != null)
                            {
                                Buff tb = bs.Find((Buff bf) => { return bf.GetBuffData().modelId == conditionVo.param; });
                                if (tb == null)
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                    case AIConditionType.WithoutBuff:
                        {
                            // Fails as soon as a buff whose modelId equals param is present. A
                            // null buff list passes.
                            List<Buff> bs = ur.GetAllBuffs();
                            if (bs != null)
                            {
                                Buff tb = bs.Find((Buff bf) => { return bf.GetBuffData().modelId == conditionVo.param; });
                                if (tb != null)
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                    case AIConditionType.TargetHpPercentSmaller:
                        {
                            // Same test as HpPercentSmaller, applied to the chain's target instead
                            // of the unit itself.
                            float targetHpPercent = ((target.HP / target.MaxHP) * 100);
                            if (targetHpPercent >= conditionVo.param)
                            {
                                return false;
                            }
                        }
                        break;
                    case AIConditionType.TargetHpPercentBigger:
                        {
                            float targetHpPercent = ((target.HP / target.MaxHP) * 100);
                            if (targetHpPercent <= conditionVo.param)
                            {
                                return false;
                            }
                        }
                        break;
                    case AIConditionType.Death:
                        {
                            // Requires the chosen target to be dead.
                            if (target.IsDead() == false)
                            {
                                return false;
                            }
                        }
                        break;
                    case AIConditionType.SkillCdCountBigger:
                        {
                            // Returns at once, so conditions after this one in the list are not
                            // checked. With 3 skills in cooldown and a param of 2, the result is
                            // true.
                            int cdCount = 0;
                            for (int curIndex = 0; curIndex < ur.GetItemVo().skillList.Count; ++curIndex)
                            {
                                if (ur.GetIsInCDTime(ur.GetItemVo().skillList[curIndex]))
                                {
                                    cdCount++;
                                }
                            }
                            return cdCount > conditionVo.param;
                        }
                    case AIConditionType.SkillCdCountLess:
                        {
                            // Also returns at once. With 1 skill in cooldown and a param of 2, the
                            // result is true.
                            int cdCount = 0;
                            for (int curIndex = 0; curIndex < ur.GetItemVo().skillList.Count; ++curIndex)
                            {
                                if (ur.GetIsInCDTime(ur.GetItemVo().skillList[curIndex]))
                                {
                                    cdCount++;
                                }
                            }
                            return cdCount < conditionVo.param;
                        }
                    default:
                        break;
                }
            }
        }

        return true;
    }

    bool DistanceTest(AIChainItem chainItem, Entity target)
    {
        // The range applies only when minRadius is at least 0 and maxRadius is positive; otherwise
        // any target, including null, passes.
        if (chainItem.minRadius >= 0 && chainItem.maxRadius > 0)
        {
            if (target != null)
            {
                float extendDistance = 0.0f;
                // Measures to the target's edge rather than its centre. Centres 5 apart with a
                // BodyRadius of 1 give 4, which passes for a range of 2 to 6; overlapping bodies
                // clamp to 0.
                float distance = target.Position.DistanceXZ(ur.Position) - target.BodyRadius;
                distance -= extendDistance;
                if (distance < 0)
                {
                    distance = 0;
                }

                return chainItem.minRadius <= distance && distance <= chainItem.maxRadius;
            }

            return false;
        }

        return true;
    }

    bool CollDownTest(AIChainItem chainItem)
    {
        // A negative cdTime, or a chain never cast (negative cdStartTime), passes. With a cdTime
        // of 10 and a cast at t=100, the chain passes again from t=110.
        return chainItem.cdTime < 0 || (chainItem.cdStartTime < 0 || (Time.realtimeSinceStartup - chainItem.cdStartTime) >= chainItem.cdTime);
    }


    bool AiTest(AIChainItem chainItem)
    {
        // The target is resolved before any test. The tests short-circuit in order, so the random
        // roll is skipped once the execution limit is reached.
        Entity target = GetTarget(chainItem);

        if (ExecuteTimeTest(chainItem) &&
            RateTest(chainItem) &&
            TargetConditionTest(chainItem.conditionList, target) &&
            DistanceTest(chainItem, target) &&
            CollDownTest(chainItem))
        {
            // The target is stored on the chain only when every test passes; CastAi reads it from
            // there.
            chainItem.target = target;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Packs the unit's x and z position and its yaw, each multiplied by 100 and truncated to int
    /// (x of 12.345 gives 1234), followed by the running chain's id and its target's GID, using 0
    /// for anything missing.
    /// </summary>
    void AiSynchronize()
    {
        PBMessage.PBAI_Action action = new PBMessage.PBAI_Action();
        action.itemId = ur.GID;
        action.actionType = (int)PBMessage.AI_Action_Type.ActionCast;
        action.param1.Clear();

        Vector3 urPos = ur.Position;
        action.param1.Add((int)(urPos.x * 100));
        action.param1.Add((int)(urPos.z * 100));
        action.param1.Add((int)(ur.transform.eulerAngles.y * 100));
        action.param1.Add(m_curExecutingAiItem == null ? 0 : m_curExecutingAiItem.id);
        action.param1.Add(m_curExecutingAiItem != null && m_curExecutingAiItem.target != null ? m_curExecutingAiItem.target.GID : 0);

        AI_Action_Synchronize_request req = new AI_Action_Synchronize_request();
        req.action = action;
    }

    protected void TriggerNextAction()
    {
        // Nothing happens without a running chain, without a target, or when the last action has
        // been reached. Starting an action stops the follow behaviour.
        if (m_curExecutingAiItem != null && m_curExecutingAiItem.target != null && !m_curExecutingAiItem.isLastAction)
        {
            if (null != m_followBehavior)
            {
                m_followBehavior.Stop();
                m_followBehavior = null;
            }

            // Moves the index forward before curAction is read, so an index of -1 becomes action
            // 0.
            m_curExecutingAiItem.curExeActionIndex++;
            AIChainActionVo action = m_curExecutingAiItem.curAction;

            if (null != m_curExecutingAiItem.curAction.behaviou)
            {
                BehaviorFactory.Recycle(m_curExecutingAiItem.curAction.behaviou);
                m_curExecutingAiItem.curAction.behaviou = null;
            }

            // Each action gets a fresh behaviour for its type. The old one was returned to the
            // factory just above.
            m_curExecutingAiItem.curAction.behaviou = BehaviorFactory.GetBehavior(action.type);

            switch (action.type)
            {
                // The Reset arguments differ by behaviour type: Stand and RunForwards take only
                // the param, while the others also receive the chain's target.
                case AIBehaviorType.Stand:
                    m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, action.param);
                    break;
                case AIBehaviorType.NearToTarget:
                    m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, m_curExecutingAiItem.target, action.param);
                    break;
                case AIBehaviorType.RunForwards:
                    m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, action.param);
                    break;
                case AIBehaviorType.RunBackwards:
                    m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, action.param, m_curExecutingAiItem.target);
                    break;
                case AIBehaviorType.LookAt:
                    m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, (int)(action.param), m_curExecutingAiItem.target);
                    break;
                case AIBehaviorType.TriggerSkill:
                case AIBehaviorType.TriggerSkill_AutoCancle:
                case AIBehaviorType.TriggerMonsterPublicSkill:
                    // If no skill id resolves, the behaviour is left assigned but never Reset.
                    int skillId = 0;
                    if (_GetSkillId(ur, action, out skillId)) {
                        m_curExecutingAiItem.curAction.behaviou.Reset(ur, m_curExecutingAiItem.id, m_curExecutingAiItem.target, skillId);
                    }
                    break;
            }
        }
    }

    protected bool _GetSkillId(Entity owner, AIChainActionVo act, out int skillId)
    {
        // For the own-skill types, param is a 1-based slot in the unit's skill list: a param of 2
        // gives skillList[1].
        if (act.type == AIBehaviorType.TriggerSkill || act.type == AIBehaviorType.TriggerSkill_AutoCancle)
        {
            if (act.param > 0 && act.param <= owner.GetItemVo().skillList.Count && owner.GetItemVo().skillList.Count > 0)
            {
                skillId = owner.GetItemVo().skillList[(int)act.param - 1];
                return true;
            }
        }

        if (act.type == AIBehaviorType.TriggerMonsterPublicSkill)
        {
            // For the public-skill type, param is the id of a skill_public config row, and the id
            // of the row that is found is returned.
            skill_public mSkills = ConfigManager.Instance.CReadItem<skill_public>("skill_public", "id", (int)act.param);
            if (null == mSkills) {
                skillId = 0;
                return false;
            }

            skillId = mSkills.id;
            return true;
        }

        skillId = 0;
        return false;
    }

    protected void FollowTarget(Entity target)
    {
        // With a null target the current follow behaviour is kept as it is.
        if (target == null)
        {
            return;
        }

        // The behaviour is replaced only when the GID changes; OnEnterState is called on every
        // call, so it runs on each idle update.
        if (m_followBehavior == null || m_followBehavior.m_target != target.GID)
        {
            m_followBehavior = BehaviorFactory.GetBehavior(AIBehaviorType.FollowTarget) as AIBehaviorFollowTarget;
            m_followBehavior.Reset(ur, 0, target.GID);
        }

        m_followBehavior.OnEnterState();
    }

    bool CanInterrupt()
    {
        bool result = false;

        if (ur.BuffCom.GetSuperArmorBasicModifier() && !ur.BuffCom.GetSuperArmorSeniorModifier())
        {
            if (ur.GetState() == RoleAnimationState.Stand || ur.GetState() == RoleAnimationState.Idle || ur.GetState() == RoleAnimationState.Walk ||
                ur.GetState() == RoleAnimationState.Stun || ur.GetState() == RoleAnimationState.None || ur.GetState() == RoleAnimationState.Run)

            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else if (!ur.BuffCom.GetSuperArmorBasicModifier() && ur.BuffCom.GetSuperArmorSeniorModifier())
        {
            result = false;
        }
        else if (!ur.BuffCom.GetSuperArmorBasicModifier() && !ur.BuffCom.GetSuperArmorSeniorModifier())
        {
            result = true;
        }
        else if (ur.BuffCom.GetSuperArmorBasicModifier() && ur.BuffCom.GetSuperArmorSeniorModifier())
        {
            result = false;
        }

        return result;
    }
}
