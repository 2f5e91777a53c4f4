/*
 * Sets up the scene root. Awake stores the static instance and fixes frame rate, vsync and
 * logging. RootInit builds the SceneCommander and managers and records the UI bundle path, which
 * initLua then loads and DoneHandler attaches, so RootInit must run first. Update raises
 * ScreenTouched once per new press and releases queued Lua references, and OnDestroy drains that
 * queue too.
 */
using System;
using UnityEngine;
using Core.Base;
using Core.Manager;
using Fight.Core;
using LuaInterface;

namespace Root
{
	public class AppRoot : RootObject
	{
		private const string TouchedCommand = "ScreenTouched";
		private static AppRoot instance;
		public Transform maxDepthRoot;
		public Transform promptMessageParent;
		public GameObject uiRoot;
		public SceneCommander sceneCommander;
		private string rootpath = string.Empty;
		
		/// <summary>
		/// A value of -1 means no press was seen last frame; ScreenTouched fires only when input
		/// appears while this is negative.
		/// </summary>
		private int lastCount = -1;
		public void Init()
		{
			sceneCommander.InitListeners();
			ISingleton<LifebarMananger>.Instance.Init();
			ISingleton<EntityManager>.Instance.Init();
			SceneCamera.GetInstance().InitEventListenner();	
		}
		
		public static AppRoot GetInstance()
		{
			return instance;
		}

		void Awake()
		{
			// Set in Awake, so GetInstance returns null for callers that run before it.
			instance = this;
			Application.backgroundLoadingPriority = ThreadPriority.Normal;
			AtlasManager.IsEditor = false;
			QualitySettings.vSyncCount = 0;
			Application.targetFrameRate = 40;
			DebugPro.SetValiePriority (DebugProPriority.SYSTEM);

			InGameLog log = this.gameObject.GetComponent<InGameLog>();
			Destroy(log);
		}
		
		private void InitLoading()
		{
			GameObject go = Instantiate(Resources.Load("UILoading"), this.transform.position, Quaternion.identity) as GameObject;
			go.transform.parent = GameObject.Find("UI Root").transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = new Vector3(1, 1, 1);
		}
		
		protected override void RootInit()
		{              
			// Replaces any SceneCommander assigned in the Inspector before Init calls
			// InitListeners on it.
			sceneCommander = new SceneCommander();
			
			string path = "ui/UIRoot" + FileUtility.GetFileVertion() + FileUtility.GetAssetBundleExtention();
			ISingleton<CacheManager>.Instance.SetRootPath(FileUtility.GetStreamPath());
			
			SceneRoot.Instance.Init();
			
			Init();
			rootpath = path;
			
			SceneRoot.Instance.UILoadingReady();
		}
		
		public void initLua()
		{
			// rootpath stays empty until RootInit has stored it.
			ISingleton<CacheManager>.Instance.LoadAsset(rootpath, 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, DoneHandler);
		}
		
		private void DoneHandler(LoadData data)
		{
			AssetRootObject obj = data.data as AssetRootObject;
			uiRoot = obj.CreateMainAsset() as GameObject;
			UIUtility.AddChild(this.gameObject, uiRoot);
			
			DebugPro.Log(DebugProPriority.SYSTEM, "Root Init Done!");
		}

		void Update()
		{
			// Example: a mouse click makes GetMouseButtonDown true for one frame, so lastCount
			// goes from -1 to 0 with one notify, then back to -1. A held touch keeps
			// touches.Length above 0, so lastCount stays non-negative and no repeat fires.
			if (Input.GetMouseButtonDown(0) || Input.touches.Length > 0)
			{
				if (lastCount < 0)
				{
					ISingleton<CommandManager>.Instance.Notify(TouchedCommand);
				}
				lastCount = Input.touchCount;
			}
			else
			{
				lastCount = -1;
			}

			while (LuaScriptMgr.refGCList.Count > 0)
			{
				LuaRef r = LuaScriptMgr.refGCList.Dequeue();
				
				if (r != null)
				{
					LuaInterface.LuaDLL.lua_unref(r.L, r.reference);
				}
			}

		}
		
		void OnDestroy()
		{
			ISingleton<VoiceChatManager>.Instance.OutYunVa ();
			Debug.Log("AppRoot OnDestroy  LuaRef lua_unref ---------------");
			while (LuaScriptMgr.refGCList.Count > 0)
			{
				LuaRef r = LuaScriptMgr.refGCList.Dequeue();
				LuaInterface.LuaDLL.lua_unref(r.L, r.reference);
			}
			
			AtlasManager.IsEditor = true;
			System.GC.Collect(0, System.GCCollectionMode.Optimized);
			// The queue is drained again after the collection, so references queued by then are
			// released as well.
			while (LuaScriptMgr.refGCList.Count > 0)
			{
				LuaRef r = LuaScriptMgr.refGCList.Dequeue();
				
				if (r != null)
				{
					LuaInterface.LuaDLL.lua_unref(r.L, r.reference);
				}
			}
			
			if (LuaScriptMgr.refGCList.Count > 0)
			{
				Debug.LogError("LuaDLL cause memory leak !!!!!!!!!!!!!!!!!!!!!!!");
			}
		}
	}
}
