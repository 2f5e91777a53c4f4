/*
 * Loads the tutorial rows into an id-sorted map and tracks one open task with at most one trigger
 * object. Init must run first; TriggerStartScene opens the lowest id, TriggerKillMonster forwards
 * kill events to the open task's kill trigger, and TriggerNextTask closes the current task and
 * opens id + 1 when that row exists.
 */
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using static DBTables;

/// <summary>
/// The tutorial tasks of the teachingPro table, run one at a time in id order. The open task
/// gets a finishing trigger by its finishType (1 kills, 2 reaching an area); closing it opens the
/// task with the next id.
/// </summary>
public class NewHandTaskManager
{
    private const int FINISH_KILL_MONSTER = 1;
    private const int FINISH_AREA = 2;

    private SortedDictionary<int, teachingPro> m_tasks = new SortedDictionary<int, teachingPro>();
    private int m_curTaskId = 0;
    private GameObject m_trigger;

    public void Init()
    {
        m_tasks.Clear();
        teachingPro[] rows = ISingleton<ConfigManager>.Instance.CReadTable<teachingPro>("teachingPro");
        for (int i = 0; i < rows.Length; i++)
            m_tasks[rows[i].id] = rows[i];
        CloseCurTask();
    }

    //进入新手场景，开始第一个任务
    public void TriggerStartScene()
    {
        // Keys enumerate in ascending order, so this opens the lowest id and stops; an empty table
        // opens nothing.
        foreach (int id in m_tasks.Keys)
        {
            OpenTask(id);
            return;
        }
    }

    public bool IsCanTriggerClose(int id)
    {
        // Zero marks "no open task", so it never matches.
        return id != 0 && id == m_curTaskId;
    }

    public void TriggerNextTask(int id)
    {
        CloseCurTask();
        // Ids must be consecutive: with tasks 1, 2 and 4, finishing 2 ends the chain because 3 is
        // missing.
        if (m_tasks.ContainsKey(id + 1))
            OpenTask(id + 1);
    }

    public void TriggerKillMonster(int levelId)
    {
        if (m_trigger == null)
            return;
        EventTriggerKillMonster killTrigger = m_trigger.GetComponent<EventTriggerKillMonster>();
        if (killTrigger != null)
            killTrigger.KillMonsterTrigger(levelId);
    }

    private void OpenTask(int id)
    {
        CloseCurTask();
        m_curTaskId = id;
        teachingPro task = m_tasks[id];
        // Any other finishType stays current with no trigger, ending only through TriggerNextTask.
        if (task.finishType != FINISH_KILL_MONSTER && task.finishType != FINISH_AREA)
            return;
        m_trigger = new GameObject("NewHandTaskTrigger");
        UIUtility.AddChild(ISingleton<LevelManger>.Instance.StoryTrigger, m_trigger);
        if (task.finishType == FINISH_KILL_MONSTER)
            m_trigger.AddComponent<EventTriggerKillMonster>().init(task);
        else
            m_trigger.AddComponent<EventTriggerNewHandTaskArea>().init(task);
    }

    private void CloseCurTask()
    {
        m_curTaskId = 0;
        if (m_trigger != null)
            Object.Destroy(m_trigger);
        // Destroy takes effect at frame end, so the field is cleared here to let OpenTask create a
        // new trigger at once.
        m_trigger = null;
    }
}
