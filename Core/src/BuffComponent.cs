/*
 * Tracks an entity's active buffs and the property entries registered for them. Each fixed tick it
 * folds those entries into one aggregate, and that aggregate drives skill-set swaps, model changes
 * and a follower entity. AddBuff creates buffs, and FixedUpdate steps them until they end; callers
 * add and remove BuffProperties entries through AddProperies and RemoveProperies. FixedUpdate
 * expires entries, chooses which ones count by priority and active flag, and rebuilds the
 * aggregate. It then compares the result with the values kept from the previous tick, so swaps and
 * spawns happen only when something changes. Flag and rate state lives in a BuffModifier that most
 * of the remaining methods forward to.
 */
using System;
using System.Collections.Generic;
using static DBTables;
using Fight.Core;
using Core.Manager;
using UnityEngine;

public class BuffComponent : IEntityComponent
{

    /// <summary>
    /// Live buffs, in insertion order. FixedUpdate and OnOwnerDie walk the list from the end so
    /// that removing an item during the loop does not skip the next one.
    /// </summary>
    public List<Buff> m_buffs = new List<Buff>();


    /// <summary>
    /// Aggregate rebuilt from scratch every FixedUpdate. It is reset first and then filled only
    /// from the entries that count this tick, so its values never carry over between ticks.
    /// </summary>
    public BuffProperties properties = new BuffProperties();

    /// <summary>
    /// Property entries that are currently registered. The overlay rules in AddProperies and the
    /// active flags set by CheckActive decide which of them reach the aggregate.
    /// </summary>
    private List<BuffProperties> propertyList = new List<BuffProperties>();


    /// <summary>
    /// Model id applied on the previous tick. A model change is requested only when the aggregate's
    /// changeModelId differs from this value.
    /// </summary>
    private int m_lastChangeModelId = 0;

    private int m_lastFollowModel = 0;

    /// <summary>
    /// Follower entities spawned for a follow model, keyed by that follow model id, so the old one
    /// can be removed when the id changes.
    /// </summary>
    private Dictionary<int, Entity> m_lastCreatedModel = new Dictionary<int, Entity>();

    /// <summary>
    /// The two switch flags seen on the previous tick. They turn the per-tick aggregate into on/off
    /// edges, so the skill lists are rewritten only once per switch.
    /// </summary>
    private bool m_lastSwitchSkillToSprit = false;

    private bool m_lastSwitchSkillToTarget = false;

    /// <summary>
    /// Scratch list of effect types whose TopmostOneByStep entries expired this tick. It is cleared
    /// at the start of the expiry pass and re-ranked after it.
    /// </summary>
    private List<int> checkList = new List<int>();

    /// <summary>
    /// The owner's skillList saved before the first swap. The spirit swap and the target swap share
    /// it: it is filled only while it is empty, and it restores skillList when a swap ends.
    /// </summary>
    private List<int> orgOwnerSkillList = new List<int>();

    BuffModifier m_modifier = new BuffModifier();

    /// <summary>
    /// Registers OnOwnerDie for the death event under the owner's GID.
    /// </summary>
    public BuffComponent(Entity owner) : base(owner)
    {
        EventManager.Instance.AddListener<Event_EntityDie>(OnOwnerDie, m_owner.GID);
    }

    /// <summary>
    /// The listener is removed under the old owner's GID before m_owner is replaced. Doing it after
    /// the assignment would leave the old registration in place.
    /// </summary>
    public void SetOwner(Entity owner)
    {
        EventManager.Instance.RemoveListener<Event_EntityDie>(OnOwnerDie, m_owner.GID);
        m_owner = owner;
        EventManager.Instance.AddListener<Event_EntityDie>(OnOwnerDie, m_owner.GID);
    }

    public void Clear()
    {
        Dispose();
    }

    /// <summary>
    /// Unregisters the death listener and resets the aggregate. It drops every property entry,
    /// disposes every buff, and sends the main role back to its own skills. The m_last fields and
    /// any spawned follower are not touched here.
    /// </summary>
    public override void Dispose()
    {
        EventManager.Instance.RemoveListener<Event_EntityDie>(OnOwnerDie, m_owner.GID);

        properties.ResetProperties();

        propertyList.Clear();

        if (m_buffs != null && m_buffs.Count > 0)
        {
            for (int i = 0; i < m_buffs.Count; i++)
            {
                m_buffs[i].Dispose();
            }

            m_buffs.Clear();
           
        }

        if(m_owner.ItemType == EntityType.MAIN_ROLE)
        {
            ISingleton<CommandManager>.Instance.Notify("SwitchSkillToRole");
        }
    }

