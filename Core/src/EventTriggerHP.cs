/*
 * A story trigger that fires once, when a given monster's health falls to a percentage threshold.
 * init reads hpTrigger as "monsterId,percent" together with the per-job story list.
 * MonsterHPTrigger is passed a monster's level id and compares that entity's health percentage
 * with the threshold. When the threshold is reached it queues the story for the role's job, sends
 * the guide notifications, and turns itself off.
 */
using UnityEngine;
using static DBTables;
using Core.Manager;
using Fight.Core;
using static Fight.Core.Models;
using System;

public class HPMonster
{
	public int monsterid;
	public float hp;
	public HPMonster(int mid,float hp)
	{
		this.monsterid = mid;
		this.hp = hp;
	}
}
public class EventTriggerHP : EventTrigger {

	public int id;
	public int storyId;
	public int MapId;
	public int openGuidId;
	public int closeGuidId;
	private Transform m_PointTransform;
	public HPMonster hpm;
	private int[] stroids = new int[4];

	private bool IsActive = true;
	public void init (storyTrigger item)
	{
		id = item.id;
		MapId = item.map;
		openGuidId = item.openGuide;
		closeGuidId = item.closeGuide;
		IsActive = true;
		// If hpTrigger is empty, the method returns before storyId is parsed, so no story ids are
		// stored either.
		if(item.hpTrigger == "0" || item.hpTrigger == null || item.hpTrigger == string.Empty)
		{
			return;
		}
		string[] mhp = item.hpTrigger.Split(',');
		int mid = Convert.ToInt32(mhp[0]);
		float hp = Convert.ToSingle(mhp[1]);
		hpm = new HPMonster(mid,hp);
		if(!item.storyId.Equals("0") && !item.storyId.Equals("0"))
		{
			string[] storyIds = item.storyId.Split(',');
			for(int i=0;i<storyIds.Length;i++)
			{
				stroids[i] = Convert.ToInt32(storyIds[i]);
			}
		}
	}
	
	void Awake ()
	{
		m_PointTransform = gameObject.transform;
	}
	public void MonsterHPTrigger(int monsterid)
	{
		if (playerModel.GetCurSceneId () != 19901) {
			return;
		}

		if(!IsActive)
		{
			return;
		}

		if(monsterid != hpm.monsterid)
		{
			return;
		}
		Entity boss = ISingleton<EntityManager>.Instance.GetEntityByLevelId(monsterid);
		// Health is scaled to the 0 to 100 range so it can be compared with the percentage from
		// hpTrigger. The check below counts a value equal to the threshold as reached.
		float cuHp = boss.HP/boss.MaxHP *100.0f;


		if(cuHp <= hpm.hp)
		{
			Entity role = Core.Manager.ISingleton<EntityManager>.Instance.mainRole;
			int roley = role.GetItemVo().jobId - 1;
			storyId = stroids[roley];
			// Story 1015 also ends the auto skill and clears the hatred list and target of entity
			// 10060004, putting it into story state, before the story is queued.
			if(storyId == 1015)
			{
				ISingleton<LevelManger>.Instance.FinishAutoSkill();
				Entity builderEntiy = ISingleton<EntityManager>.Instance.GetEntityByLevelId(10060004);
				if(builderEntiy!=null)
				{
					builderEntiy.hatredList.Clear();
					builderEntiy.Target = null;
					builderEntiy.InStoryState = true;
				}
			}
			if(storyId!=0)
			{
				Singleton<StoryManager>.instance.AddStoryAxis(storyId); 
			}
			
			if(openGuidId!=0)
			{
				ISingleton<CommandManager>.Instance.Notify("c391",openGuidId);
				Debug.LogError("open.."+openGuidId);
				ISingleton<LevelManger>.Instance.LastStoryID1 ++;
			}
			if(closeGuidId!=0)
			{
				ISingleton<CommandManager>.Instance.Notify("c388",closeGuidId);
				Debug.LogError("close.."+closeGuidId);
				ISingleton<LevelManger>.Instance.LastStoryID1 ++;
			}
			IsActive = false;
		}
	}
}
