/*
 * Combat state for a summoned spirit fighting alongside its owner. Its update reuses BattleState's
 * chain selection and action stepping, but it keeps the spirit's target equal to the owner's
 * target and ranks that target first in the hatred list. It prunes entries by the relation between
 * the two entities' owners and walks the spirit back to its stand position when no enemy remains.
 * The StateEnd override refuses to end the state while a skill is playing, so the StateEnd
 * requests in OnUpdate only take effect between skills.
 */
using System;
using UnityEngine;
using PBMessage;
using Fight.Core;
using Core.Manager;

public class CallSpritBattleState : BattleState
{
    /// <summary>
    /// Counter for the walk-back step. Starting at 5 lets the first pass with an empty list move at
    /// once; after that, only every sixth pass moves.
    /// </summary>
    int m_updateDelta = 5;
    public CallSpritBattleState(Entity owner)
        : base(AI_STATE.CALL_SPRIT_BATTLE, owner)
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

        // Stops any skill still playing, so nothing keeps running after the state is left.
        ur.StopAllSkills();

        EventManager.Instance.RemoveListener<Event_AutoBattleStateChanged>(OnAutoBattleStateChange);
    }

    public override bool StateEnd
    {
        get
        {
            return base.StateEnd;
        }
        set
        {
            // Ending the state is ignored while a skill is playing; setting it to false always
            // goes through.
            if (value)
            {
                if (ur.SkillCom.HasSkillPlaying())
                    return;
            }
            base.StateEnd = value;
        }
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

    public override void OnUpdate()
    {
        if (Time.realtimeSinceStartup - m_lastUpdateTime < UPDATE_AI_DELTA) return;

        if (ur == null || ur.Target == null)
        {
            StateEnd = true;
        }

        if (m_curBehaviou != null)
        {
            m_curBehaviou.OnUpdate();
        }

        if (ur.IsDead())
        {
            StateEnd = true;
            return;
        }

        try
        {
            // Entries are removed when their target is dead or when the target's owner is not an
            // enemy of this spirit's owner.
            for (int i = ur.hatredList.Count - 1; i >= 0; --i)
            {
                if (ur.hatredList[i].Target.IsDead() || ur.hatredList[i].Target.owner.getRelation(ur.owner) != GlobeDefine.Role_Relation.ENEMY)
                {
                    ur.hatredList.RemoveHartedTarget(ur.hatredList[i].Target);
                }
            }
        }
        catch (Exception e)
        {
            // Any exception while pruning ends the state and is logged instead of being passed on.
            StateEnd = true;
            Debug.Log(e.ToString());
            return;
        }

        if (ur.Target != null)
        {
            if (ur.Target.IsDead() ||
                ur.Target.owner.getRelation(ur.owner) != GlobeDefine.Role_Relation.ENEMY)
            {
                // A target that is dead or no longer hostile is replaced by the top of the hatred
                // list. With an empty list the state ends, unless a main skill is still playing.
                if (ur.hatredList.Count > 0)
                {
                    ur.Target = ur.hatredList.First;
                }
                else if(!ur.HasMainSkillPlaying())
                {
                    StateEnd = true;
                    return;
                }
            }
        }

        //重复这一直保持仇恨列表至少有一个人或是会跳出战斗。
        if (ur.hatredList.Empty == true)
        {
            if (ur.Target != null && ur.Target.IsDead() == false &&
                ur.owner.getRelation(ur.Target.owner) == GlobeDefine.Role_Relation.ENEMY)
            {
                ur.hatredList.AddHartedTarget(ur.Target);
            }
            else
            {
                // Moves only on every sixth pass with an empty list, so the move order is not
                // reissued every update.
                if ((++m_updateDelta) > 5)
                {
                    m_updateDelta = 0;
                    Vector3 standPos = ur.owner.GetCallSpritStandPos(ur.GetItemVo());

                    float dst = standPos.DistanceXZ(ur.Position);

                    // Moves only when the spirit is at least 0.5 away on the XZ plane from its
                    // stand position, and on arrival turns it to face the way its owner faces.
                    if (dst >= 0.5f)
                    {
                        ur.MoveTo(standPos, (Entity item, MoveResult ret, object p) =>
                        {
                            if (ret == MoveResult.REACH)
                            {
                                ur.transform.forward = ur.owner.transform.forward;
                            }
                        });
                    }
                }
                
                // The end is requested after the move order. While a skill is playing the override
                // ignores it, and the update carries on.
                StateEnd = true;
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
            ResetAIChains();
            return;
        }

        // The owner's target is re-inserted with a weight one above the first remaining node. If
        // that node weighs 2, the owner's target goes in at 3; with an empty list it gets 1.
        ur.Target = ur.owner.Target;
        ur.hatredList.RemoveHartedTarget(ur.Target);
        if (ur.Target != null)
        {
            ur.hatredList.AddHartedTarget(ur.Target, ur.hatredList.FirstNode != null ? ur.hatredList.FirstNode.Weight + 1.0f : 1.0f);
        }
        // Senior chains are tested on every pass, even while a chain is running, so CastAi can
        // replace a running chain here.
        AIChainItem normalItem = GetAI(m_seniorAIList);
        if (null != normalItem)
        {
            CastAi(normalItem);
        }
        else if (Time.realtimeSinceStartup - m_lastCheckNormalAiListTime >= NORMAL_AI_LIST_CHECK_DELTA)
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

        if (m_curExecutingAiItem == null || m_curExecutingAiItem.finished)
        {
            Entity target = GetDefaultTarget();
            FollowTarget(target);
        }
        else
        {
            // While a chain runs, the follow behaviour is dropped and not ticked.
            m_followBehavior = null;

            if (m_curExecutingAiItem.curAction != null && m_curExecutingAiItem.curAction.behaviou != null)
            {
                m_curExecutingAiItem.curAction.behaviou.OnUpdate();
            }
        }

        if (null != m_curExecutingAiItem && !m_curExecutingAiItem.finished)
        {
            if ((m_curExecutingAiItem.curAction != null &&
                (m_curExecutingAiItem.curAction.behaviou == null ||
                m_curExecutingAiItem.curAction.behaviou.StateEnd == true)) ||
                m_curExecutingAiItem.curAction == null)
            {
                TriggerNextAction();
            }
        }
        else
        {
            // The follow behaviour is ticked only when no chain is running.
            if (null != m_followBehavior)
            {
                m_followBehavior.OnUpdate();
            }
        }
    }

    protected virtual Entity GetDefaultTarget()
    {
        // Falls back from the owner's target to the top of the owner's hatred list, and then to
        // the top of the spirit's own hatred list; it returns null if all are empty.
        Entity target = ur.owner.Target;

        if (target == null)
        {
            target = ur.owner.hatredList.First;
        }

        if (target == null)
        {
            target = ur.hatredList.First;
        }

        return target;
    }
}