    /// <summary>
    /// True only for the five listed effect-type codes. AddClearAllControlTypeBuffModifier uses it
    /// to decide which buffs to drop.
    /// </summary>
    protected static bool GetIsControlType(int effectType)
    {
        return (effectType == 16 ||
                effectType == 18 ||
                effectType == 19 ||
                effectType == 20 ||
                effectType == 15);
    }

    /// <summary>
    /// Returns null and logs an error when BuffUtility.GetIsTrigger rejects the buff for this
    /// owner. Otherwise it loads any switch skill set first, so the set is in place before Play
    /// runs. The guid is set before Play, and the buff is listed only after Play returns.
    /// </summary>
    public Buff AddBuff(BuffData data, int guid, Entity source, int level,int skillId)
    {
        if (!BuffUtility.GetIsTrigger(m_owner, data))
        {
            Debug.LogError("add Buff fail!" + data.modelId);
            return null;
        }

        if(!string.IsNullOrEmpty(data.switchSkillSet))
        {
            Models.skillModel.LoadGenericSkillSet(data.switchSkillSet,null);
        }

        Buff buff = new Buff();
        buff.guid = guid;
        buff.Play(data, m_owner, level, source,skillId);
        m_buffs.Add(buff);

        return buff;
    }

    public bool HasBuff()
    {
        return m_buffs.Count > 0;
    }

