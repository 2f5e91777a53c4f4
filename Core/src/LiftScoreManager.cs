/*
 * Shows a score plate on the life bars of player roles while the current scene is one of the maps
 * listed in the Pvpking_map config value. Scores arrive per guid through SetScoreInfo and stay in
 * scoreinfo until Clear or Dispose. SetLifeScore reads the map list on first use, hides the plate,
 * and for main or server roles on a listed map shows it with any stored score.
 */
using UnityEngine;
using Fight.Core;
using System;
using System.Collections.Generic;
using Core.Manager;

public class LiftScoreManager
    : ISingleton<LiftScoreManager>
{
    /// <summary>
    /// Split from the comma-separated config value; stays null, and the read is retried on each
    /// call, while the entry is missing or empty.
    /// </summary>
    public string[] mapinfo = null;
    private Dictionary<long,int> scoreinfo = new Dictionary<long, int>();
	public LiftScoreManager()
	{
		
	}
    public void SetLifeScore(Entity item)
    {
        if(item==null||item.lifeBar==null)
        {
            return;
        }
        if (mapinfo == null)
        {
          DBTables.config_key_value info=  ISingleton<Core.Manager.ConfigManager>.Instance.CReadItem<DBTables.config_key_value>("config_key_value", "name", "Pvpking_map");
            if (info!=null&&info.value != null && info.value != string.Empty)
            {
                mapinfo = info.value.Split(',');
            }
        }
        EntityData itemData = item.GetItemVo();
        if (itemData == null || item.lifeBar == null)
        {
            return;
        }
        // Hidden first, so any entity that fails the checks below ends up without a score plate.
        item.lifeBar.SetRoleScoreActive(false);
        //获得实体信息
        if (itemData.type != EntityType.MAIN_ROLE && itemData.type != EntityType.SERVER_ROLE)
        {
            return;
        }

        // Map entries go through Convert.ToInt32, which throws on a non-numeric entry. A role with
        // no stored score still has its plate shown, and a map listed twice is applied twice.
        for (int i = 0; mapinfo != null && i < mapinfo.Length; i++)
        {
            if (Models.playerModel.GetCurSceneId() == Convert.ToInt32(mapinfo[i]))
            {
                Debug.LogError("SetLifeBar");
                if (scoreinfo.ContainsKey(itemData.guid))
                {
                    
                    Debug.LogError("Get scoreinfo:" + scoreinfo[itemData.guid]);
                    SetLifeScoreNum(item,scoreinfo[itemData.guid]);
                }
                item.lifeBar.SetRoleScoreActive(true);
            }
        }
    }
    public void SetScoreInfo(long guid, int scorenum)
    {
        // Overwrites any earlier score for the same guid.
        scoreinfo[guid]=scorenum;
        Debug.LogError("SetScoreInfo:GUid "+guid+" scoure "+scorenum);
    }

   

    public void SetLifeScoreNum(Entity item,int num)
    {
        if(item==null)
        {
            return;
        }
       
        if(item.lifeBar!=null)
        {
            item.lifeBar.SetRoleScoreNum(num);
            
        }
    }
    
    public static void SetLifeScoreNum()
    {
   
    }

    public override void FixedUpdate()
    {
       
    }

    public void Clear()
    {
        scoreinfo.Clear();
    }
    public override void Dispose()
    {
        scoreinfo.Clear();
    }

	
}
