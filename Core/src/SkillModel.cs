/*
 * Caches skill data by skill set name. A text table maps ids to set names. A set's binary pack is
 * loaded through CacheManager, cut into per-skill byte slices and turned into SkillData from the
 * skill config table, with the slices kept so event lists can be built later. Each lookup stamps
 * the set's last visit time. Update drops sets left unvisited for ten seconds that no entity still
 * reports using, except the one named public.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using Fight.Core;
using static DBTables;

/// <summary>
/// 技能Model
/// </summary>
public class SkillModel : ModelBase
{
    /// <summary>
    /// Update scans only when nframe has reached 10, so once every 11 calls; the other calls just
    /// count.
    /// </summary>
    private const int MaxFrame = 10;
    private int nframe;
    /// <summary>
    /// Seconds of Time.realtimeSinceStartup a set may go unvisited before Update considers removing
    /// it.
    /// </summary>
    private float MAX_SKILL_DATA_UNUSED_TIME = 10f;

    //原始数据 技能data
    private Dictionary<string, Dictionary<int, byte[]>> m_skillDataBytes = new Dictionary<string, Dictionary<int, byte[]>>();

    //技能事件data
    private Dictionary<string, Dictionary<int, SkillData>> m_dataset = new Dictionary<string, Dictionary<int, SkillData>>();
    /// <summary>
    /// Maps a set name to the last time it was loaded or read. AddSkillData writes it whenever it
    /// fills m_dataset, and RemoveSkillSet deletes both together, so every key Update reads here
    /// exists.
    /// </summary>
    private Dictionary<string, float> m_dataLastVisitTime = new Dictionary<string, float>();

    //技能配置集映射集
    private Dictionary<int, string> m_skillSetMap = new Dictionary<int, string>();

    public void InitSkillSetMap(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }

        string[] lines = data.Split('\n');
        for (int i = 0; i < lines.Length; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;
            }

            string[] cells = lines[i].Split('=');
            try
            {
                int key = int.Parse(cells[0]);
                string value = cells[1];

                value = value.Replace("\r", string.Empty);
                if (!string.IsNullOrEmpty(value))
                {
                    m_skillSetMap[key] = value;
                }
            }
            catch (Exception)
            {

            }
        }
    }

    public string GetSkillSet(int id)
    {
        if (m_skillSetMap.ContainsKey(id))
        {
            return m_skillSetMap[id];
        }

        // Unknown ids give null.
        return null;
    }

    //载入场景精灵技能集，同一时间保证只有一个场景
    public void LoadSkillSet(ESpritType setType, int modelId)
    {
        // Takes the set name from the config row for this sprite type; types with no case return
        // without loading.
        string set = string.Empty;
        switch (setType)
        {
            case Fight.Core.ESpritType.player:
            case Fight.Core.ESpritType.robot:
                {
                    role roleData = ISingleton<ConfigManager>.Instance.CReadItem<role>("role", "id", modelId);
                    if (roleData != null)
                    {
                        set = roleData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.npc:
                {
                    DBTables.NPC npcData = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", modelId);
                    if (npcData != null)
                    {
                        set = npcData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.monster:
                {
                    monster monsterData = ISingleton<ConfigManager>.Instance.CReadItem<monster>("monster", "id", modelId);
                    if (monsterData != null)
                    {
                        set = monsterData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.elemental:
                {
                    elemental eleData = ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", modelId);
                    if (eleData != null)
                    {
                        set = eleData.skillSet;
                    }
                }
                break;
            default:
                {
                    return;
                }
        }

        // Only a finished load puts a set in m_dataset, so this skips sets already parsed.
        if (m_dataset.ContainsKey(set))
        {
            return;
        }

        LoadGenericSkillSet(set, null);
    }

    //载入通用技能集，技能集还包括公共技能集
    public void LoadGenericSkillSet(string skillSetPath, Action<bool> cb)
    {
        m_dataLastVisitTime[skillSetPath] = Time.realtimeSinceStartup;
        //增加技能集标志
        string path = FileUtility.GetSkillAssetPath(skillSetPath);
        // The set name travels as loadParam so OnSkillSetLoadDown knows where to store the data.
        // The callback reports true when the set is in m_dataset afterwards. A payload that is not
        // LuaBytes leaves it out, giving false unless an earlier load had stored it.
        ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, (data, loadParam) =>
        {
            OnSkillSetLoadDown(data, loadParam);
            if (cb != null)
            {
                if (m_dataset.ContainsKey(skillSetPath))
                {
                    cb(true);
                }
                else
                {
                    cb(false);
                }
            }
        }, skillSetPath);
    }

    ///Game开始载入公共技能集
    public void LoadPublicSkillSet()
    {
        // Stored under the name public, which Update never evicts; no callback is told when it
        // finishes.
        string path = FileUtility.GetSkillAssetPath("public");
        ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, OnSkillSetLoadDown, "public");
    }


    public void RemoveSkillSet(string set)
    {
        // Removes nothing while EntityManager still reports the set in use. Otherwise it drops the
        // parsed data, raw bytes and visit time together. Removing a name that was never loaded
        // does nothing.
        if (!ISingleton<EntityManager>.Instance.HasSkillSet(set))
        {
            m_dataset.Remove(set);
            m_dataLastVisitTime.Remove(set);
            m_skillDataBytes.Remove(set);
        }
    }

    public void RemoveSkillSet(ESpritType type, int modelId)
    {
        // Resolves the set name the same way LoadSkillSet does.
        string set = string.Empty;
        switch (type)
        {
            case Fight.Core.ESpritType.player:
            case Fight.Core.ESpritType.robot:
                {
                    role roleData = ISingleton<ConfigManager>.Instance.CReadItem<role>("role", "id", modelId);
                    if (roleData != null)
                    {
                        set = roleData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.npc:
                {
                    DBTables.NPC npcData = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", modelId);
                    if (npcData != null)
                    {
                        set = npcData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.monster:
                {
                    monster monsterData = ISingleton<ConfigManager>.Instance.CReadItem<monster>("monster", "id", modelId);
                    if (monsterData != null)
                    {
                        set = monsterData.skillSet;
                    }
                }
                break;
            case Fight.Core.ESpritType.elemental:
                {
                    elemental eleData = ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", modelId);
                    if (eleData != null)
                    {
                        set = eleData.skillSet;
                    }
                }
                break;
            default:
                return;
        }
        RemoveSkillSet(set);
    }

    public void Update()
    {
        if(nframe<MaxFrame){
            nframe++;
            return;
        }
        nframe = 0;
        // Keys are gathered first and removed after the loop, because removing from m_dataset
        // while enumerating it would throw InvalidOperationException.
        rmDatas.Clear();
        var enumerator = m_dataset.GetEnumerator();

        while(enumerator.MoveNext()){
            if(MAX_SKILL_DATA_UNUSED_TIME <= Time.realtimeSinceStartup - m_dataLastVisitTime[enumerator.Current.Key]){

                // A set past the limit is removed only if EntityManager no longer reports it. One
                // still in use gets a fresh stamp, so it is checked again only after another ten
                // seconds.
                if("public" != enumerator.Current.Key)
                {
                    //check whether in current sceneZone
                    if (!ISingleton<EntityManager>.Instance.HasSkillSet(enumerator.Current.Key))
                    {
                        var ret = ISingleton<EntityManager>.Instance.HasSkillSet(enumerator.Current.Key);
                        Debug.LogWarning(" !EntityManager.Instance.HasSceneSprit: " + enumerator.Current.Key);
                        rmDatas.Add(enumerator.Current.Key);
                    }
                    else
                    {
                        //reset time
                        m_dataLastVisitTime[enumerator.Current.Key] = Time.realtimeSinceStartup;
                    }
                }
            }
        }

        for (int i = 0; i < rmDatas.Count; ++i)
        {
            string delId = rmDatas[i];
            if (delId != null)
            {
                // RemoveSkillSet asks EntityManager once more before removing.
                RemoveSkillSet(delId);
            }
        }
    }

    protected void OnSkillSetLoadDown(LoadData data, object loadParam)
    {
        // Reads the pack in this order: an int count and that many skill ids, then count-prefixed
        // int lists for sort types, connect ids and byte lengths, and last a count-prefixed block
        // holding every skill's bytes end to end.
        string skillSet = loadParam as string;

        LuaBytes file = data.data as LuaBytes;
        // Payloads that are not LuaBytes are ignored, so the set stays unloaded.
        if (file == null)
        {
            return;
        }

        SkillPackData skillDataSet = new SkillPackData();
        BytesReader r = new BytesReader(file.GetBytes());
        int count = r.ReadInt();
        skillDataSet.idList = new List<int>();
        for (int i = 0; i < count; ++i)
        {
            skillDataSet.idList.Add(r.ReadInt());
        }
        
        //先设技能排序类型
        count = r.ReadInt();
        skillDataSet.sortList = new List<int>();
        for (int i = 0; i < count; ++i)
        {
            skillDataSet.sortList.Add(r.ReadInt());
        }

        //营救技能需要的技能ID
        count = r.ReadInt();
        skillDataSet.connnetIdList = new List<int>();
        for (int i = 0; i < count; ++i)
        {
            skillDataSet.connnetIdList.Add(r.ReadInt());
        }

        count = r.ReadInt();
        skillDataSet.lenList = new List<int>();
        for (int i = 0; i < count; ++i)
        {
            skillDataSet.lenList.Add(r.ReadInt());
        }

        count = r.ReadInt();
        skillDataSet.dataList = new List<byte>();
        skillDataSet.dataList.AddRange(r.ReadBytes(count));     

        this.AddSkillData(skillDataSet, skillSet);
    }

    /// <summary>
    /// Replaces any earlier data for the set. The int lists are read by the same index, so lenList
    /// and connnetIdList must be at least as long as idList, or the indexer throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    protected void AddSkillData(SkillPackData skillData, string skillSet)
    {
        if (skillData != null)
        {   
            int startIndex = 0;
            int endIndex = 0;
            
            m_dataset[skillSet] = new Dictionary<int, SkillData>();
            m_skillDataBytes[skillSet] = new Dictionary<int, byte[]>();
            m_dataLastVisitTime[skillSet] = Time.realtimeSinceStartup;

            for (int i = 0; i < skillData.idList.Count; ++i)
            {
                int skillLength = skillData.lenList[i];
                
                // Slices the shared block in order: lengths 3 and 5 give the first skill bytes 0
                // to 2 and the second bytes 3 to 7.
                endIndex += skillLength;
                byte[] rawBytes = new byte[skillLength];
                skillData.dataList.CopyTo(startIndex, rawBytes, 0, skillLength);

                int skillId = skillData.idList[i];

                m_skillDataBytes[skillSet][skillId] = rawBytes;
                
                startIndex = endIndex;

                
                // This is null when the id has no skill config row, and null is still stored under
                // that id.
                SkillData subSkillData = this.ParseSkillData(skillId, rawBytes, skillData.connnetIdList[i]);
                
                m_dataset[skillSet][skillId] = subSkillData;
            }
        }
    }

    /// <summary>
    /// Builds SkillData from the skill config row and leaves events null until GetSkillData asks
    /// for them. Config integers are scaled: range 250 becomes 2.5, probability 2500 becomes 0.25,
    /// and cooldown 1500 becomes 1.5. Type 1 maps to MAIN, 6 to Force and any other to EXTRA. Sort
    /// 1 is active and anything else passive.
    /// </summary>
    private SkillData ParseSkillData(int skillId, byte[] bytes, int connectId)
    {
        
        SkillData skillData = null;
        skill skillProp = ISingleton<ConfigManager>.Instance.CReadItem<skill>("skill", "id", skillId);
        if (skillProp != null)
        {
            skillData = new SkillData();
            skillData.events = null;
            skillData.skillType = SkillType.MAIN;
            skillData.connectSkillId = connectId;
            if (skillProp.type == 1)
            {
                skillData.skillType = SkillType.MAIN;
            }
            else if (skillProp.type == 6)
            {
                skillData.skillType = SkillType.Force;
            }
            else
            {
                skillData.skillType = SkillType.EXTRA;
            }
            skillData.adjust = skillProp.adjust;
            skillData.dash = skillProp.dash;
            skillData.range = skillProp.range / 100f;
            skillData.triggerType = (BuffTriggerType)skillProp.trigger;
            skillData.triggerRate = skillProp.probability / 10000f;
            skillData.cdTime = skillProp.cooldown / 1000f;
            skillData.cdGrowTime = skillProp.cooldown_grow / 1000f;
            skillData.triggerBuffList = new List<BuffData>();
            skillData.move_stop = skillProp.move_stop;

            {
                // Each list is split on commas and then semicolons into one flat list, so 1;2,3
                // gives 1, 2 and 3.
                List<string> damage_type = new List<string>();
                string[] damage_typeArray = skillProp.damage_type.Split(',');
                foreach (var item in damage_typeArray)
                {
                    var dts = item.Split(';');
                    foreach (string dt in dts)
                    {
                        damage_type.Add(dt);
                    }
                }
            }

            List<string> damage_ratio = new List<string>();
            string[] damage_baseArray = skillProp.damage_ratio.Split(',');
            foreach (var item in damage_baseArray)
            {
                var damage_bases = item.Split(';');
                foreach (string dr in damage_bases)
                {
                    damage_ratio.Add(dr);
                }
            }

            List<string> damage_ratio_grow = new List<string>();
            string[] dp_grow = skillProp.damage_ratio_grow.Split(',');
            foreach (var item in dp_grow)
            {
                var dg_item = item.Split(';');
                foreach (string dp in dg_item)
                {
                    damage_ratio_grow.Add(dp);
                }
            }

            // Each trigger buff id goes through Convert.ToInt32, which throws on non-numeric text.
            // Buffs not found or of family 2 are left out.
            string[] triggerArray = Models.SplitWithComma(skillProp.trigger_buff);
            if (triggerArray != null && triggerArray.Length > 0)
            {
                for (int j = 0; j < triggerArray.Length; j++)
                {
                    BuffData bData = Models.buffModel.GetBuffData(System.Convert.ToInt32(triggerArray[j]));
                    if (bData != null && bData.family != 2)//调阅不加载
                        skillData.triggerBuffList.Add(bData);
                }
            }

            int skillProp_sort = 0;
            if (skillProp != null)
                skillProp_sort = skillProp.sort;

            skillData.skillSort = skillProp_sort == 1 ? SkillSort.ActiveSkill : SkillSort.PassiveSkill;
            skillData.id = skillId;
            return skillData;
        }
        return null;
    }
    /// <summary>
    /// The id is looked up across every loaded set; set is not consulted.
    /// </summary>
    public SkillData GetSkillData(string set, int skillId, bool resetEvents = false)
    {
        return GetSkillData(skillId, resetEvents);
    }

    /// <summary>
    /// Scans every set. Each set holding the id gets its visit time refreshed, and when several do,
    /// the last one enumerated supplies the result. With resetEvents, events are rebuilt from the
    /// stored bytes on the cached SkillData itself, so every holder of that object sees the new
    /// list.
    /// </summary>
    public SkillData GetSkillData(int skillId, bool resetEvents = false)
    {
        SkillData skillData = null;

        foreach (var pair in m_dataset)
        {
            if (pair.Value.ContainsKey(skillId))
            {
                skillData = pair.Value[skillId];
                m_dataLastVisitTime[pair.Key] = Time.realtimeSinceStartup;

                //对于营救这种需要小遇到被营救对象需要用就动态刷新的
                if (resetEvents && skillData != null)
                {
                    skillData.events = GetSkillEvents(skillData.id);
                }
            }
        }

        return skillData;
    }

    /// <summary>
    /// Decodes events through SkillDataTranslator from the first set holding raw bytes for the id,
    /// or returns null if no set holds them.
    /// </summary>
    protected List<BaseEvent> GetSkillEvents(int skillId)
    {
        byte[] data = null;

        foreach (var pair in m_skillDataBytes)
        {
            if (pair.Value.TryGetValue(skillId, out data))
            {
                return SkillDataTranslator.Getinstance().ReadBytes(data);
            }
        }

        return null;
    }

    /// <summary>
    /// Scratch list reused by Update for the names to remove, cleared at the start of each scan.
    /// </summary>
    private List<string> rmDatas = new List<string>();
}
