/*
 * Entity whose skill set comes from the role config row for its jobId, not its modelId. SkillSet
 * can only be read after Init has found that row.
 */
using UnityEngine;
using Fight.Core;
using Core.Manager;
using static DBTables;

public class Robot : Fight.Core.Entity
{
    role m_RobotRoleData = null;
    public Robot()
    {
    }

    public override void Init(global::Fight.Core.EntityData data)
    {
        base.Init(data);
        m_RobotRoleData = global::Core.Manager.ISingleton<global::Core.Manager.ConfigManager>.Instance.CReadItem<role>("role", "id", m_data.jobId);
    }

    public override string SkillSet { get { return m_RobotRoleData.skillSet; } }
}
