/*
 * Loads the story trigger and story guide tables and builds per-map trigger objects that start
 * story sequences. Start, run by Init, clears and refills the dictionaries: rows grouped by
 * triggerType, the story id list of each trigger, and a map from story to guide. Init(mapid) then
 * creates area, kill-monster and HP trigger objects under StoryTrigger for that map, registering
 * kill and HP triggers by monster id so TriggerKillMonster and TriggerHPMonster can route to them.
 * TriggerNextStroy maps a finished story back to its trigger and queues the next trigger's story
 * for the job. Separately, queued story monsters and NPCs are spawned a few at a time from Update.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Fight.Core;
using Core.Manager;
using Core.Base;
using LuaInterface;

public class LevelManger: ISingleton<LevelManger> {
	/// <summary>
	/// Container made in the constructor under SceneRoot; every trigger object created by Init
	/// becomes its child.
	/// </summary>
	public GameObject StoryTrigger;
	
	/// <summary>
	/// 区域剧情触发器列表
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_AreaTriggers=new Dictionary<int, DBTables.storyTrigger>();
	/// <summary>
	/// 杀怪剧情触发器列表
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_KillMonsterTriggers=new Dictionary<int, DBTables.storyTrigger>();
	/// <summary>
	/// 进场景剧情触发器列表
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_SceneStartTriggers=new Dictionary<int, DBTables.storyTrigger>();
	/// <summary>
	/// 剧情对话触发器列表
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_StoryTriggers=new Dictionary<int, DBTables.storyTrigger>();
	
	/// <summary>
	/// Rows with triggerType 4, used by InitHPTrigger.
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_HPTriggers=new Dictionary<int, DBTables.storyTrigger>();
	
	/// <summary>
	/// Every row with a nonzero id, whatever its type.
	/// </summary>
	private Dictionary<int,DBTables.storyTrigger> m_AllTriggers=new Dictionary<int, DBTables.storyTrigger>();
	
	/// <summary>
	/// Monster id to kill trigger; several monsters can point to one trigger. Add throws
	/// ArgumentException if two triggers on the loaded map list the same monster.
	/// </summary>
	private Dictionary<int,EventTriggerKillMonster> m_montirgger=new Dictionary<int, EventTriggerKillMonster>();
	
	/// <summary>
	/// Monster id to HP trigger, keyed by the trigger's single hpm.monsterid.
	/// </summary>
	private Dictionary<int,EventTriggerHP> m_hptirgger=new Dictionary<int, EventTriggerHP>();
    /// <summary>
    /// Story id to guide id from the storyGuide table, read by TriggerGuide.
    /// </summary>
    private Dictionary<int, int> m_storyTrigerGuide = new Dictionary<int, int>();

	/// <summary>
	/// 触发器id对应下一段剧情id
	/// </summary>
	private Dictionary<int,int> m_StoryNextTrigger = new Dictionary<int, int>();
	
	/// <summary>
	/// 触发器id对应剧情轴列表
	/// </summary>
	private Dictionary<int,List<int>> m_StoryID = new Dictionary<int, List<int>>();
	
	
	/// <summary>
	/// Queues filled by AddMon and AddNpc and drained by TryNextEnter.
	/// </summary>
	private List<MonsterExample> MonList = new List<MonsterExample>();
	private List<NPCExample> NpcList = new List<NPCExample>();
	
	/// <summary>
	/// Level ids that FinishAutoSkill looks up.
	/// </summary>
	private int[] robotid = new int[] { 50010016, 50020003, 50030004, 50040005 };
	
	public LevelManger() {
		if (StoryTrigger != null) {
			return;
		}
		StoryTrigger = new GameObject("StroyTrigger");
		UIUtility.AddChild(SceneRoot.GetInstance().gameObject, StoryTrigger);		
	}
	
	public void AddNpc(NPCExample exa )
	{
		NpcList.Add(exa);
	}
	
	public void AddMon(MonsterExample exa )
	{
		MonList.Add(exa);
	}
	
	float lastTime = 0;
	/// <summary>
	/// Runs at most once per 0.05 s of real time. Each run creates up to 5 queued monsters, and
	/// NPCs only once the monster queue is empty, again up to 5. With 12 monsters and 3 NPCs
	/// queued: runs create 5, then 5, then 2 monsters, and that third run, having emptied MonList,
	/// also creates all 3 NPCs.
	/// </summary>
	void TryNextEnter() {
		if (Time.realtimeSinceStartup - lastTime >= 0.05f) {
			lastTime = Time.realtimeSinceStartup;
			int count1 = 0;
			int count2 = 0;	
			while (MonList.Count>0&&count1 < 5) {
				MonsterExample exa = MonList[0];
				MonList.RemoveAt(0);
				count1++;
				CreatMonsterModel(exa);
			}
			if (MonList.Count == 0) {
				while (NpcList.Count>0&&count2 < 5) {
					NPCExample exa = NpcList[0];
					NpcList.RemoveAt(0);
					count2++;
					CreatNpcModel(exa);
				}	
			}
		}
	}
	
	/// <summary>
	/// Both creators mark the entity STORY_ENTITY, unloaded on scene change; loading finishes
	/// through StoryNPCfactory.OnItemLoadDone.
	/// </summary>
	public void CreatNpcModel(NPCExample example) {
		EntityData itemObj = Models.sceneItemModel.CreateSceneNPCItemVo(example);
		itemObj.type = EntityType.STORY_ENTITY;
		Entity entity = ISingleton<EntityManager>.Instance.CreateStoryEntity(itemObj, CacheType.UNLOAD_ON_SCENE_CHANGE, itemObj.assetName, StoryNPCfactory.OnItemLoadDone, example.isStartTrigger);
	}

	public void CreatMonsterModel(MonsterExample example) {
		EntityData itemObj = Models.sceneItemModel.CreateSceneMonsterItemVo(example);
		itemObj.type = EntityType.STORY_ENTITY;
		Entity entity = ISingleton<EntityManager>.Instance.CreateStoryEntity(itemObj, CacheType.UNLOAD_ON_SCENE_CHANGE, itemObj.assetName, StoryNPCfactory.OnItemLoadDone, example.isStartTrigger);
	}	
	
	/// <summary>
	/// TriggerNextStroy writes the resolved trigger id here, 0 when the story matches no trigger.
	/// </summary>
	public int LastStoryID1 {
		set{LastStoryID=value;}
		get{return LastStoryID;}
		
	}

	private int LastStoryID;
	/// <summary>
	/// Rebuilds all tables from config on every call. Rows with id 0 are skipped, and a repeated id
	/// makes Add throw. A storyId of "0" means no list. Otherwise it is split on commas, so
	/// "101,102" becomes [101, 102], and Convert.ToInt32 throws on a non-numeric part.
	/// </summary>
	void Start () {
		
		m_AreaTriggers.Clear();
		m_KillMonsterTriggers.Clear();
		m_SceneStartTriggers.Clear();
		m_StoryTriggers.Clear();
		m_HPTriggers.Clear();
		m_AllTriggers.Clear();
		m_StoryID.Clear();
		m_storyTrigerGuide.Clear();
		m_montirgger.Clear();
		m_hptirgger.Clear();
		//初始化数据
		DBTables.storyTrigger[] allTriggers = ISingleton<Core.Manager.ConfigManager>.Instance.CReadTable<DBTables.storyTrigger>("storyTrigger");
		LastStoryID = 0;
		foreach (DBTables.storyTrigger item in allTriggers) 
		{   
			if(item.id==0)
				continue;
			//区域
			if(item.triggerType==0)
			{
				m_AreaTriggers.Add(item.id,item);
			}
			//杀怪
			if(item.triggerType==1)
			{
				m_KillMonsterTriggers.Add(item.id,item);
			}
			//开始剧情
			if(item.triggerType==2)
			{
				m_SceneStartTriggers.Add(item.id,item);
			}
			//剧情触发
			if(item.triggerType==3)
			{
				m_StoryTriggers.Add(item.id,item);
			}
			
			if(item.triggerType==4)
			{
				m_HPTriggers.Add(item.id,item);
			}
			
			//所有
			m_AllTriggers.Add(item.id,item);
			//剧情轴加入
			if(item.storyId!="0")
			{
				//剧情索引列表
				string[] storyIds=item.storyId.Split(',');
				List<int> storyList=new List<int>();
				for (int i = 0; i < storyIds.Length; i++) {
					int id=Convert.ToInt32(storyIds[i]);
					
					storyList.Add(id);
				}
				m_StoryID.Add(item.id,storyList);
			}
		}
		
		
		// A story id repeated in storyGuide makes Add throw.
		DBTables.storyGuide[] allGuides = ISingleton<Core.Manager.ConfigManager>.Instance.CReadTable<DBTables.storyGuide>("storyGuide");
		foreach(DBTables.storyGuide item in allGuides)
		{
			int storyid=item.storyId;
			int guide=item.openGuide;
			m_storyTrigerGuide.Add(storyid,guide);
		}
		
	}
	
	/// <summary>
	/// Start runs first so the tables match config. Only rows whose map equals mapid get trigger
	/// objects.
	/// </summary>
	public void Init(int mapid)
	{
		Start();
		//根据当前场景加载相应的剧情触发管理
		//加载区域
		foreach (KeyValuePair<int,DBTables.storyTrigger> item in m_AreaTriggers) 
		{
			if(item.Value.map==mapid)
			{
				GameObject go=new GameObject("Areatrigger");
				UIUtility.AddChild(StoryTrigger, go);
				EventTriggerArea area=go.AddComponent<EventTriggerArea>();
				area.init(item.Value);
			}
		}
		//加载杀怪
		InitMonsterTrigger(mapid);
		//加载血量剧情
		InitHPTrigger(mapid);
	}
	
	public void StartSceneTrigger()
	{
	}
	
	/// <summary>
	/// Raises Event_RobotExitBattle for each robot level id that currently has an entity; ids
	/// without one are skipped.
	/// </summary>
	public   void FinishAutoSkill()
	{
		for (int i = 0; i < robotid.Length; i++) {
			int id = robotid[i];
			Entity entity = ISingleton<EntityManager>.Instance.GetEntityByLevelId(id);
			
			if (entity != null) {
				long guid = entity.GID;
				EventManager.Instance.Trigger(new Event_RobotExitBattle(guid), guid);
			}
		}
	}
	
	//获取下一段剧情id
	public int getStoryIdById(int id,int jobid)
	{
		// jobid is a 1-based index into the trigger's story list, so jobid 2 reads list[1].
		// Returns 0 when the trigger has no list; a jobid outside the list throws
		// ArgumentOutOfRangeException.
		int index=jobid-1;
		List<int> list =null;
		int storyid=0;
		if(m_StoryID.TryGetValue(id,out list))
		{
			storyid=list[index];
		}
		return storyid;
	}
	
	//通过剧情ID反推storytrigerid
	public int getIdByStoryId(int storyid)
	{
		// Scans every list and returns the first trigger holding storyid, or 0 if none does.
		int id = 0;
		foreach(KeyValuePair<int,List<int>> pair in m_StoryID)
        {
			foreach(int item in pair.Value)
			{
				if(storyid==item)
				{
					id=pair.Key;
					return id;
				}
			}
		}
		return id;
	}
	
	
	public void TriggerNextStroy(int storyid,int jobid)
	{
        // Story 1015 only sends a Duplicate_Touch_Action request with id 0 and stops. Story 1014
        // clears InStoryState on the entity at level 10060004 and then continues with the normal
        // flow.
        if(storyid == 1015)
        {
			PBMessage.Duplicate_Touch_Action_request requestData = new PBMessage.Duplicate_Touch_Action_request();
			requestData.id = 0;
			ISingleton<Core.Manager.ProtocolManager>.Instance.SendRequest(MessageCode.Duplicate_Touch_Action, requestData);
			return;
        }
		
        if(storyid == 1014)
        {
			Fight.Core.Entity bossItem = ISingleton<EntityManager>.Instance.GetEntityByLevelId(10060004);
			if(bossItem)
			{
				bossItem.InStoryState = false;
			}
        }


		
		int id = getIdByStoryId(storyid);
		
		// Trigger 2 also starts the new-hand start scene.
		if(id == 2 )
		{
			Singleton<NewHandTaskManager>.instance.TriggerStartScene();
		}
		
		// Recorded before the zero check, so a story with no trigger resets LastStoryID to 0.
		ISingleton<LevelManger>.Instance.LastStoryID1=id;
		if(id==0)
			return ;
		
		
		// The next trigger is id + 1 and must be a story-type trigger. Example: a story found in
		// trigger 7 with jobid 1 queues trigger 8's first story, if 8 is in m_StoryTriggers and
		// that story is nonzero.
		int nextid=id+1;
		if(!m_StoryTriggers.ContainsKey(nextid))
			return ;
		int nextstoryid = getStoryIdById(nextid,jobid);
		if(nextstoryid !=0)
			Singleton<StoryManager>.instance.AddStoryAxis(nextstoryid);
	}
	
	public void InitMonsterTrigger(int mapid)
	{
		foreach (KeyValuePair<int,DBTables.storyTrigger> item in m_KillMonsterTriggers) 
		{
			if(item.Value.map==mapid)
			{
				GameObject go=new GameObject("KillMonstertrigger");
				UIUtility.AddChild(StoryTrigger, go);
				EventTriggerKillMonster km=go.AddComponent<EventTriggerKillMonster>();
				km.init(item.Value);
				// Each monster id in the trigger's list is mapped to the same trigger component.
				foreach (int monsterid in km.m_monsterlist.Keys) {
					m_montirgger.Add(monsterid,km);
				}
			}
		}
	}
	
	public void InitHPTrigger(int mapid)
	{
		foreach (KeyValuePair<int,DBTables.storyTrigger> item in m_HPTriggers) 
		{
			if(item.Value.map==mapid)
			{
				GameObject go=new GameObject("HPMonstertrigger");
				UIUtility.AddChild(StoryTrigger, go);
				EventTriggerHP km=go.AddComponent<EventTriggerHP>();
				km.init(item.Value);
				m_hptirgger.Add(km.hpm.monsterid,km);
			}
		}
	}
	
	/// <summary>
	/// Monster ids with no registered trigger are ignored; TriggerHPMonster works the same way.
	/// </summary>
	public void TriggerKillMonster(int monsterid)
	{
		EventTriggerKillMonster km=null;
		if(m_montirgger.TryGetValue(monsterid,out km))
		{
			km.KillMonsterTrigger(monsterid);
		}
	}
	
	public void TriggerHPMonster(int monsterid)
	{
		EventTriggerHP h = null;
		if(m_hptirgger.TryGetValue(monsterid,out h))
		{
			h.MonsterHPTrigger(monsterid);
		}
	}
	
	/// <summary>
	/// Sends c398 and then c391 with the guide id; does nothing for a story that has no guide.
	/// </summary>
	public void TriggerGuide(int stroyid)
	{
		int id=0;
		if(m_storyTrigerGuide.TryGetValue(stroyid,out id))
		{
			CommandManager.Instance.Notify("c398", true);
			CommandManager.Instance.Notify("c391",id,true);
			
			Debug.LogError("open.."+id);
		}
	}

    public override void Update()
    {
        TryNextEnter();
    }
	
	public override void Dispose ()
	{
		
	}
}
