/*
 * A trigger that fires once every listed monster has been killed, either queuing a story or
 * closing a new-hand task. One init overload reads a storyTrigger row and the other reads a
 * teachingPro row, and both fill m_monsterlist with one required kill per monster id.
 * KillMonsterTrigger is passed the id of a killed monster and lowers that monster's count. When
 * all counts reach zero, it calls triggerStory or triggerTask depending on killtype.
 */
using UnityEngine;
using System.Collections.Generic;
using static DBTables;
using Core.Manager;
using Fight.Core;
using static Fight.Core.Models;
using System;

public class KillMonster
{
	public int monsterid;
	public int monstercount;
	public KillMonster(int mid,int mcount)
	{
		this.monsterid = mid;
		this.monstercount = mcount;
	}
}

public class EventTriggerKillMonster : EventTrigger {

	public int id;
	public int storyId;
	public int MapId;
	public int openGuidId;
	public int closeGuidId;
	private Transform m_PointTransform;
	public KillType killtype = KillType.Stroy;
	private int[] stroids = new int[4];
	/// <summary>
	/// Keyed by monster id, so a repeated id in the config string makes Dictionary.Add throw.
	/// </summary>
	public Dictionary<int,KillMonster> m_monsterlist = new Dictionary<int, KillMonster> ();
	private bool m_Triggered = false;



	public void init (storyTrigger item)
	{
		killtype = KillType.Stroy;	
		id = item.id;
		MapId = item.map;
		openGuidId = item.openGuide;
		closeGuidId = item.closeGuide;
		if(item.killMonster == "0" || item.killMonster == null || item.killMonster == string.Empty)
		{
			return;
		}
		string[] kms = item.killMonster.Split(',');
		foreach(string km in kms)
		{
			int mid = Convert.ToInt32(km);
			int mcount = 1;
			KillMonster m_KillMonster = new KillMonster(mid,mcount);
			m_monsterlist.Add(mid,m_KillMonster);
		}
		if(!item.storyId.Equals("0") && !item.storyId.Equals("0"))
		{
			string[] storyIds = item.storyId.Split(',');
			for(int i=0;i<storyIds.Length;i++)
			{
				stroids[i] = Convert.ToInt32(storyIds[i]);
			}
		}
	}
	/// <summary>
	/// Teaching rows set no guide ids or stories, so only triggerTask applies to them.
	/// </summary>
	public void init (teachingPro item)
	{
		id = item.id;
		MapId = 19901;
		killtype = KillType.newHandTask;
		if(item.finishValue == "0" || item.finishValue == null || item.finishValue == string.Empty)
		{
			return;
		}
		string[] kms = item.finishValue.Split(',');
		foreach(string km in kms)
		{
			int mid = Convert.ToInt32(km);
			int mcount = 1;
			KillMonster m_KillMonster = new KillMonster(mid,mcount);
			m_monsterlist.Add(mid,m_KillMonster);
		}
	}
		
	void Awake ()
	{
    }
 	/// <summary>
 	/// An empty list sums to 0, so if no monsters are listed, any kill reported in the scene fires
 	/// the trigger.
 	/// </summary>
 	private bool isAllMonsterBeKill()
	{
		int totalcount = 0;
		foreach(KeyValuePair<int,KillMonster> kv in m_monsterlist)
		{
			totalcount += kv.Value.monstercount;
		}
		return totalcount == 0;
	}

	private void triggerStory()
    {
		Entity role = Core.Manager.ISingleton<EntityManager>.Instance.mainRole;
		int roley = role.GetItemVo().jobId - 1;
		// jobId 1 to 4 picks the story for the role's job from the list parsed in init.
		storyId = stroids[roley];
		if(storyId!=0)
		{
			if(storyId == 1010 || storyId == 1015)
			{
				ISingleton<LevelManger>.Instance.FinishAutoSkill();
			}
			Singleton<StoryManager>.instance.AddStoryAxis(storyId); 
		}
		
		if(openGuidId!=0)
		{
			ISingleton<CommandManager>.Instance.Notify("c391",openGuidId);
			ISingleton<LevelManger>.Instance.LastStoryID1 ++ ;
		}
		if(closeGuidId!=0)
		{
			ISingleton<CommandManager>.Instance.Notify("c388",closeGuidId);
			ISingleton<LevelManger>.Instance.LastStoryID1 ++ ;
		}
	}
	private void triggerTask()
	{
		// m_Triggered is set only when the task manager allows the task to close, so a refused
		// attempt is tried again on the next reported kill.
		if(Singleton<NewHandTaskManager>.instance.IsCanTriggerClose(id))
		{
			m_Triggered = true;
			ISingleton<CommandManager>.Instance.Notify("c403",id);
			Debug.LogError("close"+id);
			Singleton<NewHandTaskManager>.instance.TriggerNextTask(id);
		}
	}
	public void KillMonsterTrigger(int monsterid)
	{
		if (playerModel.GetCurSceneId () != 19901) {
			return;
		}
		KillMonster m_KillMonster = null;
		// A kill of a monster that is not listed changes no count but still reaches the completion
		// check below.
		if(m_monsterlist.TryGetValue(monsterid,out m_KillMonster))
		{	
			if(m_KillMonster.monstercount > 0)
			{
				m_KillMonster.monstercount--;
			}

		}
		// Once the trigger has fired, later calls while all counts are zero do not fire
		// it again.
		if(!m_Triggered && isAllMonsterBeKill())
		{
			if(killtype == KillType.Stroy)
			{
				m_Triggered = true;
				triggerStory();
			}
			if(killtype == KillType.newHandTask)
			{
				triggerTask();
			}
		}
	}
}