    /// <summary>
    /// Removes only the first buff with a matching guid. An unknown guid does nothing.
    /// </summary>
    public void RemoveBuff(int guid)
    {
        for (int i = 0; i < m_buffs.Count; i++)
        {
            if (m_buffs[i].guid == guid)
            {
                m_buffs[i].Dispose();
                m_buffs.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Removes the same reference that was added. An entry that is not in the list is ignored.
    /// </summary>
    public void RemoveProperies(BuffProperties property)
    {
        propertyList.Remove(property);
    }

    /// <summary>
    /// Registers an entry according to its overlay type. TopmostOneByStep entries are appended, and
    /// their effect type is re-ranked so that only the strongest stays active. Overlay entries are
    /// simply appended and returned. ReplaceWeaker compares paramValue1 against the first
    /// same-effect entry: a stronger new entry replaces it and is returned. An equal one adds its
    /// maxDuration to the existing entry, for example 5 + 3 gives 8, and returns the new entry,
    /// which is not itself listed. Any other overlay type registers nothing and returns null.
    /// </summary>
    public BuffProperties AddProperies(BuffProperties property)
    {
        if (property.overlayType == BuffOverlayType.TopmostOneByStep)
        {
            propertyList.Add(property);

            CheckActive(property.effectType);
        }
        else if (property.overlayType == BuffOverlayType.Overlay)
        {
            propertyList.Add(property);

            return property;
        }
        else if (property.overlayType == BuffOverlayType.ReplaceWeaker)
        {
            //buff列表为空，新buff直接叠加
            if (propertyList.Count > 0)
            {
                //相同效果buff列表中仅有一个buff，判断哪个强度比较高
                for (int i = 0; i < propertyList.Count; i++)
                {
                    if (propertyList[i].effectType == property.effectType)
                    {
                        //新buff强度较高，替换列表buff
                        if (propertyList[i].paramValue1 < property.paramValue1)
                        {
                            // Removing the entry and appending the new one moves the replacement
                            // to the end of the list, which affects last-wins fields in
                            // FixedUpdate.
                            propertyList.RemoveAt(i);
                            propertyList.Add(property);
                            return property;
                        }
                        //强度相同，核算持续时间
                        else if (propertyList[i].paramValue1 == property.paramValue1)
                        {
                            propertyList[i].maxDuration += property.maxDuration;
                            return property;
                        }
                        else
                        {
                            //新buff强度较低，不操作
                        }
                    }
                }

                //列表可能不存在相同效果buff，新buff叠加
                propertyList.Add(property);
            }
            else
            {
                propertyList.Add(property);
            }
        }

        return null;
    }

    /// <summary>
    /// Among the entries with this effect type, marks the one with the highest paramValue1 as
    /// active and the others as inactive. It does nothing unless at least two entries exist.
    /// Example with paramValue1 values 3, 5 and 4 in list order: 3 is taken first, then 5 beats it
    /// (3 off, 5 on), then 4 loses (4 off). On a tie the earlier entry stays on top. The first
    /// match's flag is changed only if it is later beaten.
    /// </summary>
    void CheckActive(int effectType)
    {
        BuffProperties top = null;
        if (propertyList.Count > 1)
        {
            //相同效果buff列表中若有几种buff，判断哪个强度比较高
            for (int i = 0; i < propertyList.Count; i++)
            {
                if (propertyList[i].effectType == effectType)
                {
                    if (top == null)
                    {
                        top = propertyList[i];
                    }
                    else
                    {

                        //名次靠的buff强度较低，不操作
                        if (top.paramValue1 < propertyList[i].paramValue1)
                        {
                            top.isSelfActive = false;
                            top = propertyList[i];
                            top.isSelfActive = true;
                        }
                        else
                        {
                            propertyList[i].isSelfActive = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs once per fixed tick, in this order: step and drop ended buffs, expire timed entries,
    /// re-rank expired TopmostOneByStep groups, sum the control rates, build the aggregate, then
    /// apply on/off changes for the skill swaps, the model change and the follower.
    /// </summary>
    public void FixedUpdate()
    {
        for (int i = m_buffs.Count - 1; i >= 0; i--)
        {
            m_buffs[i].Update();

            if (m_buffs[i].IsEnded)
            {
                m_buffs[i].Dispose();
                m_buffs.RemoveAt(i);
            }
        }

        properties.ResetProperties();

        // The lowest positive priority among the entries. Entries with priority 0 or below always
        // count; a positive priority counts only if it equals this minimum. With priorities 0, 2
        // and 5, entries 0 and 2 count and entry 5 is ignored.
        int targetPriority = int.MaxValue;

        if (propertyList.Count > 0)
        {
            checkList.Clear();

            for (int i = propertyList.Count - 1; i >= 0; i--)
            {
                BuffProperties property = propertyList[i];

                if (property.priority > 0)
                {
                    if (property.priority < targetPriority)
                    {
                        targetPriority = property.priority;
                    }
                }

                // An entry with maxDuration 0 or below never expires. Otherwise it is removed once
                // the real time elapsed since startTime reaches maxDuration.
                if (property.maxDuration > 0 &&
                    Time.realtimeSinceStartup - property.startTime >= property.maxDuration)
                {
                    // Only TopmostOneByStep groups need re-ranking, because removing their top
                    // entry would otherwise leave every remaining entry of that effect type
                    // inactive.
                    if (property.overlayType == BuffOverlayType.TopmostOneByStep)
                    {
                        if (!checkList.Contains(property.effectType))
                        {
                            checkList.Add(property.effectType);
                        }
                    }

                    propertyList.RemoveAt(i);
                }
            }

            for (int i = 0; i < checkList.Count; i++)
            {
                CheckActive(checkList[i]);
            }
        }

        // The control rates are summed first, because the pass below needs their total to scale
        // durations.
        for (int i = 0; i < propertyList.Count; i++)
        {
            BuffProperties property = propertyList[i];
            if (property.isSelfActive == true)
            {
                if (property.priority <= 0 || property.priority <= targetPriority)
                {
                    properties.controledChangeRate += property.controledChangeRate;
                    properties.controlOtherChangeRate += property.controlOtherChangeRate;
                }
            }
        }

        // Durations are scaled by 1 plus the summed controledChangeRate. With maxDuration 10 and a
        // rate of -0.3, an entry stops contributing after 7 s. It stays in the list until the full
        // 10 s, when the expiry pass above removes it.
        float controlRate = 1 + properties.controledChangeRate;

        if (propertyList.Count > 0)
        {
            for (int i = 0; i < propertyList.Count; i++)
            {
                BuffProperties property = propertyList[i];
                if (property.isSelfActive == true)
                {
                    if (property.priority <= 0 || property.priority <= targetPriority)
                    {
                        if (property.maxDuration > 0 &&
                        Time.realtimeSinceStartup - property.startTime >= property.maxDuration * controlRate)
                        {
                        }
                        else
                        {
                            // animationSpeedRate is multiplied across entries, while
                            // moveSpeedAddRate is summed.
                            properties.animationSpeedRate *= property.animationSpeedRate;

                            properties.moveSpeedAddRate += property.moveSpeedAddRate;

                            if (property.resistActionId >= 0)
                            {
                                if (properties.resistActionIdList == null)
                                {
                                    properties.resistActionIdList = new List<int>();
                                }
                                properties.resistActionIdList.Add(property.resistActionId);
                            }

                            // For actionFromTarget the first entry in list order wins. For
                            // shaderId, changeModelId and followModelId the last non-zero entry
                            // wins. The two switch flags latch true if any counted entry sets
                            // them.
                            if (properties.actionFromTarget == null && property.actionFromTarget != null)
                            {
                                properties.actionFromTarget = property.actionFromTarget;
                            }

                            if (property.shaderId != 0)
                            {
                                properties.shaderId = property.shaderId;
                            }

                            if (property.changeModelId != 0)
                            {
                                this.properties.changeModelId = property.changeModelId;
                            }

                            if (property.followModelId != 0)
                            {
                                this.properties.followModelId = property.followModelId;
                            }


                            if (property.switchSkillToSprit)
                            {
                                properties.switchSkillToSprit = property.switchSkillToSprit;
                            }
                            if(property.switchSkillToTarget)
                            {

                                properties.switchSkillToTarget = property.switchSkillToTarget;
                                // The skill list string is taken together with the flag, so it
                                // comes from the last entry that requests a target swap.
                                properties.switchSkillList = property.switchSkillList;
                            }
                        }
                    }
                }
            }
        }


        // Acts only on the edge where the flag changes, not every tick while it holds.
        if(m_lastSwitchSkillToSprit != properties.switchSkillToSprit)
        {
            m_lastSwitchSkillToSprit = properties.switchSkillToSprit;
            if(properties.switchSkillToSprit)
            {
                // The skill list is saved only if no swap has saved it already, so starting a
                // spirit swap during a target swap keeps the owner's own list.
                if (orgOwnerSkillList.Count == 0)
                {
                    orgOwnerSkillList.AddRange(m_owner.GetItemVo().skillList);
                }

                DBTables.elemental data = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.elemental>("elemental", "id", Models.playerModel.PossessionSpritId);
                if(data != null)
                {
                    // The talent field is split on commas. The first id becomes the sole normal
                    // attack, and all ids become the skill list; for example "11,12,13" gives
                    // normalAttackId 11 and skillList [11,12,13]. The lists change only if the
                    // elemental row exists.
                    string[] attackIds = Models.SplitWithComma(data.talent);

                    m_owner.GetItemVo().normalAttackId = System.Convert.ToInt32(attackIds[0]);
                    m_owner.GetItemVo().normalSkillList.Clear();
                    m_owner.GetItemVo().normalSkillList.Add(m_owner.GetItemVo().normalAttackId);
                    m_owner.GetItemVo().skillList.Clear();
                    for (int i = 0; i < attackIds.Length; i++)
                    {
                        m_owner.GetItemVo().skillList.Add(System.Convert.ToInt32(attackIds[i]));
                    }
                }

                // Running skills are stopped after the lists change, so nothing keeps using the
                // previous skill set.
                m_owner.StopAllSkills();

                if (m_owner == ISingleton<EntityManager>.Instance.mainRole)
                {
                    ISingleton<CommandManager>.Instance.Notify("SwitchSkillToSpirit");
                }
            }
            else
            {
                // On the way back the normal attacks are rebuilt from the role row's attack_id for
                // the owner's jobId. That happens only if both the role row and its pre_model row
                // are found.
                DBTables.role data = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.role>("role", "id", m_owner.GetItemVo().jobId);
                if(data != null)
                {
                    pre_model pdata = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", data.pre_model_id);
                    if (pdata != null)
                    {
                        string[] attackIds = Models.SplitWithComma(data.attack_id);

                        m_owner.GetItemVo().normalAttackId = System.Convert.ToInt32(attackIds[0]);
                        m_owner.GetItemVo().normalSkillList.Clear();
                        for (int i = 0; i < attackIds.Length; i++)
                        {
                            m_owner.GetItemVo().normalSkillList.Add(System.Convert.ToInt32(attackIds[i]));
                        }      
                    }
                }

                m_owner.GetItemVo().skillList.Clear();
                m_owner.GetItemVo().skillList.AddRange(orgOwnerSkillList);
                // The saved list is kept while a target swap is still active, because that swap
                // restores from the same list when it ends.
                if (!m_lastSwitchSkillToTarget)
                {
                    orgOwnerSkillList.Clear();
                }

                m_owner.StopAllSkills();

                if (m_owner == ISingleton<EntityManager>.Instance.mainRole)
                {
                    ISingleton<CommandManager>.Instance.Notify("SwitchSkillToRole");
                }
            }
        }

        if(m_lastSwitchSkillToTarget != properties.switchSkillToTarget)
        {
            m_lastSwitchSkillToTarget = properties.switchSkillToTarget;
            if(properties.switchSkillToTarget)
            {
                if(orgOwnerSkillList.Count == 0)
                {
                    orgOwnerSkillList.AddRange(m_owner.GetItemVo().skillList);
                }
                // switchSkillList holds two semicolon-separated parts of comma-separated ids:
                // normal attacks first, then skills. For example "101,102;201,202" gives
                // normalAttackId 101, normalSkillList [101,102] and skillList [201,202].
                string[] lists = Models.SplitWithSemicolon(properties.switchSkillList);
                string[] attackIds =  Models.SplitWithComma(lists[ 0 ]);

                m_owner.GetItemVo().normalAttackId = System.Convert.ToInt32(attackIds[0]);
                m_owner.GetItemVo().normalSkillList.Clear();
                
                for (int i = 0; i < attackIds.Length; i++)
                {
                    m_owner.GetItemVo().normalSkillList.Add(System.Convert.ToInt32(attackIds[i]));
                }
                    
                attackIds = Models.SplitWithComma(lists[1]);
                m_owner.GetItemVo().skillList.Clear();
                for (int i = 0; i < attackIds.Length; i++)
                {
                    m_owner.GetItemVo().skillList.Add(System.Convert.ToInt32(attackIds[i]));
                }

                m_owner.StopAllSkills();

                if (m_owner == ISingleton<EntityManager>.Instance.mainRole)
                {
                    ISingleton<CommandManager>.Instance.Notify("SwitchSkillToTarget", properties.switchSkillList, true);
                }
            }
            else
            {
                // Ending a target swap always restores the saved skill list and clears it, whether
                // or not a spirit swap is also active.
                DBTables.role data = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.role>("role", "id", m_owner.GetItemVo().jobId);
                if (data != null)
                {

                    pre_model pdata = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", data.pre_model_id);
                    if (pdata != null)
                    {
                        string[] attackIds = Models.SplitWithComma(data.attack_id);

                        m_owner.GetItemVo().normalAttackId = System.Convert.ToInt32(attackIds[0]);
                        m_owner.GetItemVo().normalSkillList.Clear();
                        for (int i = 0; i < attackIds.Length; i++)
                        {
                            m_owner.GetItemVo().normalSkillList.Add(System.Convert.ToInt32(attackIds[i]));
                        }
                    }
                }

                m_owner.GetItemVo().skillList.Clear();
                m_owner.GetItemVo().skillList.AddRange(orgOwnerSkillList);
                orgOwnerSkillList.Clear();

                m_owner.StopAllSkills();

                if (m_owner == ISingleton<EntityManager>.Instance.mainRole)
                {
                    ISingleton<CommandManager>.Instance.Notify("SwitchSkillToRole");
                }
            }
        }

        // Both branches pass the current changeModelId, so a change to 0 requests the model with
        // id 0.
        if(m_lastChangeModelId != properties.changeModelId)
        {
            m_lastChangeModelId = properties.changeModelId;
            if (properties.changeModelId != 0)
            {
                ISingleton<EntityManager>.Instance.ChangeModelInMission(m_owner, properties.changeModelId);
            }
            else
            {
                ISingleton<EntityManager>.Instance.ChangeModelInMission(m_owner, 0);
            }
        }

        // When the follow id changes, the follower spawned for the previous id is removed first. A
        // new follower is then spawned one unit behind the owner, facing the owner's forward
        // direction. It has a fixed 10000 hp and the owner's run speed, and its AI is set in the
        // creation callback. If the pre_model row is missing, no follower is stored, but the new
        // id is still recorded.
        if(m_lastFollowModel != properties.followModelId)
        {
            if (properties.followModelId != 0)
            {
                if (m_lastCreatedModel.ContainsKey(m_lastFollowModel))
                {
                    ISingleton<EntityManager>.Instance.RemoveEntity(m_lastCreatedModel[m_lastFollowModel].GID);
                    m_lastCreatedModel.Remove(m_lastFollowModel);
                }

                pre_model data = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", properties.followModelId);
                if (data != null)
                {
                    EntityData edata = new EntityData();
                    edata.startPosition = m_owner.Position+ m_owner.transform.forward*-1;
                    edata.type = EntityType.FOLLOW_SPIRIT;
                    edata.ownerId = m_owner.GID;
                    edata.hp = edata.maxHp = 10000;
                    edata.runSpeed = m_owner.GetItemVo().runSpeed;
                    edata.guid = ISingleton<EntityManager>.Instance.GetClientGuid(); ;
                    Entity entity = ISingleton<EntityManager>.Instance.CreateEntity(edata, CacheType.UNLOAD_ON_SCENE_CHANGE, "Model_" + data.model_name, (en, p) =>
                    {
                        en.SetAI(AI_DEFINE.FOLLOW_MODEL);

                    }, null);
                    m_lastCreatedModel[properties.followModelId] = entity;
                }
                   
            }
            else
            {
                if (m_lastCreatedModel.ContainsKey(m_lastFollowModel))
                {
                    ISingleton<EntityManager>.Instance.RemoveEntity(m_lastCreatedModel[m_lastFollowModel].GID);
                    m_lastCreatedModel.Remove(m_lastFollowModel);
                }
            }
            m_lastFollowModel = properties.followModelId;
        }
    }

    /// <summary>
    /// Returns the live list, not a copy, so callers that change it change this component's buffs.
    /// </summary>
    public List<Buff> GetAllBuffs()
    {
        return m_buffs;
    }
    /// <summary>
    /// On the owner's death, removes only the buffs with a positive maxDuration; buffs with
    /// maxDuration 0 or below survive. It walks backwards so that removal does not skip items.
    /// </summary>
    void OnOwnerDie(EventArgs e)
    {
        if(m_buffs != null && m_buffs.Count > 0)
        {
            for(int i = m_buffs.Count -1 ; i  >= 0 ; i--)
            {
                if (m_buffs[i].maxDuration > 0)
                {
                    m_buffs[i].Dispose();
                    m_buffs.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// The cooldown modifiers are keyed by both skill id and buff id, so removing one needs the
    /// same pair that was used to add it. The add, remove and get methods from here down forward to
    /// the shared BuffModifier.
    /// </summary>
    public void AddBuffSkillCDModifier(int skillId, int buffId, float modPercent, float modSecond)
    {
        m_modifier.AddBuffSkillCDModifier( skillId,  buffId,  modPercent,  modSecond);
    }

    public void RemoveBuffSkillCDModifier(int skillId, int buffId)
    {
        m_modifier.RemoveBuffSkillCDModifier( skillId,  buffId);
    }

    /// <summary>
    /// Both out values are filled by the BuffModifier for the given skill id.
    /// </summary>
    public void GetSkillCDModifier(int skillId, out float modPercent, out float modSecond)
    {
        m_modifier.GetSkillCDModifier( skillId,out modPercent, out modSecond);
    }

    public void AddCanMoveModifier(int buffId)
    {
        m_modifier.AddCanMoveModifier( buffId);
    }

    public void RemoveCanMoveModifier(int buffId)
    {
        m_modifier.RemoveCanMoveModifier( buffId);
    }

    public bool GetCanMoveModifier()
    {
        return m_modifier.GetCanMoveModifier();
    }

    public void AddCanActionModifier(int buffId)
    {
        m_modifier.AddCanActionModifier(buffId);
    }

    public void RemoveCanActionModifier(int buffId)
    {
        m_modifier.RemoveCanActionModifier(buffId);
    }

    public bool GetCanActionModifier()
    {
        return m_modifier.GetCanActionModifier();
    }

    public void AddIsOnlyNormalAttackModifier(int buffId)
    {
        m_modifier.AddIsOnlyNormalAttackModifier(buffId);
    }

    public void RemoveIsOnlyNormalAttackModifier(int buffId)
    {
        m_modifier.RemoveIsOnlyNormalAttackModifier(buffId);
    }

    public bool GetIsOnlyNormalAttackModifier()
    {
        return m_modifier.GetIsOnlyNormalAttackModifier();
    }

    public void AddIsStunModifier(int buffId)
    {
        m_modifier.AddIsStunModifier(buffId);
    }

    public void RemoveIsStunModifier(int buffId)
    {
        m_modifier.RemoveIsStunModifier(buffId);
    }

    public bool GetIsStunModifier()
    {
        return m_modifier.GetIsStunModifier();
    }

    public void AddIsFreezeModifier(int buffId)
    {
        m_modifier.AddIsFreezeModifier( buffId);
    }

    public void RemoveIsFreezeModifier(int buffId)
    {
        m_modifier.RemoveIsFreezeModifier( buffId);
    }

    public bool GetIsFreezeModifier()
    {
        return m_modifier.GetIsFreezeModifier();
    }

    public void AddIsInSneerStateModifier(int buffId, Entity source)
    {
        m_modifier.AddIsInSneerStateModifier(buffId,source);
    }

    public void RemoveIsInSneerStateModifier(int buffId)
    {
        m_modifier.RemoveIsInSneerStateModifier( buffId);
    }

    public bool GetIsInSneerStateModifier(out Entity source)
    {
        return m_modifier.GetIsInSneerStateModifier(out source);
    }

    /// <summary>
    /// Same query as the overload above, with the sneer source discarded.
    /// </summary>
    public bool GetIsInSneerStateModifier()
    {
        Entity source;
        return m_modifier.GetIsInSneerStateModifier(out source);
    }

    public void AddIsInvincibleModifier(int buffId)
    {
        m_modifier.AddIsInvincibleModifier( buffId);
    }

    public void RemoveIsInvincibleModifier(int buffId)
    {
        m_modifier.RemoveIsInvincibleModifier( buffId);
    }

    public bool GetIsInvincibleModifier()
    {
        return m_modifier.GetIsInvincibleModifier();
    }

    public void AddSuperArmorBasicModifier(int buffId)
    {
        m_modifier.AddSuperArmorBasicModifier( buffId);
    }

    public void RemoveSuperArmorBasicModifier(int buffId)
    {
        m_modifier.RemoveSuperArmorBasicModifier( buffId);
    }

    public bool GetSuperArmorBasicModifier()
    {
        return m_modifier.GetSuperArmorBasicModifier();
    }

    public void AddSuperArmorSeniorModifier(int buffId)
    {
        m_modifier.AddSuperArmorSeniorModifier( buffId);
    }

    public void RemoveSuperArmorSeniorModifier(int buffId)
    {
        m_modifier.RemoveSuperArmorSeniorModifier( buffId);
    }

    public bool GetSuperArmorSeniorModifier()
    {
        return m_modifier.GetSuperArmorSeniorModifier();
    }

    public void AddIsSelectableModifier(int buffId)
    {
        m_modifier.AddIsSelectableModifier( buffId);
    }

    public void RemoveIsSelectableModifier(int buffId)
    {
        m_modifier.RemoveIsSelectableModifier( buffId);
    }

    public bool GetIsSelectableModifier()
    {
        return m_modifier.GetIsSelectableModifier();
    }

    /// <summary>
    /// The visibility state is read before and after the change, and SetBuffCloaking is called only
    /// when the state turns from false to true. Adding a second buff id while it is already true
    /// makes no further call.
    /// </summary>
    public void AddIsVisibleModifier(int buffId)
    {
        bool last = m_modifier.GetIsVisibleModifier();

        m_modifier.AddIsVisibleModifier(buffId);

        bool next = m_modifier.GetIsVisibleModifier();

        if(last == false && next == true)
        {
            m_owner.SetBuffCloaking(next);
        }
    }

    /// <summary>
    /// Mirror of the add: SetBuffCloaking is called only when removing this buff id turns the state
    /// from true to false.
    /// </summary>
    public void RemoveIsVisibleModifier(int buffId)
    {
        bool last = m_modifier.GetIsVisibleModifier();

        m_modifier.RemoveIsVisibleModifier(buffId);

        bool next = m_modifier.GetIsVisibleModifier();

        if (last == true && next == false)
        {
            m_owner.SetBuffCloaking(next);
        }
    }

    public bool GetIsVisibleModifier()
    {
        return m_modifier.GetIsVisibleModifier();
    }

    public void AddBreakSuperArmorBasicModifier(int buffId)
    {
        m_modifier.AddBreakSuperArmorBasicModifier(buffId);
    }

    public void RemoveBreakSuperArmorBasicModifier(int buffId)
    {
        m_modifier.RemoveBreakSuperArmorBasicModifier(buffId);
    }

    public bool GetBreakSuperArmorBasicModifier()
    {
        return m_modifier.GetBreakSuperArmorBasicModifier();
    }

    public void AddBreakSuperArmorSeniorModifier(int buffId)
    {
        m_modifier.AddBreakSuperArmorSeniorModifier(buffId);
    }

    public void RemoveBreakSuperArmorSeniorModifier(int buffId)
    {
        m_modifier.RemoveBreakSuperArmorSeniorModifier(buffId);
    }

    public bool GetBreakSuperArmorSeniorModifier()
    {
        return m_modifier.GetBreakSuperArmorSeniorModifier();
    }

    /// <summary>
    /// Registers the modifier and then disposes every buff whose actions include any control-type
    /// effect. The loop walks backwards, and the inner break stops a buff from being removed twice
    /// when it has several control actions.
    /// </summary>
    public void AddClearAllControlTypeBuffModifier(int buffId)
    {
        m_modifier.AddClearAllControlTypeBuffModifier(buffId);
        for (int i = m_buffs.Count - 1; i >= 0; i--)
        {
            BuffData data = m_buffs[i].GetBuffData();

            for (int j = 0; j < data.actionData.Length; j++)
            {
                if (GetIsControlType(data.actionData[j].effectType))
                {
                    m_buffs[i].Dispose();
                    m_buffs.RemoveAt(i);
                    break;
                }
            }
        }
    }

    public void RemoveClearAllControlTypeBuffModifier(int buffId)
    {
        m_modifier.RemoveClearAllControlTypeBuffModifier(buffId);
    }

    public bool GetClearAllControlTypeBuffModifier()
    {
        return m_modifier.GetClearAllControlTypeBuffModifier();
    }

    /// <summary>
    /// Forwards the camera height, angle and distance with a priority value, keyed by buff id for
    /// removal.
    /// </summary>
    public void AddBuffChangeCameraTypeBuffmodifier(int buffid, int pro, float high, float angle, float distance)
    {
        m_modifier.AddBuffChangeCamera(buffid, pro, high, angle, distance);
    }

    public void RemoveBuffChangeCameraTypeBuffmodifier(int buffid)
    {
        m_modifier.RemoveBuffChangeCamera(buffid);
    }

	/// <summary>
	/// These rate modifiers are keyed by the value itself rather than by a buff id, so removing one
	/// must pass the same value that was added.
	/// </summary>
	public void AddresistControlActionRateTypeBuffmodifier( float parament)
    {
		m_modifier.AddresistControlActionRate( parament);
    }

	public void RemoveresistControlActionRateTypeBuffmodifier( float parament)
    {
        m_modifier.RemoveresistControlActionRate( parament);
    }

	public float GetresistControlActionRateTypeBuffmodifier()
    {
        return m_modifier.GetresistControlActionRate();
    }

	/// <summary>
	/// Like the resist rate above, removal takes the same value that was added.
	/// </summary>
	public void AddmoveSpeedAddRateTypeBuffmodifier( float parament)
    {
		m_modifier.AddmoveSpeedAddRate( parament);
    }

	public void RemovemoveSpeedAddRateTypeBuffmodifier( float parament)
    {
        m_modifier.RemovemoveSpeedAddRate( parament);
    }

	public float GetmoveSpeedAddRateTypeBuffmodifier()
    {
        return m_modifier.GetmoveSpeedAddRate();
    }

	/// <summary>
	/// Scale number modifier, added and removed by value.
	/// </summary>
	public void AddscaleNumTypeBuffmodifier( float parament)
    {
		m_modifier.AddscaleNum( parament);
    }

	public void RemovescaleNumTypeBuffmodifier( float parament)
    {
        m_modifier.RemovescaleNum( parament);
    }

	public float GetscaleNumTypeBuffmodifier()
    {
        return m_modifier.GetscaleNum();
    }

	/// <summary>
	/// Scale duration modifier, added and removed by value.
	/// </summary>
	public void AddscaleDurationTypeBuffmodifier( float parament)
    {
		m_modifier.AddscaleDuration( parament);
    }

	public void RemovescaleDurationTypeBuffmodifier( float parament)
    {
        m_modifier.RemovescaleDuration( parament);
    }

	public float GetscaleDurationTypeBuffmodifier()
    {
        return m_modifier.GetscaleDuration();
    }
}
