/*
 * NPC entity that reads its NPC config row by modelId. That row supplies the model scale and
 * SkillSet.
 */
using UnityEngine;
using Fight.Core;
using Core.Manager;

public class NPC : global::Fight.Core.Entity
{
    DBTables.NPC m_NpcData = null;
    public override void Init(global::Fight.Core.EntityData data)
    {
        base.Init(data);
        m_NpcData = global::Core.Manager.ISingleton<global::Core.Manager.ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", m_data.modelId);
        // Unlike the other entity types, there is no fallback: a missing row makes this line
        // throw.
        m_defaultModelScale = m_NpcData.model_size / 100.0f;
    }

    /// <summary>
    /// Without Init data, Dispose returns before base.Dispose runs.
    /// </summary>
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
        base.Dispose();
    }

    public override string SkillSet { get { return m_NpcData.skillSet; } }

}
