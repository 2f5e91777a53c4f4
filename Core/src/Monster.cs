/*
 * Monster entity. Init reads its config row, sets its scale and subscribes to its hate group's
 * attack events. Each fixed update picks a client or server AI, depending on IsClientControl,
 * until death. BeAttacked broadcasts to the hate group. OnMonsterBeDamaged lets nearby group
 * members take the attacker's target when they have none. OnDeath sets a countdown that
 * OnDieUpdate uses to hold the body, fade it, and then remove it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Fight.Core;
using static DBTables;
using static GlobeDefine;


public class Monster : global::Fight.Core.Entity
{
    /// <summary>
    /// Filled by Init. SkillSet dereferences it, so it is only usable after Init found a row.
    /// </summary>
    monster m_monsterData = null;
    public override string SkillSet { get { return m_monsterData.skillSet; } }

    protected Dictionary<int, int> m_aiExecuteTime = new Dictionary<int, int>();
    public Dictionary<int, int> AiExecuteTime { get { return m_aiExecuteTime; } }
    /// <summary>
    /// Set in BeAttacked to the hate group and used as the key when OnMonsterBeDamaged
    /// unsubscribes.
    /// </summary>
    long hateid;
    public Entity_Moving_State m_moveState;
    /// <summary>
    /// Countdown in seconds set by OnDeath and reduced in OnDieUpdate.
    /// </summary>
    float dieTime;
    #region PublicMethod
    public override void Init(global::Fight.Core.EntityData data)
    {
        base.Init(data);
        m_monsterData = global::Core.Manager.ISingleton<global::Core.Manager.ConfigManager>.Instance.CReadItem<monster>("monster", "id", m_data.modelId);
        if (m_monsterData != null)
            m_defaultModelScale = m_monsterData.model_size / 100.0f;
        else
            m_defaultModelScale = 1.0f;
        // Only the two relevance attack modes join the hate group channel. Other monsters ignore
        // their group's attack events.
        if (m_data.attackMode == AttackModel.InitiativeRelevance || m_data.attackMode == AttackModel.PassRelevance)
        {
            EventManager.Instance.AddListener<Event_MonsterBeAttacked>(OnMonsterBeDamaged, m_data.hateGroup);
        }
    }
    protected override AnimationComponent AllocAnimationCom()
    {
        return new MonsterAnimationComponent(this);
    }
    /// <summary>
    /// Uses walk speed while idle and run speed otherwise, times 1 + moveSpeedAddRate clamped at 0.
    /// For example, rate -0.3 with walkSpeed 2 gives 1.4, and rate -1.5 gives 0. Before Init it
    /// returns 0.1.
    /// </summary>
    public override float GetSpeed()
    {
        if (m_data != null)
        {
            if (IsIdle)
            {
                return m_data.walkSpeed * Mathf.Clamp(1 + buffProperties.moveSpeedAddRate, 0, float.MaxValue);
            }
            else
            {
                return m_data.runSpeed * Mathf.Clamp(1 + buffProperties.moveSpeedAddRate, 0, float.MaxValue);
            }
        }
        return 0.1f;
    }
    /// <summary>
    /// Never idle while running. Under server AI it always counts as idle; under other AI it is
    /// idle only in the MONSTER_IDLE state.
    /// </summary>
    public bool IsIdle
    {
        get
        {
            if (m_moveState == Entity_Moving_State.RUN)
            {
                return false;
            }
            else
            {
                if (m_aiController is ServerMonsterAiController)
                    return true;
                return (m_aiController != null && m_aiController.CurState != null
                    && m_aiController.CurState.StateId == AI_STATE.MONSTER_IDLE);
            }
        }
    }

    public override void Dispose()
    {
        if (this == null)
        {
            return;
        }
        if (m_data == null)
        {
            return;
        }
        if (m_data != null && m_data.attackMode == AttackModel.InitiativeRelevance || m_data.attackMode == AttackModel.PassRelevance)
        {
            EventManager.Instance.RemoveListener<Event_MonsterBeAttacked>(OnMonsterBeDamaged, m_data.hateGroup);
        }
        base.Dispose();
        if (m_aiExecuteTime != null)
        {
            m_aiExecuteTime.Clear();
            m_aiExecuteTime = null;
        }
    }

    /// <summary>
    /// Side effects run only on a real change. Each change fires Event_EntityChangeTarget for this
    /// GID with the new target's GID, or 0 for none. An enemy target is also added to hatred.
    /// Clearing the target switches back to server AI.
    /// </summary>
    public override global::Fight.Core.Entity Target
    {
        get
        {
            return target;
        }
        set
        {
            if (target != value)
            {
                target = value;
                EventManager.Instance.Trigger<Event_EntityChangeTarget>(new Event_EntityChangeTarget(GID, value != null ? value.GID : 0), GID);
                if (value != null)
                {
                    if (getRelation(value) == Role_Relation.ENEMY)
                    {
                        hatredList.AddHartedTarget(target, 1);
                    }
                }
                else
                {
                    SetAI(AI_DEFINE.SERVER_MONSTER);
                }
            }
        }
    }

    /// <summary>
    /// Handler for hate group attack events. It is skipped when the event, the attacked monster or
    /// that monster's model transform is missing.
    /// </summary>
    protected void OnMonsterBeDamaged(EventArgs e)
    {
        if (this == null || m_data == null)
        {
            EventManager.Instance.RemoveListener<Event_MonsterBeAttacked>(OnMonsterBeDamaged, hateid);
            return;
        }
        Event_MonsterBeAttacked evt = e as Event_MonsterBeAttacked;
        if (evt == null || evt.En == null || evt.En.ModelTransform == null)
            return;

        // XZ distance minus the attacked monster's body radius, in world units. It is compared
        // against hateScope after multiplying by 100.
        float dist = Vector3DistExt.DistanceXZ(this, evt.En) - evt.En.BodyRadius;
        if (evt.En != this && evt.Target != null)
        {
            if (m_data.attackMode == AttackModel.InitiativeRelevance ||
                m_data.attackMode == AttackModel.PassRelevance)
            {
                // Example: a distance of 2.5 gives 250, so with hateScope 300 the attacker's
                // target is taken; with 200 it is not. An existing Target is kept.
                if (dist * 100f <= m_data.hateScope)
                {
                    if (Target == null)
                        Target = evt.Target;
                }
            }
        }
    }

    /// <summary>
    /// Self-hits stop after the base handling. Otherwise the attacker becomes Target if none is
    /// set, and the hit is broadcast to every group member, including this monster.
    /// </summary>
    public override void BeAttacked(Fight.Core.Entity fromTarget)
    {
        base.BeAttacked(fromTarget);
            if (fromTarget == this)
                return;

        if (Target == null)
        {
            Target = fromTarget;
        }
        // Scene 19901 also reports the hit to LevelManger by this monster's LevelId.
        if (Models.playerModel.GetCurSceneId() == 19901)
        {
            if (Core.Manager.ISingleton<LevelManger>.Instance != null)
                Core.Manager.ISingleton<LevelManger>.Instance.TriggerHPMonster(GetItemVo().LevelId);
        }
        hateid = m_data.hateGroup;
        EventManager.Instance.Trigger<Event_MonsterBeAttacked>(new Event_MonsterBeAttacked(this, fromTarget), m_data.hateGroup);
    }

    /// <summary>
    /// Seconds the body stays after the 2-second delay before fading.
    /// </summary>
    float DIE_KEEP_BODY_TIME = 3.0f;

    /// <summary>
    /// Skipped entirely in story state. Dead monsters only advance the death countdown. Living ones
    /// re-select AI every fixed step, and SetAI is only called when the current type differs.
    /// </summary>
    public override void ItemFixedUpdate()
    {
        if (InStoryState)
            return;

        if (!IsDead())
        {
            base.ItemFixedUpdate();
            if (IsClientControl())
            {
                if (m_aiController == null || m_aiController.AiType != AI_DEFINE.CLIENT_MONSTER)
                {
                    SetAI(AI_DEFINE.CLIENT_MONSTER);
                }
            }
            else
            {
                if (m_aiController == null || m_aiController.AiType != AI_DEFINE.SERVER_MONSTER)
                {
                    SetAI(AI_DEFINE.SERVER_MONSTER);
                }
            }
        }
        else
        {
            OnDieUpdate();
        }
    }
    #endregion

    /// <summary>
    /// Hides the life bar. Bosses notify BossReduceHp and BossDeath, and scene 19901 reports the
    /// kill to the level and tutorial managers.
    /// </summary>
    protected override void OnDeath()
    {
        if (lifeBar != null)
        { lifeBar.SetActive(false); }
        if (m_data.monstertype == Fight.Core.MonsterType.boss || m_data.monstertype == Fight.Core.MonsterType.yewaiboss)
        {
            Core.Manager.ISingleton<global::Core.Manager.CommandManager>.Instance.Notify("BossReduceHp", m_data, false);
            Core.Manager.ISingleton<global::Core.Manager.CommandManager>.Instance.Notify("BossDeath", m_data.guid, false);
        }
        if (Models.playerModel.GetCurSceneId() == 19901)
        {
            if (Core.Manager.ISingleton<LevelManger>.Instance != null)
                Core.Manager.ISingleton<LevelManger>.Instance.TriggerKillMonster(GetItemVo().LevelId);
            if (Singleton<NewHandTaskManager>.instance != null)
            {
                Singleton<NewHandTaskManager>.instance.TriggerKillMonster(GetItemVo().LevelId);
            }

            if (Core.Manager.ISingleton<LevelManger>.Instance!=null)
                Core.Manager.ISingleton<LevelManger>.Instance.TriggerHPMonster(GetItemVo().LevelId);

        }
        // An invisible monster sets dieTime to 0, so the next OnDieUpdate removes it at once.
        if (!ModelVisible)
        {
            m_skillCom.DisposeMainSkills();
            dieTime = 0.0f;
            return;
        }
        // When isDieCamera is 1, global time runs at half speed for 2.5 timer seconds.
        if (m_data.isDieCamera == 1)
        {
            Time.timeScale = 0.5f;
            global::Core.Manager.ISingleton<global::Core.Manager.TimerManager>.Instance.Add(2.5f, 1, delegate(object s)
            {
                Time.timeScale = 1.0f;
            }, null);
        }
        global::Core.Manager.ISingleton<global::Core.Manager.TimerManager>.Instance.Add(2.0f, 1, delegate(object s)
        {
            if (rendererManager != null)
            {
                rendererManager.OnDeath();
            }
        }, null);
        // 5 seconds in total: OnDieUpdate waits 2 seconds, then fades over 3.
        dieTime = DIE_KEEP_BODY_TIME + 2.0f;
        m_skillCom.DisposeMainSkills();
    }

    void OnDieUpdate()
    {
        dieTime -= Time.fixedDeltaTime;
        if (dieTime > DIE_KEEP_BODY_TIME)
        {
            return;
        }
        if (dieTime > 0)
        {
            Color tempCol = Color.white;
            // Transparency falls from 1 to 0. For example, dieTime 1.5 gives 0.5.
            float tempfTransVal = dieTime / DIE_KEEP_BODY_TIME;
            rendererManager.SetShaderParams("_TransVal", tempfTransVal);
            return;
        }
        else
        {
            // Reached once the countdown is at or below 0. The entity removes itself through
            // EntityManager.
            global::Core.Manager.ISingleton<EntityManager>.Instance.RemoveEntity(GID);
        }
    }

    /**处理怪物AI*/
    public override bool IsClientControl()
    {
        // Certain scene types always use client control. Otherwise it is client-controlled when
        // the target is the main role or something it owns.
        if (global::Core.Manager.ISingleton<global::Core.Manager.SceneManager>.Instance.CurSceneType == GlobeDefine.CopySort.SpriteFairy
            || global::Core.Manager.ISingleton<global::Core.Manager.SceneManager>.Instance.CurSceneType == GlobeDefine.CopySort.CopyScene
            || global::Core.Manager.ISingleton<global::Core.Manager.SceneManager>.Instance.CurSceneType == GlobeDefine.CopySort.StoryScen)
        {
            return true;
        }
        if (Target == null)
        {
            return false;
        }
        Entity tempMainRole = global::Core.Manager.ISingleton<EntityManager>.Instance.mainRole;
        if (tempMainRole == Target)
        {
            return true;
        }
        if (tempMainRole == Target.owner)
        {
            return true;
        }
        // In NewGuildLevel any non-null target counts. Target is already known to be non-null
        // here, so this returns true.
        if (global::Core.Manager.ISingleton<global::Core.Manager.SceneManager>.Instance.CurSceneType == GlobeDefine.CopySort.NewGuildLevel)
        {
            return Target != null;
        }
        return false;
    }
}
