/*
 * LevelGrowCompare orders key/value pairs by key. Role loads its role config row and exposes that
 * row's skill set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Fight.Core;
using static DBTables;
using Core.Manager;

public class LevelGrowCompare : IComparer<KeyValuePair<int, float>>
{
    /// <summary>
    /// Only Key is compared, so pairs with equal keys count as equal whatever their float values.
    /// </summary>
    public int Compare(KeyValuePair<int, float> x, KeyValuePair<int, float> y)
    {
        if (x.Key > y.Key)
        {
            return 1;
        }
        else if (x.Key == y.Key)
        {
            return 0;
        }
        else
        {
            return -1;
        }
    }
}

public class Role : global::Fight.Core.Entity
{
    role m_roleData = null;
    public override string SkillSet { get { return m_roleData.skillSet; } }
    public override void Init(EntityData vo)
    {
        base.Init(vo);
        // modelId wins when it is nonzero. With modelId 0, the jobId row is used.
        m_roleData = global::Core.Manager.ISingleton<global::Core.Manager.ConfigManager>.Instance.CReadItem<role>("role", "id", m_data.modelId != 0 ? m_data.modelId : m_data.jobId);
    }
}
