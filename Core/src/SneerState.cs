/*
 * Forces an entity to attack the source of a taunt. Entry ends at once if the buff component
 * reports no taunt or no taunter. Otherwise it clears hatred, targets and faces the taunter, and
 * starts closing in. Each update ends the state once the taunt buff is gone and re-runs
 * FollowTarget whenever the current behaviour is absent or finished. FollowTarget attacks
 * immediately within range, or moves near and attacks on arrival. Attacks cycle through the normal
 * skill list, falling back to the full skill list.
 */
using Fight.Core;

public class SneerState : IFSMState
{
    Entity m_target;
    //召唤兽嘲讽时使用，保证对主人的攻击一轮只打一个技能
    int m_curNormalSkillIndex = 0;
    public SneerState(Entity owner)
        : base(AI_STATE.SNEER, owner)
    {
    }

    public override void OnEnterState()
    {
        // Returning before base.OnEnterState keeps StateEnd true, since the base call would reset
        // it.
        if (!ur.BuffCom.GetIsInSneerStateModifier(out m_target) || m_target == null)
        {
            StateEnd = true;
            return;
        }

        base.OnEnterState();
        m_curNormalSkillIndex = 0;

        // 清仇恨
        ur.hatredList.Clear();
        // 设置目标
        ur.Target = m_target;
        // 转身
        ur.LookAt(m_target);
        // 进入状态，追踪
        FollowTarget();
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();
        m_curNormalSkillIndex = 0;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // m_target is refreshed from the buff on every update, so a change of taunter is picked
        // up.
        if (!ur.BuffCom.GetIsInSneerStateModifier(out m_target))
        {
            StateEnd = true;
            return;
        }


        if (m_curBehaviou == null || m_curBehaviou.StateEnd)
        {
            FollowTarget();
        }
    }

    void FollowTarget()
    {
        if(m_target != null)
        {
            float selfRadius    = ur.BodyRadius;
            float destRadius    = m_target.BodyRadius;
            float distance      = ur.DistanceXZ(m_target);
            const float BATTLE_DIST_TO_TARGET = 1.0f;
            // The range is 1 plus both body radii on XZ. With radii 0.5 and 0.8 it is 2.3, so a
            // distance of 2.0 attacks now and 3.0 moves first.
            if(distance < BATTLE_DIST_TO_TARGET + selfRadius + destRadius)
            {
                NearToHandler();
            }
            else
            {
                ur.NearTo(m_target, BATTLE_DIST_TO_TARGET + selfRadius + destRadius, delegate(Entity e, MoveResult r, object p)
                {
                    if (r == MoveResult.REACH)
                    {
                        NearToHandler();
                    }
                });
            }
        }
        
    }

    void NearToHandler()
    {
        if (m_curBehaviou == null || m_curBehaviou.StateEnd)
        {
            if (m_target != null)
            {
                ur.LookAt(m_target);
            }

            if (m_curBehaviou == null)
            {
                m_curBehaviou = BehaviorFactory.GetBehavior(AIBehaviorType.TriggerSkill);
            }

            EntityData data = ur.GetItemVo();
            var norlList = data.normalSkillList;
            if(norlList.Count == 0)
            {
                norlList = data.skillList;
            }

            if(norlList.Count == 0)
            {
                return;
            }

            // The post-increment modulo cycles the skills: with 3 skills, successive calls use
            // indices 0, 1, 2, 0, and so on.
            int skillID = norlList[m_curNormalSkillIndex++ % norlList.Count];
            
            if (skillID > 0)
            {
                if (!m_curBehaviou.Reset(ur, 0/*权值*/, m_target, skillID))
                {
                    // If the behaviour rejects the reset, the index is stepped back so the same
                    // skill is tried next time.
                    m_curNormalSkillIndex--;
                } 
            }
            else
            {
                // For a skill id of 0 or below, the behaviour is handed back to the factory
                // instead of being reset.
                BehaviorFactory.Recycle(m_curBehaviou);
            }
        }

    }
}
