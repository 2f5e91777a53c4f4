/*
 * Holds one skill's id, cooldown time and auto-combat priority as a value type, where a skill id
 * of -1, as CleanUp sets it, marks the record as empty.
 */
using UnityEngine;


//挂许语音归属玩家技能数据
public struct OwnSkillData
{
    private int m_nSkillId;					// 当前技能ID
    private int m_nCDTime;					// 当前技能CD时间
    private int m_PriorityAutoCombat;       // 技能优先级

    // isvalid
    public bool IsValid()
    {
        // Only -1 counts as invalid, so any other id, including 0, is reported valid.
        if (-1 == m_nSkillId)
            return false;

        return true;
    }

    // Skillid
    public int SkillId { get { return m_nSkillId; } set { m_nSkillId = value; } }
    // CDTime
    public int CDTime { get { return m_nCDTime; } set { m_nCDTime = value; } }
    //cleanup
    public void CleanUp()
    {
        m_nSkillId = -1;
        m_nCDTime = 0;
        m_PriorityAutoCombat = -1;
    }

    //优先级
    public int PriorityAutoCombat { get { return m_PriorityAutoCombat; } set { m_PriorityAutoCombat = value; } }
}
