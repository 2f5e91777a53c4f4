/*
 * Switches the game between scenes and, along the way, preloads shared UI, atlases and per-job
 * skill effects. A ChangeScene overload stores a single done handler and is ignored while
 * isSceneLoadDone is false. If the scene name is new, DoChangeScene tears down terrain, static
 * items and monster data, then chains group config, group common items, the terrain bundle and
 * group item bundles, while the monster set loads alongside. CheckDone waits for the monster set,
 * terrain, all item bundles and skill data, then builds terrain, lighting, fog, grid and static
 * items from the map data. If the name matches the current scene, only the monster set is swapped
 * and SceneLoadDone runs directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using Core.Base;
using Fight.Core;
using Root;
using LuaInterface;
public class SceneLoader : SceneLoaderBase
{
    /// <summary>
    /// Holds the decoded group config from GetConfigData: itemNamesDic maps a group name to the
    /// scene bundle names its items load from, and sceneNamesDic maps a scene name to its group
    /// name.
    /// </summary>
    [System.Serializable]
    class ConfigData
    {
        public Dictionary<string, List<string>> itemNamesDic = new Dictionary<string, List<string>>();
        public Dictionary<string, string> sceneNamesDic = new Dictionary<string, string>();
    }
    public const string C_E_Config = "GroupNames";
    public const string C_E_GroupCom = "GroupCommon.txt";
    /// <summary>
    /// Terrain instance built by DoLoadTerrain; it is destroyed on the next full scene change or on
    /// relogin.
    /// </summary>
    private GameObject showingTerrain;
    /// <summary>
    /// Parent of every static item instance; StaticBatchingUtility combines its children at the end
    /// of DoLoadTerrain.
    /// </summary>
    private GameObject itemsRoot;
    private LuaFunction luaDoneHandler;
    /// <summary>
    /// Set only by LoadSkillData, and nothing in this class clears it, so CheckDone cannot finish
    /// any scene until LoadSkillData has run once.
    /// </summary>
    private bool skillDataLoaded;
    private int sceneId;
    private Action<int> cDoneHandler;
    private ChangeSceneParamDelegate loadSceneParamCallBack;
    private object loadSceneParam;
    private ConfigData sceneDataConfig;
    /// <summary>
    /// Number of group item bundles still pending; GroupItemsLoadDone decrements it, and CheckDone
    /// needs it at zero or below.
    /// </summary>
    private int itemCount;
    private MonsterSet monsterData;
    public int m_itemCount;
    private LoadData terrainData;
    private GridData gridData;
    /// <summary>
    /// Key of monsterData in monsterDataDic, kept so the entry can be removed before the set is
    /// disposed.
    /// </summary>
    private bool hasTerrainData;
    private string path;
    private GameObject FlyPoints;
    /// <summary>
    /// Acts as the re-entry guard: each ChangeScene overload does nothing while a load is in
    /// progress, and SceneLoadDone sets it back to true.
    /// </summary>
    private bool isSceneLoadDone = true;
    private Dictionary<string, MonsterSet> monsterDataDic = new Dictionary<string, MonsterSet>();
    /// <summary>
    /// Value passed to UpdateLoading.SetSliderValue; the Action overload resets it to 1, and each
    /// finished stage adds 4.
    /// </summary>
    public float loadprogress = 1f;
    /// <summary>
    /// Tells DoLoadItemCommon whether the group's common items must be fetched; ClearGroupItem sets
    /// it to false only when the new scene stays in the same group.
    /// </summary>
    private bool ChangeGroup = true;
    /// <summary>
    /// Instances placed by DoLoadTerrain, as opposed to itemDic, which holds the loaded prefab-like
    /// originals they were cloned from.
    /// </summary>
    private List<GameObject> itemList = new List<GameObject>();
    public SceneLoader()
    {
        ChangeGroup = true;
    }
    /// <summary>
    /// Load callback for skill effects: the effect is hidden as soon as it arrives, so preloading
    /// never shows it.
    /// </summary>
    public void OnLoadeffect(GameObject effect, object param)
    {
        if (effect != null)
            effect.SetActive(false);
    }
    /// <summary>
    /// Looks the effect up in m_effectDic and returns null when the name is missing.
    /// </summary>
    public GameObject GetEffectByName(string name)
    {
        GameObject o = null;
        if (m_effectDic.TryGetValue(name, out o))
            return o;
        return null;
    }
    private string[] effectname = { "shengji", "fx_ui_renwuwancheng", "fx_ui_renwu", "fx_ui_renwu_loop", "fx_ui_jinengshiyong", "shouji002", "shouji001" };
    private string[] uiname = { "LevelUp", "AllMessageInfo", "MainPanel", "GlobalPanel", "NewbieGuidePanel" };
    /// <summary>
    /// Requests a reference for each named atlas through AtlasManager.
    /// </summary>
    void LoadCommonAtlas()
    {
        string[] atlasName = { "CommonAtlas", "RoleSkillAtals", "ItemIconAtlas", "DialogueAtlas", "MainAtlas", "MainAtlas2", "GlobalPanelAtlas", "SpiritIconAtlas" };
        for (int i = 0; i < atlasName.Length; i++)
        {
            Singleton<AtlasManager>.instance.GetAtlasRef(atlasName[i]);
        }
    }
    /// <summary>
    /// Starts a cache load for each UI prefab named in uiname, using the path from
    /// FileUtility.GetUIPath.
    /// </summary>
    public void PreLoadCommonUI()
    {
        for (int i = 0; i < uiname.Length; i++)
        {
            string path = FileUtility.GetUIPath(uiname[i]);
            ISingleton<CacheManager>.Instance.LuaLoadAsset(path, 2, 8, 1, null);
        }
    }
    /// <summary>
    /// Preloads the common UI and atlases unless UIUtility reports a low-end phone.
    /// </summary>
    public void PreLoadResource(int jobid)
    {
        if (!UIUtility.IsLowPhone())
        {
            PreLoadCommonUI();
            LoadCommonAtlas();
        }
    }
    /// <summary>
    /// Maps a job id to its skill effect names; PreLoadPlaySkillEffect fills keys 1 to 4 with
    /// m_zhanshi, m_cike, m_fashi and m_mushi in that order.
    /// </summary>
    public Dictionary<int, List<string>> m_playeEffectDic = new Dictionary<int, List<string>>();
    List<string> m_zhanshi = new List<string>();
    List<string> m_fashi = new List<string>();
    List<string> m_cike = new List<string>();
    List<string> m_mushi = new List<string>();
    /// <summary>
    /// The indexer throws KeyNotFoundException if jobid has no entry, for example before
    /// PreLoadPlaySkillEffect has run or for a jobid of 5. Each listed effect is requested from
    /// EffectMgr, and OnLoadeffect hides it on arrival.
    /// </summary>
    public void LoadPlayerSkillEffect(int jobid)
    {
        List<string> list = m_playeEffectDic[jobid];
        if (list != null)
        {
            foreach (string s in list)
            {
                ISingleton<EffectMgr>.Instance.GetEffect(s, OnLoadeffect, s);
            }
        }
    }
    public void PreLoadPlaySkillEffect()
    {
        // Clearing the lists and the dictionary lets the method run again without doubling the
        // names and without Dictionary.Add throwing on an existing key.
        m_zhanshi.Clear();
        m_fashi.Clear();
        m_cike.Clear();
        m_mushi.Clear();
        m_zhanshi.Add("1001_zhanshi@attack1_1_010");
        m_zhanshi.Add("1001_zhanshi@attack2_1_010");
        m_zhanshi.Add("1001_zhanshi@attack2_2_065");
        m_zhanshi.Add("1001_zhanshi@attack3_1_012");
        m_zhanshi.Add("1001_zhanshi@attack3_2_035");
        m_zhanshi.Add("1001_zhanshi@attack3_2_035");
        m_zhanshi.Add("1001_zhanshi@attack4_1_007");
        m_zhanshi.Add("1001_zhanshi@attack4_2_030");
        m_zhanshi.Add("1001_zhanshi@attack4_3_080");
        m_zhanshi.Add("1001_zhanshi@attack4_4_085");
        m_fashi.Add("fashi@attack_1");
        m_fashi.Add("fashi@attack_2");
        m_fashi.Add("fashi@attack_3");
        m_cike.Add("cike@attack1");
        m_cike.Add("cike@attack2");
        m_cike.Add("cike@attack3_1");
        m_mushi.Add("1004_mushi@attack_2_1_021");
        m_mushi.Add("1004_mushi@attack_2_2_058");
        m_mushi.Add("1004_mushi@attack_3_012");
        m_mushi.Add("1004_mushi@attack_4_1");
        m_mushi.Add("1004_mushi@attack_4_100");

        m_playeEffectDic.Clear();
        m_playeEffectDic.Add(1, m_zhanshi);
        m_playeEffectDic.Add(2, m_cike);
        m_playeEffectDic.Add(3, m_fashi);
        m_playeEffectDic.Add(4, m_mushi);
    }
    public Dictionary<string, GameObject> m_prefabDic = new Dictionary<string, GameObject>();
    public Dictionary<string, GameObject> m_effectDic = new Dictionary<string, GameObject>();
    /// <summary>
    /// Cache callback that keeps one inactive instance per string param. A key already present is
    /// left unchanged, so the first load wins, and a null asset or param adds nothing.
    /// </summary>
    private void PrefabLoadDone(LoadData data, object param)
    {
        if (data.data != null)
        {
            if (param != null)
            {
                string strParam = (string)param;
                if (!m_prefabDic.ContainsKey(strParam))
                {
                    GameObject prefab = data.data as GameObject;
                    GameObject go = GameObject.Instantiate(prefab) as GameObject;
                    go.SetActive(false);
                    m_prefabDic.Add(strParam, go);
                }
            }
        }
    }
    /// <summary>
    /// Lua-facing overload. A new scene name takes the full DoChangeScene path. The same name keeps
    /// the terrain, releases the scene root, clears the air walls and reuses the cached monster set
    /// for monsterSetId, or loads it, before SceneLoadDone.
    /// </summary>
    public override void ChangeScene(int sceneId, string name, int monsterSetId, LuaFunction doneHandler)
    {
        if (isSceneLoadDone)
        {
            isSceneLoadDone = false;
            cDoneHandler = null;
            loadSceneParamCallBack = null;
            loadSceneParam = null;
            luaDoneHandler = doneHandler;
            this.sceneId = sceneId;

            // Hides the main role's life bar during the load; CheckDone and SceneLoadDone show it
            // again.
            SetMainRoleActive(false);

            if (CurSceneName != name)
            {
                DoChangeScene(name, monsterSetId);
            }
            else
            {
                GetSceneRoot().Release();
                AirWallManager.Instance.Clear();
                string path = FileUtility.GetMonsterSetPath(monsterSetId);
                if (monsterDataDic.TryGetValue(path, out monsterData))
                {
                    // Recording the path on a cache hit lets a later change or relogin remove and
                    // dispose this set.
                    this.path = path;
                    AirWallManager.Instance.InitAirWallArea();
                    SceneLoadDone();
                }
                else
                    ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.FOREVER_EXIST, MonsterSetLoadDone1);
            }
        }
    }
    /// <summary>
    /// Does nothing if there is no main role or it has no life bar.
    /// </summary>
    private void SetMainRoleActive(bool isActive)
    {
        if ((ISingleton<EntityManager>.Instance.mainRole != null) && (ISingleton<EntityManager>.Instance.mainRole.lifeBar != null))
        {
            ISingleton<EntityManager>.Instance.mainRole.lifeBar.SetActive(isActive);
        }
    }
    /// <summary>
    /// Overload for C# callers. Unlike the Lua overload, it first disposes the current monster set,
    /// clears scene-scoped cache data and resets loadprogress to 1. In the same-scene case the bar
    /// reaches 5, then 9 if the monster set has to be loaded.
    /// </summary>
    public override void ChangeScene(int sceneId, string name, int monsterSetId, Action<int> doneHandler)
    {
        if (isSceneLoadDone)
        {
            isSceneLoadDone = false;
            cDoneHandler = doneHandler;
            loadSceneParamCallBack = null;
            loadSceneParam = null;
            luaDoneHandler = null;
            this.sceneId = sceneId;

            if (monsterData != null)
            {
                if (path != null)
                {
                    // The entry is removed before Dispose so monsterDataDic never hands back a
                    // disposed set.
                    monsterDataDic.Remove(path);
                    path = null;
                }
                monsterData.Dispose();
                monsterData = null;
            }

            SetMainRoleActive(false);
            ISingleton<CacheManager>.Instance.ClearData(CacheType.UNLOAD_ON_SCENE_CHANGE);
            loadprogress = 1f;
            if (CurSceneName != name)
            {

                DoChangeScene(name, monsterSetId);
            }
            else
            {
                GetSceneRoot().Release();
                AirWallManager.Instance.Clear();
                loadprogress += 4f;
                UpdateLoading.SetSliderValue(loadprogress);
                string path = FileUtility.GetMonsterSetPath(monsterSetId);
                if (monsterDataDic.TryGetValue(path, out monsterData))
                {
                    SceneLoadDone();
                }
                else
                    ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, MonsterSetLoadDone1);
            }
        }
    }
    /// <summary>
    /// Overload whose handler receives param at completion. Unlike the other two, it neither hides
    /// the life bar nor clears the air walls before the same-scene path.
    /// </summary>
    public override void ChangeScene(int sceneId, string name, int monsterSetId, ChangeSceneParamDelegate doneHandler, object param)
    {
        if (isSceneLoadDone)
        {
            isSceneLoadDone = false;

            cDoneHandler = null;
            luaDoneHandler = null;
            loadSceneParamCallBack = doneHandler;
            loadSceneParam = param;

            this.sceneId = sceneId;
            if (CurSceneName != name)
            {

                DoChangeScene(name, monsterSetId);
            }
            else
            {
                GetSceneRoot().Release();
                string path = FileUtility.GetMonsterSetPath(monsterSetId);
                if (monsterDataDic.TryGetValue(path, out monsterData))
                {
                    SceneLoadDone();
                }
                else
                    ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, MonsterSetLoadDone1);
            }
        }
    }
    /// <summary>
    /// Completion of a same-scene monster set load: it caches the set by path, rebuilds the air
    /// wall area and calls SceneLoadDone directly, because the terrain and items already exist.
    /// </summary>
    void MonsterSetLoadDone1(LoadData data)
    {
        LuaBytes lb = data.data as LuaBytes;
        monsterData = MonsterSetUtility.GetMonsterSet(lb);
        path = data.path;
        monsterDataDic[data.path] = monsterData;
        AirWallManager.Instance.InitAirWallArea();
        loadprogress += 4f;
        UpdateLoading.SetSliderValue(loadprogress);
        SceneLoadDone();
    }
    /// <summary>
    /// Runs only once: it sets the flag, gives CheckDone the chance to finish a load that was
    /// waiting only on skill data, and then reports the stage to ResourceLoadManager.
    /// </summary>
    public void LoadSkillData()
    {
        if (skillDataLoaded)
            return;
        skillDataLoaded = true;
        CheckDone();
        ISingleton<ResourceLoadManager>.Instance.UpdateLoad(ResourceLoadManager.ResType.RESTYPE_SKILLDATA);
    }
    /// <summary>
    /// Loads the story config bytes; StoryDoneHandler passes them to StoryManager.
    /// </summary>
    public void LoadStoryData()
    {
        string path = FileUtility.GetStoryAssetPath("stories_config");
        ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, StoryDoneHandler);
    }
    /// <summary>
    /// Returns the loader to a state with no scene loaded. Emptying CurSceneName and lastGroupName
    /// makes the next ChangeScene take the full path and treat the group as new. Setting
    /// isSceneLoadDone to true lets that call through. The monster set, terrain, static items,
    /// scene bundles, fly points and several global managers are torn down before AppRoot is
    /// initialised again.
    /// </summary>
    public void ClearSceneOnRelogin()
    {
        luaDoneHandler = null;
        isSceneLoadDone = true;
        sceneId = 0;
        cDoneHandler = null;
        loadSceneParamCallBack = null;
        loadSceneParam = null;
        if (monsterData != null)
        {
            if (path != null)
            {
                monsterDataDic.Remove(path);
                path = null;
            }
            monsterData.Dispose();
            monsterData = null;
        }
        lastGroupName = string.Empty;
        CurSceneName = string.Empty;
        hasTerrainData = false;
        ISingleton<EntityManager>.Instance.ReleaseAll();
        AirWallManager.Instance.Clear();
        ISingleton<FlyPointManager>.Instance.Dispose();
        SoundManager.instance.StopBGM(0.5f);
        StaticItemManager.Instance.Clear();
        ClearFlyPoint();
        CommandManager.Instance.Clear();
        if (showingTerrain != null)
        {
            GameObject.DestroyImmediate(showingTerrain);
            showingTerrain = null;
        }
        DestroyStaticItem();
        ClearSceneAsset();
        ChangeGroup = true;
        if (itemsRoot != null)
        {
            GameObject.DestroyImmediate(itemsRoot);
            itemsRoot = null;
        }
        if (terrainData != null)
        {
            CacheManager.Instance.ClearDateDic(terrainData.path);
            terrainData.Dispose();
            terrainData = null;
        }
        ISingleton<CacheManager>.Instance.ClearData(CacheType.UNLOAD_ON_SCENE_CHANGE);

        TimerManager.Instance.Dispose();
        LifebarMananger.Instance.ClearAllLifeBar();
        StaticItemManager.Instance.Dispose();
        PlayerRenderManager.Instance.Dispose();
        SoundManager.instance.Clear();
        PathfindingEffectManager.Instance.Clear();
        EventManager.Instance.Clear();

        AppRoot.GetInstance().Init();
        AppRoot.GetInstance().sceneCommander.preSceneid = 0;
        GetSceneRoot().m_tick = 0;
    }
    /// <summary>
    /// Starts the terrain bundle load for the scene; OnSceneLoadDone receives it.
    /// </summary>
    void LoadScene(string sceneName)
    {
        ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetSceneFilePath(sceneName), 2, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE, OnSceneLoadDone);
    }
    /// <summary>
    /// Unloads each bundle in SceneRoot.m_sceneAsset, including objects loaded from it, and drops
    /// its key from m_assetList. Entries with a null or empty key are only logged, but the final
    /// Clear drops them too.
    /// </summary>
    void ClearSceneAsset()
    {
        foreach (KeyValuePair<string, AssetBundle> kvp in SceneRoot.Instance.m_sceneAsset)
        {
            if (kvp.Key != null && kvp.Key != string.Empty)
            {
                AssetBundle ab = kvp.Value;
                if (ab != null)
                {
                    Debug.Log("ab----" + ab.name);
                    Debug.Log("ab----" + kvp.Key);



                    if (ab != null)
                        ab.Unload(true);

                    SceneRoot.Instance.m_assetList.Remove(kvp.Key);
                }

            }
            else
                Debug.Log("ab----" + kvp.Key);
        }
        SceneRoot.Instance.m_sceneAsset.Clear();
    }

    /// <summary>
    /// Compares the current scene's group with lastGroupName. A different group destroys the static
    /// items, unloads the scene bundles and sets ChangeGroup. The same group destroys only the
    /// static items and clears ChangeGroup, so the group's common items stay loaded. A scene with
    /// no group, or no config yet, sets ChangeGroup.
    /// </summary>
    void ClearGroupItem()
    {
        string strGroupName = string.Empty;
        if (sceneDataConfig != null && sceneDataConfig.sceneNamesDic.TryGetValue(CurSceneName, out strGroupName))
        {
            if (strGroupName != null && strGroupName != lastGroupName)
            {

                lastGroupName = strGroupName;
                DestroyStaticItem();
                ClearSceneAsset();
                ChangeGroup = true;
            }
            else
            {
                DestroyStaticItem();
                ChangeGroup = false;
            }
        }
        else
            ChangeGroup = true; ;
    }
    /// <summary>
    /// Full scene change: it disposes the old monster set, air walls, terrain, grid data, items
    /// root and terrain data, then records the new name. Config and item loading run from here, and
    /// the monster set loads at the same time; whichever callback completes last lets CheckDone go
    /// ahead.
    /// </summary>
    void DoChangeScene(string sceneName, int monsterSetId)
    {
        if (monsterData != null)
        {
            if (path != null)
            {
                monsterDataDic.Remove(path);
                path = null;
            }
            monsterData.Dispose();
            monsterData = null;
        }

        AirWallManager.Instance.Clear();

        if (showingTerrain != null)
        {
            GameObject.DestroyImmediate(showingTerrain);
            showingTerrain = null;
        }

        SceneRoot.GetInstance().ClearGridDate();

        if (itemsRoot != null)
        {
            GameObject.DestroyImmediate(itemsRoot);
            itemsRoot = null;
        }
        if (terrainData != null)
        {
            CacheManager.Instance.ClearDateDic(terrainData.path);
            terrainData.Dispose();
            terrainData = null;
        }
        // Must be set before ClearGroupItem and the item loads, because they look up the group by
        // CurSceneName.
        CurSceneName = sceneName;
        Singleton<AtlasManager>.instance.OnChangeScene();
        ISingleton<CacheManager>.Instance.ClearData(CacheType.UNLOAD_ON_SCENE_CHANGE);
        GetSceneRoot().Release();
        UpdateLoading.SetSliderValue(loadprogress);
        // The config is read only once: GroupCommon.txt first, then the binary group file, and
        // both are cached as FOREVER_EXIST. Later changes go straight to ClearGroupItem and
        // DoLoadItemCommon.
        if (sceneDataConfig == null)
        {
            string path = FileUtility.GetSceneGroupCommonFilePath(C_E_GroupCom);
            ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.TXT, CacheType.FOREVER_EXIST, GroupCommonLoadDone);
        }
        else
        {
            ClearGroupItem();
            DoLoadItemCommon();
        }
        string monsterPath = FileUtility.GetMonsterSetPath(monsterSetId);

        // The old set was removed from the dictionary above, so a hit here can only be another
        // cached set. CheckDone still waits for the terrain, items and skill data.
        if (monsterDataDic.TryGetValue(monsterPath, out monsterData))
        {
            CheckDone();
        }
        else
            ISingleton<CacheManager>.Instance.LoadAsset(monsterPath, 2, AssetType.BYTES, CacheType.UNLOAD_ON_SCENE_CHANGE, MonsterSetLoadDone);
    }
    void StoryDoneHandler(LoadData data)
    {
        LuaBytes lb = data.data as LuaBytes;
        Singleton<StoryManager>.instance.LoadDatas(lb.GetBytes());
        ISingleton<ResourceLoadManager>.Instance.UpdateLoad(ResourceLoadManager.ResType.RESTYPE_STORY);
    }
    public Dictionary<string, string> GroupComDic = new Dictionary<string, string>();
    string lastGroupName = string.Empty;
    string CurSceneName = string.Empty;
    Dictionary<string, GameObject> itemDic = new Dictionary<string, GameObject>();
    /// <summary>
    /// Parses entries of the form name,id separated by ';' into GroupComDic. For example,
    /// "city1,0000;office,0000;" splits into two entries and a trailing empty string, which is
    /// skipped, giving GroupComDic["city1"] = "0000". A name already present keeps its first id.
    /// </summary>
    public void ReadCommon(string txt)
    {
        /*
         * portDungeon1,0000;
         * portDungeon2,0000;
         * faction1,0000;
         * city1,0000;
         * office,0000;
         * world1,0000;
         */
        string s = txt;
        string[] ss = s.Split(new char[] { ';' });
        foreach (string i in ss)
        {
            if (i != string.Empty)
            {
                // An entry with no comma has no ii[1], so the indexing throws.
                string[] ii = i.Split(new char[] { ',' });
                if (!GroupComDic.ContainsKey(ii[0]))
                    GroupComDic.Add(ii[0], ii[1]);
            }
        }
    }
    /// <summary>
    /// Decodes the group config, then starts the item chain that DoChangeScene skipped while the
    /// config was still missing.
    /// </summary>
    void GroupConfigLoadDone(LoadData data)
    {
        LuaBytes lb = data.data as LuaBytes;
        sceneDataConfig = GetConfigData(lb.GetBytes());

        ClearGroupItem();
        DoLoadItemCommon();
    }

    /// <summary>
    /// 群体数据 
    /// </summary>
    void GroupCommonLoadDone(LoadData data)
    {
        // ToString on the text asset yields the name,id list that ReadCommon parses; only after
        // that is the binary group config requested.
        string txt = data.data.ToString();
        ReadCommon(txt);

        string path = FileUtility.GetSceneConfigPath(C_E_Config);
        ISingleton<CacheManager>.Instance.LoadAsset(path, 2, AssetType.BYTES, CacheType.FOREVER_EXIST, GroupConfigLoadDone);
    }

    /// <summary>
    /// 加载场景群体数据列表
    /// </summary>
    public void LoadItemCommonCall(int t)
    {
        // Any nonzero t continues the load with the terrain bundle and the group item bundles;
        // zero starts nothing.
        if (t != 0)
        {
            LoadScene(CurSceneName);
            DoLoadSceneItems();
        }
    }
    /// <summary>
    /// When the scene's group is new and non-empty, its common items are fetched through SceneRoot,
    /// with "0000" used when GroupComDic has no id for it. Any other case continues straight to
    /// LoadItemCommonCall(1).
    /// </summary>
    public void DoLoadItemCommon()
    {
        if (sceneDataConfig != null)
        {
            string strGroupName = string.Empty;

            if (sceneDataConfig.sceneNamesDic.TryGetValue(CurSceneName, out strGroupName))
            {
                if (strGroupName != string.Empty && ChangeGroup)
                {

                    string groupid = string.Empty;
                    if (!GroupComDic.TryGetValue(strGroupName, out groupid))
                    {
                        groupid = "0000";
                    }
                    SceneRoot.GetInstance().LoadCommonSceneItem(strGroupName, groupid, LoadItemCommonCall);
                }
                else
                {
                    LoadItemCommonCall(1);
                }
            }
            else
                LoadItemCommonCall(1);
        }
    }
    /// <summary>
    /// Loads every bundle listed for the current scene's group and sets itemCount to the list size
    /// first, so the last GroupItemsLoadDone brings it to zero. A list of 3 bundles gives itemCount
    /// 3, 2, 1 and then 0, and CheckDone runs on the third callback.
    /// </summary>
    public void DoLoadSceneItems()
    {
        if (sceneDataConfig != null)
        {
            string strGroupName = string.Empty;
            if (sceneDataConfig.sceneNamesDic.TryGetValue(CurSceneName, out strGroupName))
            {
                if (strGroupName != null)
                {

                    ISingleton<CacheManager>.Instance.ClearData(CacheType.UNLOAD_ON_SCENE_CHANGE);
                    List<string> itemList = null;
                    sceneDataConfig.itemNamesDic.TryGetValue(strGroupName, out itemList);
                    //加载场景分组共享的资源
                    if (itemList != null)
                    {
                        itemCount = itemList.Count;
                        itemDic.Clear();
                        if (itemCount > 0)
                        {
                            for (int i = 0; i < itemList.Count; i++)
                            {
                                ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetSceneFilePath(itemList[i]), 2, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE, GroupItemsLoadDone);
                            }
                        }
                        else
                        {

                            // An empty list still passes through GroupItemsLoadDone once;
                            // itemCount becomes -1, which meets the zero-or-below test in
                            // CheckDone.
                            GroupItemsLoadDone(null);
                        }
                    }
                }
                else
                {
                    CheckDone();
                }
            }

        }
    }
    /// <summary>
    /// Binary layout: an int group count, then for each group its name, an int item count with that
    /// many bundle names, and an int scene count with that many scene names. For example, 1, "g",
    /// 2, "a", "b", 1, "s" gives itemNamesDic["g"] = [a, b] and sceneNamesDic["s"] = "g". A scene
    /// listed under two groups ends up with the later one.
    /// </summary>
    private ConfigData GetConfigData(byte[] bytes)
    {
        BytesReader reader = new BytesReader(bytes);
        ConfigData cd = new ConfigData();
        int groupCount = reader.ReadInt();
        for (int i = 0; i < groupCount; ++i)
        {
            string groupName = reader.ReadString();
            List<string> items = new List<string>();
            cd.itemNamesDic[groupName] = items;
            int itemCount = reader.ReadInt();
            for (int j = 0; j < itemCount; ++j)
            {
                items.Add(reader.ReadString());
            }
            int sceneCount = reader.ReadInt();
            for (int j = 0; j < sceneCount; ++j)
            {
                cd.sceneNamesDic[reader.ReadString()] = groupName;
            }
        }
        return cd;
    }
    /// <summary>
    /// Keeps the terrain bundle for DoLoadTerrain, moves the progress bar by 4 and tests for
    /// completion.
    /// </summary>
    private void OnSceneLoadDone(LoadData data)
    {
        terrainData = data;
        loadprogress += 4f;
        UpdateLoading.SetSliderValue(loadprogress);
        CheckDone();
    }
    /// <summary>
    /// Registers prefabs from a group bundle in itemDic by name. If the bundle's main item is a
    /// Material, every GameObject sub item gets it as its shared material. Otherwise the main
    /// item's AssetItemObject is registered under its own name. A name loaded twice keeps the later
    /// object.
    /// </summary>
    private void GroupItemsLoadDone(LoadData data)
    {
        itemCount--;
        if (data != null)
        {
            ItemsAssetRootObject item = data.data as ItemsAssetRootObject;

            if (item != null)
            {
                Material mat = item.mainItem as Material; ;
                if (mat != null)
                {
                    for (int i = 0; i < item.subItems.Count; ++i)
                    {
                        GameObject go = item.subItems[i] as GameObject;
                        if (go != null)
                        {
                            go.renderer.sharedMaterial = mat;
                            itemDic[item.subItems[i].name] = go;
                        }
                    }
                }
                else
                {
                    AssetItemObject assetItemObject = item.mainItem as AssetItemObject;
                    if (assetItemObject != null)
                    {
                        itemDic[assetItemObject.name] = assetItemObject.gameObject;
                    }
                }
            }
        }
        // The countdown reaching zero or below marks the final bundle; CheckDone runs before the
        // progress bar moves.
        if (itemCount <= 0)
        {

            CheckDone();
            loadprogress += 4f;
            UpdateLoading.SetSliderValue(loadprogress);
        }
    }

    public GridData GetGridData()
    {
        return gridData;
    }
    public MonsterSet CurMonsterSet
    {
        get { return monsterData; }
    }
    /// <summary>
    /// Completion of a full-change monster set load: it caches the set by path and rebuilds the air
    /// walls, but leaves completion to CheckDone, since the terrain may still be loading.
    /// </summary>
    private void MonsterSetLoadDone(LoadData data)
    {
        LuaBytes lb = data.data as LuaBytes;
        monsterData = MonsterSetUtility.GetMonsterSet(lb);
        path = data.path;
        monsterDataDic[data.path] = monsterData;
        AirWallManager.Instance.InitAirWallArea();
        CheckDone();
    }
    /// <summary>
    /// DoLoadTerrain must come before SetGridData, because it is what replaces gridData from the
    /// map data; the grid handed to SceneRoot is then the new one.
    /// </summary>
    private void CheckDone()
    {
        if (monsterData != null && terrainData != null && itemCount <= 0 && skillDataLoaded)
        {
            DoLoadTerrain();
            DoLoadMonseter();
            SceneRoot.Instance.SetGridData(gridData);
            SceneLoadDone();
            SetMainRoleActive(true);
        }
    }
    private void DoLoadMonseter()
    {
        ISingleton<EntityManager>.Instance.SetMonstersetData(monsterData);
    }
    /// <summary>
    /// Instances in itemList are destroyed with Destroy, which is deferred. The originals in
    /// itemDic are destroyed at once with asset destruction allowed. Unused assets are then
    /// unloaded and a forced generation-0 collection runs.
    /// </summary>
    private void DestroyStaticItem()
    {
        int count = itemList.Count;
        for (int i = 0; i < count; ++i)
        {
            GameObject.Destroy(itemList[i]);
        }
        itemList.Clear();
        count = itemDic.Count;
        foreach (KeyValuePair<string, GameObject> kvp in itemDic)
        {
            GameObject.DestroyImmediate(kvp.Value, true);
        }
        itemDic.Clear();
        Resources.UnloadUnusedAssets();
        GC.Collect(0, GCCollectionMode.Forced);
    }
    void CreatTerrain()
    {
    }
    /// <summary>
    /// Reads and discards count sub-object records, each a rotation, position, scale and static
    /// flag, with a lightmap index and tiling offset when the flag is true. The layout must match
    /// the sub-object loop in DoLoadTerrain, or later reads go out of step.
    /// </summary>
    private void SkipSubObjects(BytesReader reader, int count)
    {
        for (int j = 0; j < count; j++)
        {
            reader.ReadQuaternion();
            reader.ReadVector3();
            reader.ReadVector3();
            if (reader.ReadBoolean())
            {
                reader.ReadInt();
                reader.ReadVector4();
            }
        }
    }
    void DoLoadTerrain()
    {
        // Nothing is built unless the terrain bundle holds a TerrainAssetRootObject.
        TerrainAssetRootObject trobj = terrainData.data as TerrainAssetRootObject;
        if (trobj != null)
        {
            showingTerrain = GameObject.Instantiate(trobj.mainItem) as GameObject;

            showingTerrain.name = trobj.mainItem.name;
            showingTerrain.layer = 8;
            itemsRoot = new GameObject();
            itemsRoot.name = "StaticItems";
            itemsRoot.layer = 8;
            LightmapSettings.lightmapsMode = trobj.lightmapsMode;
            // Lightmaps are built as pairs by index from lightmapFar and lightmapNear, so
            // lightmapNear needs at least as many entries.
            if (trobj.lightmapFar != null && trobj.lightmapFar.Length > 0)
            {
                List<LightmapData> lightmapsList = new List<LightmapData>();
                for (int i = 0; i < trobj.lightmapFar.Length; ++i)
                {
                    LightmapData lightmapItem = new LightmapData();
                    lightmapItem.lightmapFar = trobj.lightmapFar[i];
                    lightmapItem.lightmapNear = trobj.lightmapNear[i];
                    lightmapsList.Add(lightmapItem);
                }
                LightmapSettings.lightmaps = lightmapsList.ToArray();
            }
            if (trobj.mapData != null)
            {
                Debug.Log("MapData:" + trobj.mainItem.name);
                BytesReader reader = new BytesReader(trobj.mapData);
                // The map data is read strictly in order: the fog block, then the optional grid,
                // then the root transform and two item sections.
                RenderSettings.fog = reader.ReadBoolean();

                if (RenderSettings.fog == true)
                {
                    RenderSettings.fogColor = reader.ReadColor();
                    RenderSettings.fogMode = (FogMode)reader.ReadInt();
                    RenderSettings.fogDensity = reader.ReadFloat();
                    RenderSettings.fogStartDistance = reader.ReadFloat();
                    RenderSettings.fogEndDistance = reader.ReadFloat();
                    // Ambient light, halo, flare and skybox are read and set only when fog is on,
                    // so the stream carries them only in that case.
                    RenderSettings.ambientLight = reader.ReadColor();
                    RenderSettings.haloStrength = reader.ReadFloat();
                    RenderSettings.flareStrength = reader.ReadFloat();
                    RenderSettings.flareFadeSpeed = reader.ReadFloat();
                    RenderSettings.skybox = trobj.fogSkyboxMaterial;
                }
                // Grid data is replaced only when the map has it; otherwise the previous gridData
                // remains.
                hasTerrainData = reader.ReadBoolean();
                if (hasTerrainData)
                {
                    if (gridData != null)
                    {
                        gridData.Dispose();
                        gridData = null;
                    }
                    gridData = TerrainDataUtility.GetMapData(reader);
                }


                Quaternion rot = reader.ReadQuaternion();
                Vector3 pos = reader.ReadVector3();
                Vector3 scale = reader.ReadVector3();
                // This local shadows the itemCount field, so the pending bundle counter is not
                // touched here.
                int itemCount = reader.ReadInt();
                for (int i = 0; i < itemCount; ++i)
                {
                    string name = reader.ReadString();
                    Quaternion lrot = reader.ReadQuaternion();
                    Vector3 lpos = reader.ReadVector3();
                    Vector3 scale1 = reader.ReadVector3();
                    // Every field of the record is read before the name is looked up, so a name
                    // missing from itemDic still leaves the reader aligned for the next record.
                    bool b0 = reader.ReadBoolean();
                    int lmIndex = 0;
                    Vector4 lmTilOff = default(Vector4);
                    if (b0)
                    {
                        lmIndex = reader.ReadInt();
                        lmTilOff = reader.ReadVector4();
                    }
                    GameObject item;
                    if (itemDic.TryGetValue(name, out item))
                    {
                        GameObject go = GameObject.Instantiate(item) as GameObject;
                        go.name = item.name;
                        if (itemsRoot != null)
                        {
                            go.layer = 8;
                            GlobeUtility.SetAllTransFormLayer(go, go.layer);
                            UIUtility.AddChild(itemsRoot, go, false, false);
                        }
                        itemList.Add(go);
                        Transform trans = go.transform;
                        trans.rotation = lrot;
                        trans.position = lpos;
                        trans.localScale = scale1;
                        go.isStatic = b0;
                        if (b0)
                        {
                            Renderer render = go.renderer;
                            // A static item without a renderer keeps its transform and static flag
                            // but gets no lightmap settings.
                            if (render == null)
                                continue;
                            render.lightmapIndex = lmIndex;
                            render.lightmapTilingOffset = lmTilOff;
                        }
                    }
                }
                // The second section holds composite items: a name, then a transform only when the
                // name is known, then a count of sub-object records.
                itemCount = reader.ReadInt();
                for (int i = 0; i < itemCount; ++i)
                {
                    string name = reader.ReadString();
                    if (name.Contains("map_1111_zhucheng07"))
                    {
                        Debug.Log("111");
                    }
                    GameObject itemPrefab;
                    // For known names the transform comes after instantiation. The unknown-name
                    // branch below reads the same transform and count anyway, so the stream stays
                    // aligned.
                    if (itemDic.TryGetValue(name, out itemPrefab))
                    {
                        GameObject go = GameObject.Instantiate(itemPrefab) as GameObject;
                        go.name = itemPrefab.name;
                        itemList.Add(go);
                        if (itemsRoot != null)
                        {
                            go.layer = 8;
                            GlobeUtility.SetAllTransFormLayer(go, go.layer);
                            UIUtility.AddChild(itemsRoot, go, false, false);
                        }
                        Quaternion lrot = reader.ReadQuaternion();
                        Vector3 lpos = reader.ReadVector3();
                        Vector3 scale1 = reader.ReadVector3();
                        go.transform.rotation = lrot;
                        go.transform.position = lpos;
                        go.transform.localScale = scale1;
                        // Sub-object records with no AssetItemObject on the instance are read and
                        // discarded by SkipSubObjects.
                        int obj_count = reader.ReadInt();
                        if (obj_count > 0)
                        {
                            AssetItemObject subItem = go.GetComponent<AssetItemObject>();
                            if (subItem != null)
                            {
                                for (int j = 0; j < obj_count; j++)
                                {
                                    lrot = reader.ReadQuaternion();
                                    lpos = reader.ReadVector3();
                                    scale1 = reader.ReadVector3();
                                    bool b0 = reader.ReadBoolean();
                                    int lmIndex = 0;
                                    Vector4 lmTilOff = default(Vector4);
                                    if (b0)
                                    {
                                        lmIndex = reader.ReadInt();
                                        lmTilOff = reader.ReadVector4();
                                    }
                                    // Records beyond subItem.itemList are read but not applied,
                                    // and null list entries are skipped after their record is
                                    // read.
                                    if (j < subItem.itemList.Count)
                                    {
                                        GameObject go1 = subItem.itemList[j];
                                        if (go1 == null)
                                            continue;
                                        Transform trans = subItem.itemList[j].transform;
                                        trans.rotation = lrot;
                                        trans.position = lpos;
                                        trans.localScale = scale1;
                                        trans.gameObject.isStatic = b0;
                                        if (b0)
                                        {
                                            Renderer render = trans.renderer;
                                            if (render != null)
                                            {
                                                render.lightmapIndex = lmIndex;
                                                render.lightmapTilingOffset = lmTilOff;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                                SkipSubObjects(reader, obj_count);
                        }
                    }
                    else
                    {
                        // An unknown name still carries a transform and a sub-object count, which
                        // are consumed here.
                        reader.ReadQuaternion();
                        reader.ReadVector3();
                        reader.ReadVector3();
                        SkipSubObjects(reader, reader.ReadInt());
                    }
                }
                // The root gets the map's rotation, position and scale after its children are
                // placed. Its MeshFilter and MeshRenderer are replaced with fresh ones before
                // StaticBatchingUtility.Combine merges the static children under it.
                if (itemsRoot != null)
                {
                    itemsRoot.transform.rotation = rot;
                    itemsRoot.transform.position = pos;
                    itemsRoot.transform.localScale = scale;
                    MeshFilter mf = itemsRoot.GetComponent<MeshFilter>();
                    MeshRenderer mr = itemsRoot.GetComponent<MeshRenderer>();
                    if (mf != null)
                    {
                        GameObject.DestroyImmediate(mf);
                    }
                    if (mr != null)
                    {
                        GameObject.DestroyImmediate(mr);
                    }
                    itemsRoot.AddComponent<MeshFilter>();
                    itemsRoot.AddComponent<MeshRenderer>();
                    StaticBatchingUtility.Combine(itemsRoot);
                }
            }
        }
    }
    public class FLYINFO
    {
        public int FlySrcID;
        public int FlyDesID;
        public FLYINFO(int srcid, int destid)
        {
            FlySrcID = srcid;
            FlyDesID = destid;
        }
    }
    /// <summary>
    /// Unity's overloaded equality makes a destroyed FlyPoints compare equal to null, so
    /// InitFlyPoint creates a new container after this.
    /// </summary>
    void ClearFlyPoint()
    {
        if (FlyPoints != null)
        {
            NGUITools.DestroyChildren(FlyPoints.gameObject.transform);
            GameObject.DestroyImmediate(FlyPoints);
        }
        m_dicFlyPoints.Clear();
    }
    /// <summary>
    /// Rebuilds one trigger object per fly point of the current monster set, reusing the container
    /// if it still exists. A duplicate guid makes m_dicFlyPoints.Add throw.
    /// </summary>
    void InitFlyPoint()
    {
        if (FlyPoints != null)
        {
            NGUITools.DestroyChildren(FlyPoints.gameObject.transform);
        }
        else
        {
            FlyPoints = new GameObject("FlyPonts");
            FlyPoints.transform.position = Vector3.zero;
            FlyPoints.transform.localRotation = Quaternion.identity;
            FlyPoints.transform.localScale = new Vector3(1, 1, 1);
        }

        m_dicFlyPoints.Clear();
        for (int i = 0; i < CurMonsterSet.flyPoints.Count; ++i)
        {
            FLYPointExample tmp = CurMonsterSet.flyPoints[i];
            GameObject go = new GameObject("flypoint");
            UIUtility.AddChild(FlyPoints, go);
            go.transform.position = tmp.position;
            EventTriggerFLY eft = go.AddComponent<EventTriggerFLY>();
            eft.m_ID = tmp.guid;
            eft.m_CoolDown = tmp.coolDown;
            eft.m_MaxHeight = tmp.maxHeight;
            eft.m_Speed = tmp.speed;
            eft.m_State = tmp.state;
            eft.targetid = tmp.targetGuid;
            eft.m_TriggerRadius = tmp.triggerRadius;
            eft.nSoundEffectID = tmp.nsoundEffectID;
            eft.pingtaiId = tmp.value;
            // Groups trigger guids by their pingtaiId.
            if (!m_dicFlyID.ContainsKey(eft.pingtaiId))
            {
                m_dicFlyID.Add(eft.pingtaiId, new List<int>());
            }
            m_dicFlyID[eft.pingtaiId].Add(eft.m_ID);
            m_dicFlyPoints.Add(eft.m_ID, go);
        }
        // Targets are resolved only after every point exists, so a point can aim at one created
        // later in the list. A targetid of 0, or an id with no point, leaves target unset.
        foreach (var item in m_dicFlyPoints)
        {
            EventTriggerFLY tmp = item.Value.GetComponent<EventTriggerFLY>();
            if (tmp.targetid != 0)
            {
                if (m_dicFlyPoints.ContainsKey(tmp.targetid))
                    tmp.target = m_dicFlyPoints[tmp.targetid].transform;
            }
        }
    }
    /// <summary>
    /// isSceneLoadDone is set before the callbacks run, so a handler can start the next
    /// ChangeScene. Each handler is cleared before its call so it fires only once per change.
    /// </summary>
    private void SceneLoadDone()
    {
        // The ShaderFix component is added to the items root only if it is missing. Fly points are
        // rebuilt from CurMonsterSet on every completion, including same-scene changes.
        isSceneLoadDone = true;
        if (itemsRoot != null)
        {
            ShaderFix sf = itemsRoot.GetComponent<ShaderFix>();
            if (sf == null)
            {
                itemsRoot.AddComponent<ShaderFix>();
            }
        }
        InitFlyPoint();
        SetMainRoleActive(true);
        LuaFunction luaHandler = luaDoneHandler;
        Action<int> cHandler = cDoneHandler;
        ChangeSceneParamDelegate paramHandler = loadSceneParamCallBack;
        object param = loadSceneParam;
        int doneSceneId = sceneId;
        luaDoneHandler = null;
        cDoneHandler = null;
        loadSceneParamCallBack = null;
        loadSceneParam = null;
        // Handlers run in the order Lua, Action, then param; each ChangeScene overload sets only
        // one of them.
        if (luaHandler != null)
        {
            luaHandler.Call();
        }
        if (cHandler != null)
        {
            cHandler(doneSceneId);
        }
        if (paramHandler != null)
        {
            paramHandler(param);
        }
    }
    /// <summary>
    /// List of FLYINFO pairs, each holding a source and a destination id.
    /// </summary>
    public List<FLYINFO> m_ListFlyInfo = new List<FLYINFO>();
    /// <summary>
    /// Fly point objects keyed by trigger guid; InitFlyPoint fills it, and ClearFlyPoint empties
    /// it.
    /// </summary>
    public Dictionary<int, GameObject> m_dicFlyPoints = new Dictionary<int, GameObject>();
    /// <summary>
    /// Lists of trigger guids keyed by pingtaiId; InitFlyPoint adds to it.
    /// </summary>
    public Dictionary<int, List<int>> m_dicFlyID = new Dictionary<int, List<int>>();
}
