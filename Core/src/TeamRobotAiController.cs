/*
 * Drives a team robot that switches between following, fighting and being taunted. Its robot skill
 * configuration, looked up by job, replaces the skill list taken from the rule table. Skills that
 * only the robot configuration adds get a cooldown of float.MaxValue. Sprite-summoning AI chains
 * are disabled by setting their cooldowns to int.MaxValue, except a single-action possession chain
 * whose parameter matches the robot's possession element. Each update first runs the current
 * state, then switches state when the chosen next state differs.
 */
using Fight.Core;
using System.Collections.Generic;
using static DBTables;
using UnityEngine;
using Core.Manager;

public class TeamRobotAiController : RobotAiController
{
    private bool m_countFinish = false;

    public TeamRobotAiController(Entity owner) : base(owner, AI_DEFINE.TEAM_ROBOT)
    {
        // Removed in Dispose with the same handler and the same -1 argument.
        EventManager.Instance.AddListener<Event_StageCountDownFinish>(this.OnStageCountDownFinish, -1);
        this.m_states[AI_STATE.SNEER] = new SneerState(owner);
        this.m_states[AI_STATE.TEAM_ROBOT_BATTLE] = new TeamRobotBattleState(tu);
        this.m_states[AI_STATE.TEAM_ROBOT_FOLLOW] = new TeamRobotFollowState(tu);
        // The robot starts in follow before InitAiList runs, so the first state does not depend on
        // the skill setup.
        this.SwitchToState(AI_STATE.TEAM_ROBOT_FOLLOW);
        this.InitAiList();
    }

    public override void Dispose()
    {
        base.Dispose();
        EventManager.Instance.RemoveListener<Event_StageCountDownFinish>(this.OnStageCountDownFinish, -1);
    }

    public override AI_STATE GetNextState()
    {
        // Priority is dead, then taunt, then hostility, then follow. A dead robot always reports
        // follow, even while taunted.
        if (tu.IsDead())
        {
            return AI_STATE.TEAM_ROBOT_FOLLOW;
        }
        Fight.Core.Entity fushen = null;
        if (tu.BuffCom.GetIsInSneerStateModifier(out fushen))
        {
            return AI_STATE.SNEER;
        }
        if (tu.hatredList.Count > 0 || tu.owner.Target != null)
        {
            return AI_STATE.TEAM_ROBOT_BATTLE;
        }
        return AI_STATE.TEAM_ROBOT_FOLLOW;
    }

    public override void OnUpdate()
    {
        if (this.m_bPaused)
        {
            return;
        }
        if (this.m_curState != null)
        {
            this.m_curState.OnUpdate();
        }
        // Checked after the state update because that update may have disposed the controller.
        // This stops a state switch on a disposed object.
        if (!this.m_bDisposed)
        {
            AI_STATE nextState = this.GetNextState();
            if (this.m_curState == null || this.m_curState.StateId != nextState)
            {
                this.SwitchToState(nextState);
            }
        }
    }

    private void InitAiList()
    {
        // With no row for the job ID, the method returns before anything changes and the
        // rule-table skills stay in use.
        RobotSkillInfo robotSkillInfo = ISingleton<ConfigManager>.Instance.CReadItem<RobotSkillInfo>("RobotSkillInfo", "id", tu.GetItemVo().jobId);
        if (robotSkillInfo == null)
        {
            return;
        }
        List<int> skillIdList = Utility.ParseListInt(robotSkillInfo.skill_ids);
        skillIdList.AddRange(Utility.ParseListInt(robotSkillInfo.attack_ids));
        List<int> skillAiList = Utility.ParseListInt(robotSkillInfo.skill_ais);
        //保存rule表配置的技能ID
        List<int> ruleSkillList = new List<int>(tu.GetItemVo().skillList);
        List<int> ruleNormalSkillList = new List<int>(tu.GetItemVo().normalSkillList);
        List<int> listRemoveAiId = new List<int>();
        for (int i = 0; i < skillIdList.Count; i++)
        {
            // Skills the robot configuration adds beyond the rule list get a cooldown of
            // float.MaxValue.
            if (!ruleSkillList.Contains(skillIdList[i]))
                tu.AddCD(skillIdList[i], float.MaxValue, float.MaxValue);
        }
        //覆盖技能信息
        tu.GetItemVo().skillList = skillIdList;
        //召唤精灵的AI
        List<AIChainItem> listCallAiChain = new List<AIChainItem>();
        List<int> listCallSpritAiIds = Utility.ParseListInt(robotSkillInfo.call_sprit_ais);
        listCallSpritAiIds.AddRange(Utility.ParseListInt(robotSkillInfo.possession_sprit_ais));
        // Chains come from both call_sprit_ais and possession_sprit_ais. A chain ID can be added
        // to listRemoveAiId more than once; Contains below still matches it.
        for (int i = 0; i < listCallSpritAiIds.Count; i++)
        {
            AIChainItem detailAIChain = SceneItemModel.MakeAiChain(listCallSpritAiIds[i]);
            for (int j = 0; j < detailAIChain.actionList.Length; j++)
            {
                if (detailAIChain.actionList[j].type == AIBehaviorType.CallSprit || detailAIChain.actionList[j].type == AIBehaviorType.CallPossessionSprit)
                {
                    // A summon inside a multi-action chain is logged and disabled. Only
                    // single-action summon chains are judged by their type below.
                    if (detailAIChain.actionList.Length != 1)
                    {
                        //技能AIChain化后，召唤精灵只能原型输出
                        Debug.LogError("Call Sprit AI Action ERROR!!!");
                        listRemoveAiId.Add(detailAIChain.id);
                        continue;
                    }
                    //召唤CD控制
                    else if (detailAIChain.actionList[j].type == AIBehaviorType.CallSprit)
                    {
                        listRemoveAiId.Add(detailAIChain.id);
                    }
                    else if (tu.GetItemVo().serverData.fushen_ele_ids != (int)detailAIChain.actionList[0].param)
                    {
                        listRemoveAiId.Add(detailAIChain.id);
                    }
                }
            }
        }
        //将召唤AIChain对应的AI冷却掉
        List<AIChainItem> curChain = tu.GetItemVo().aiItem.currentAIChainList;
        for (int j = 0; j < curChain.Count; j++)
        {
            AIChainItem chain = curChain[j];
            if (listRemoveAiId.Contains(chain.id))
            {
                // Setting the cooldown to int.MaxValue, counted from now, keeps these chains from
                // coming off cooldown.
                chain.cdTime = int.MaxValue;
                chain.cdStartTime = Time.realtimeSinceStartup;
            }
        }
    }

    private void OnStageCountDownFinish(System.EventArgs e)
    {
        m_countFinish = true;
    }
}
