/*
 * Entity helpers for stories. OnItemLoadDone finishes setting up an entity after it loads.
 * CreateMapNPC adds to the level only those NPC and monster examples whose guid appears in
 * m_localModelId.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;

public static class StoryNPCfactory
{
    static List<Entity> allItemList = new List<Entity>();
    
    /// <summary>
    /// Filled by InidLocalModel, which appends on every CreateMapNPC call, so repeated calls add
    /// duplicate ids; Contains checks are unaffected.
    /// </summary>
    public static List<int> m_localModelId = new List<int>();

    /// <summary>
    /// Shows the entity in its Stand state. param must be null or a boxed bool: false hides the
    /// entity again, and any other type fails the unboxing cast.
    /// </summary>
    public static void OnItemLoadDone(Entity item, object param)
    {
        if (item != null)
        {
            item.visible = true;
            item.ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
            if(param == null)
            {
                return;
            }
            var isActive = (bool)param;
            if (!isActive)
            {
                item.SetVisible(false);
            }
        }
    }

    private static void InidLocalModel()
    {
        m_localModelId.Add(10060007);
    }
    /// <summary>
    /// 创建剧情期间的NPC
    /// </summary>
    public static void CreateMapNPC(int sceneid)
    {
        MonsterSet monsterData = ISingleton<EntityManager>.Instance.GetMonstersetData();

        InidLocalModel();

        if (monsterData.npcExamples != null)
        {
            for (int i = 0; i < monsterData.npcExamples.Count; i++)
            {
                NPCExample example = monsterData.npcExamples[i];
                if (m_localModelId.Contains(example.guid))
                {
                    ISingleton<LevelManger>.Instance.AddNpc(example);
                }
            }
        }

        if (monsterData.monsterExamples != null)
        {
            for (int i = 0; i < monsterData.monsterExamples.Count; i++)
            {
                MonsterExample example = monsterData.monsterExamples[i];
                if (m_localModelId.Contains(example.guid))
                {
                    ISingleton<LevelManger>.Instance.AddMon(example);
                }
            }
        }
    }

}
