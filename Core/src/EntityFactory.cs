/*
 * Creates, loads and re-skins game entities for the scene and for UI previews, working through
 * asynchronous asset loads. CreateEntity attaches the Entity subclass that matches the type,
 * either to a pooled GameObject or, for the main role and follow spirit, to a new one. It applies
 * visibility caps and queues the entity in itemDic under its model path before requesting the
 * bundle. OnLoadItemDone then hands each finished load to the oldest waiting entity for that path,
 * and OnLoadDone instantiates the model, fetching a separate animation bundle when the model has
 * no Idle clip. InitItem finishes every path with collider, life bar, skins, X-ray material and
 * callbacks. Model swaps are queued by ChangeEntityModel and started one at a time by fixedupdate,
 * with CurModleGid and isChangeIng marking the running request until its load callback releases
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;
using Core.Manager;
using static DBTables;
using static GlobeDefine;

public class EntityFactory
{
    /// <summary>
    /// Set once by the constructor and invoked by InitItem for every entity whose setup completes,
    /// just before item.OnSceneItemLoaded.
    /// </summary>
    System.Action<Entity> onItemCreate
        ;
    /// <summary>
    /// One queued model-swap request. ChangeEntityModel builds it, ProcessQuene starts it, and
    /// ChangeItemModelDone or OnChangeModelDoneAnimation consumes it. AbortChange drops it when the
    /// entity, its data or the asset path is missing.
    /// </summary>
    public class ChangeEntitiyParam
    {
        public  Entity item;
        public  string assetName;
        /// <summary>
        /// Written into EntityData.defaultSkinId by ChangeRealEntityModel and passed to
        /// ChangeRoleSkin when the new model is in place.
        /// </summary>
        public  int skinIndex;
        /// <summary>
        /// When null, ChangeRealEntityModel replaces it with the new assetName, so weapons are
        /// looked up in the body asset.
        /// </summary>
        public  string weaponAssetName;
        public  int weaponIndex;
        public  int weaponSkinIndex;
        public  bool isChangeClips; //是否需要改变模型动作文件
        /// <summary>
        /// Invoked at most once: both completion callbacks call it and then set it to null.
        /// </summary>
        public System.Action<Entity> onChangeDone;
        /// <summary>
        /// Set true by ProcessQuene when the request starts. It is cleared by AbortChange or after
        /// the load callbacks finish. While it is true for the CurModleGid entry, ProcessQuene
        /// starts nothing new.
        /// </summary>
        public bool isChangeIng;

        /// <summary>
        /// Copies every argument into the matching field. isChangeIng keeps its default of false
        /// until ProcessQuene starts the request.
        /// </summary>
        public ChangeEntitiyParam(Entity item1,
                            string assetName1,
                            int skinIndex1,
                            string weaponAssetName1,
                            int weaponIndex1,
                            int weaponSkinIndex1,
                            bool isChangeClips1,
                            System.Action<Entity> onChangeDone1)
        {
            item = item1;
            assetName = assetName1;
            skinIndex = skinIndex1;
            weaponAssetName = weaponAssetName1;
            weaponIndex = weaponIndex1;
            weaponSkinIndex = weaponSkinIndex1;
            isChangeClips = isChangeClips1;
            onChangeDone = onChangeDone1;
        }
    }
    /// <summary>
    /// Loaded lazily by AddXray on its first main-role call and reused for every later call.
    /// </summary>
    private Material Xraymat;
    /// <summary>
    /// All four components are zero. InitItem assigns this value to ModelTransform.rotation at the
    /// end of setup.
    /// </summary>
    readonly static Quaternion ZeroQuaternion = new Quaternion(0.0f, 0.0f, 0.0f, 0.0f);
    /// <summary>
    /// Source of GameObjects for every entity type except MAIN_ROLE and FOLLOW_SPIRIT. RecycleItem
    /// returns objects to it and Release calls its ReleaseAll.
    /// </summary>
    SceneItemPool pool = new SceneItemPool();
    /// <summary>
    /// Maps a model asset path to the entities waiting for that path's load, in request order. Each
    /// OnLoadItemDone pops the front entry. For example, monsters A then B created on the same path
    /// give [A, B]; the first completed load goes to A and the second to B.
    /// </summary>
    private Dictionary<string, List<Entity>> itemDic = new Dictionary<string,List<Entity>>();

    /// <summary>
    /// Change requests keyed by the id string from ChangeEntityModel. An entry stays until its
    /// change finishes or is aborted, and ProcessQuene reads the CurModleGid entry to decide
    /// whether to wait.
    /// </summary>
    public Dictionary<string, ChangeEntitiyParam> m_ChangeMode_Dic = new Dictionary<string, ChangeEntitiyParam>();
    /// <summary>
    /// Request ids in submission order; ProcessQuene dequeues at most one per call.
    /// </summary>
    public Queue<string> m_changmodeNameDeq = new Queue<string>();
    /// <summary>
    /// Maps the id from getIdByName to the first entity recorded for it by AddItemNew. Later
    /// entities with the same id are ignored.
    /// </summary>
    public Dictionary<int, Entity> m_itemNewDic = new Dictionary<int, Entity>();
    /// <summary>
    /// Counter for request ids. It is incremented before use, so the first request gets "1". It
    /// resets to 0 on reaching Int32.MaxValue - 1.
    /// </summary>
    public int changmodelduqueID = 0;
    public EntityFactory(System.Action<Entity> onItemCreate)
    {
        // The callback is stored only; InitItem is where it fires.
        this.onItemCreate = onItemCreate;
    }

    public void RecycleItem(Entity itemComponent)
    {
        // Entities of type MAIN_ROLE and FOLLOW_SPIRIT were built on new GameObjects by
        // CreateEntity rather than taken from this pool.
        pool.RecycleItem(itemComponent);
    }

    int robotcount = 1;
    //初始化三个职业模型 状态资源 以及 默认名字
   private string[] defaultnames = new string[] { "1001zhanshiAnimation", "1002cikeAnimation", "1003fashiAnimation", "1004mushiAnimation" };
   /// <summary>
   /// Returns the entity component at once, usually before its model has loaded. An empty assetName
   /// is only logged and processing continues. If itemVo is null, no component is attached and null
   /// is returned. An empty model path also returns the component without AI or loading, so
   /// InitItem never runs for it. Entities hidden by the player, spirit or monster caps get a
   /// placeholder model through NotNeedModel. Reused components (isOld) skip the load and go
   /// straight to InitItem. All others are appended to itemDic and their bundle is requested.
   /// </summary>
   public Entity CreateEntity(
        EntityType type,
        string assetName,
        CacheType cacheType,
        EntityData itemVo,
        System.Action<Entity, object> onCreate,
        object param
        )
    {
        if (String.IsNullOrEmpty(assetName))
        {
            DebugPro.LogError(DebugProPriority.SCENE, "AssetName Error, modelId:" + itemVo.modelId + " ,name:" + itemVo.itemName + " ,type:" + itemVo.type);
        }

        bool isOld = false;

        GameObject item = null;

        // Only the main role and follow spirits get a new GameObject; every other type is taken
        // from the pool.
        if (type != EntityType.MAIN_ROLE && type != EntityType.FOLLOW_SPIRIT)
        {
            //主角和追随精灵 不走对象池
            item = pool.GetItem(type, assetName);
            // The pooled object is activated before any component lookup or Init runs on it.
            item.SetActive(true);
        }
        else
        {
            item = new GameObject();
        }

        item.name = assetName;

        //添加脚本
        Entity itemComponent = null;
       
        // item cannot be null here, so the check only matters for itemVo.
        if (item != null && itemVo != null)
        {
            // Stored on the data because InitItem and rendererManager skin changes read the asset
            // name from EntityData.
            itemVo.assetName = assetName;
            // For pooled types, an existing component of the matching class on the reused object
            // is re-initialised rather than added. isOld then makes the method skip the asset load
            // further down and call InitItem directly with the model the object already carries.
            // MAIN_ROLE and FOLLOW_SPIRIT always add a new component because their GameObject is
            // new.
            switch (type)
            {
                case EntityType.FOLLOW_SPIRIT:
                    itemComponent = AddItemComponent<FollowSprit>(item, itemVo);
                    // IRefCounter is added only for follow spirits, call spirits, monsters and
                    // NPCs.
                    UIUtility.AddIfMissing<IRefCounter>(item);
                    break;
                case EntityType.CALL_SPIRIT:
                    itemComponent = item.GetComponent<CallSprit>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<CallSprit>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }
                    UIUtility.AddIfMissing<IRefCounter>(item);
                    break;
                case EntityType.MONSTER:

                    itemComponent = item.GetComponent<Monster>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<Monster>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }
                    UIUtility.AddIfMissing<IRefCounter>(item);
                    break;
                case EntityType.SERVER_ROLE:

                    itemComponent = item.GetComponent<ServerRole>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<ServerRole>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }
                    break;
                case EntityType.MAIN_ROLE:
                    itemComponent = AddItemComponent<MainRole>(item, itemVo);
                    break;
                case EntityType.DEPARTURE_SKILL:
                    itemComponent = item.GetComponent<Bullet>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<Bullet>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }
                    break;
                case EntityType.NPC:
                    itemComponent = item.GetComponent<NPC>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<NPC>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }  
                    UIUtility.AddIfMissing<IRefCounter>(item);
                    break;
                case EntityType.ROBOT:
                    itemComponent = item.GetComponent<Robot>();
                    if (itemComponent == null)
                        itemComponent = AddItemComponent<Robot>(item, itemVo);
                    else
                    {
                        itemComponent.Init(itemVo);
                        isOld = true;
                    }
                    break;
                // Any EntityType not listed above gets a plain Entity component.
                default:
                    {
                        itemComponent = item.GetComponent<Entity>();
                        if (itemComponent == null)
                            itemComponent = AddItemComponent<Entity>(item, itemVo);
                        else
                        {
                            itemComponent.Init(itemVo);
                            isOld = true;
                        }
                        break;
                    }
            }
            // Registered before any of the early returns below, so hidden and placeholder entities
            // also carry the onCreate callback and param.
            itemComponent.SetOnSceneItemLoaded(onCreate, param);
            itemComponent.Camp = itemVo.camp;
            // Setting a component's name renames its GameObject, replacing the bare assetName set
            // above with assetName_guid, for example "hero01_42".
            itemComponent.name = assetName + "_" + itemVo.guid;

            // An empty path skips everything below: no itemDic list, no AI and no load.
            string path = FileUtility.GetModelAssetPath(assetName);
            if (!String.IsNullOrEmpty(path))
            {
                List<Entity> itemList = null;
                // The path's waiting list is created on first use, even when this entity ends up
                // hidden or reused and never joins it.
                if (!itemDic.TryGetValue(path, out itemList))
                {
                    itemList = new List<Entity>();
                    itemDic[path] = itemList;
                }
                // AI is assigned before the visibility checks, so entities that are hidden and
                // given placeholders still get their AI.
                InitAI(itemComponent, type);

                // Other-player cap. The limit comes from the "ScreenRoleCount" value and falls
                // back to 20 when that is null. With a limit of 20 and 20 players already shown,
                // the 21st is recorded in the hide list with its path and data, made invisible and
                // given a placeholder. Otherwise TestOtherPlayerVisible decides.
                if (itemVo.type == EntityType.SERVER_ROLE)
                {
                    if (ISingleton<EntityManager>.Instance.m_ObjOtherPlayerShowList != null)
                    {
                        string screenCount = UIUtility.GetPlayerProfabValue("ScreenRoleCount");
                        int count = 20;
                        if (screenCount != null)
                            count = Convert.ToInt32(screenCount);
                        if (ISingleton<EntityManager>.Instance.m_ObjOtherPlayerShowList.Count >= count)
                        {
                            HidePlayerData data = new HidePlayerData(itemComponent.GID.ToString(), itemComponent.GetVisibleValue());
                            data.ResPath = path;
                            data.InitData = itemVo;
                            if (ISingleton<EntityManager>.Instance.m_ObjOtherPlayerHideList != null)
                                ISingleton<EntityManager>.Instance.m_ObjOtherPlayerHideList.Add(data);
                            itemComponent.SetModelVisible(false);
                            // NotNeedModel also runs InitItem, so a hidden player still gets a
                            // collider, a life bar and the creation callbacks, without its real
                            // model being loaded.
                            NotNeedModel(itemComponent);
                            return itemComponent;
                        }
                    }
                    ISingleton<EntityManager>.Instance.TestOtherPlayerVisible(itemComponent);
                }

                // Follow spirits owned by someone other than the main role are hidden when the
                // main role's isShowFollowEle is false. In WorldBoss scenes the show and hide
                // lists are left untouched, though the spirit is still hidden or shown.
                if (itemVo.type == EntityType.FOLLOW_SPIRIT && itemVo.ownerId != ISingleton<EntityManager>.Instance.mainRole.GID)
                {
                    if (!ISingleton<EntityManager>.Instance.mainRole.GetItemVo().isShowFollowEle)
                    {
                        itemComponent.SetModelVisible(false);
                        NotNeedModel(itemComponent);

                        if (ISingleton<SceneManager>.Instance.CurSceneType != CopySort.WorldBoss)
                            ISingleton<EntityManager>.Instance.m_ObjOtherFollowSpiritHideList.Add(itemComponent);
                        return itemComponent;
                    }
                    else
                    {
                        if (ISingleton<SceneManager>.Instance.CurSceneType != CopySort.WorldBoss)
                            ISingleton<EntityManager>.Instance.m_ObjOtherFollowSpiritShowList.Add(itemComponent);
                    }
                }
                // Same rule as follow spirits, but controlled by isShowCallEle and tracked in the
                // call-spirit show and hide lists.
                if (itemVo.type == EntityType.CALL_SPIRIT && itemVo.ownerId != ISingleton<EntityManager>.Instance.mainRole.GID)
                {
                    if (!ISingleton<EntityManager>.Instance.mainRole.GetItemVo().isShowCallEle)
                    {
                        itemComponent.SetModelVisible(false);
                        NotNeedModel(itemComponent);
                        if (ISingleton<SceneManager>.Instance.CurSceneType != CopySort.WorldBoss)
                            ISingleton<EntityManager>.Instance.m_ObjOtherCallSpiritHideList.Add(itemComponent);
                        return itemComponent;
                    }
                    else
                    {
                        if (ISingleton<SceneManager>.Instance.CurSceneType != CopySort.WorldBoss)
                            ISingleton<EntityManager>.Instance.m_ObjOtherCallSpiritShowList.Add(itemComponent);
                    }
                }

                // Only army and elite monsters count against GlobeDefine.ShowMonsterMax. Bosses
                // and other monster types are never hidden here.
                if (itemVo.type == EntityType.MONSTER)
                {
                    if (itemVo.monstertype == MonsterType.army || itemVo.monstertype == MonsterType.elite)
                    {
                        if (ISingleton<EntityManager>.Instance.m_EnemyShowList != null)
                        {
                            int cout = GlobeDefine.ShowMonsterMax;
                            if (ISingleton<EntityManager>.Instance.m_EnemyShowList.Count >= cout)
                            {

                                HidePlayerData data = new HidePlayerData(itemComponent.GID.ToString(), itemComponent.GetVisibleValue());
                                data.ResPath = path;
                                data.InitData = itemVo;
                                if (ISingleton<EntityManager>.Instance.m_EnemyHideList != null)
                                    ISingleton<EntityManager>.Instance.m_EnemyHideList.Add(data);
                                itemComponent.SetModelVisible(false);
                                // A reused monster over the cap keeps the model its pooled object
                                // already has and is re-initialised. Only a new component gets the
                                // placeholder from NotNeedModel.
                                if (isOld)
                                {
                                    InitItem(itemComponent);
                                    return itemComponent;
                                }
                                NotNeedModel(itemComponent);
                                return itemComponent;
                            }
                            else
                            {
                                ISingleton<EntityManager>.Instance.TestMonsterVisible(itemComponent);
                            }
                        }
                    }
                }
                // A reused component needs no load: InitItem rebuilds collider, life bar and skins
                // around its existing model.
                if (isOld)
                {
                    InitItem(itemComponent);
                    return itemComponent;
                }
                // The entity joins the path's list before LoadAsset is called, so the list already
                // holds it even if OnLoadItemDone runs during the LoadAsset call.
                itemList.Add(itemComponent);
                ISingleton<CacheManager>.Instance.LoadAsset(
                    path,
                    2,
                    AssetType.ASSET_BUNDLE,
                    cacheType,
                    OnLoadItemDone
                );
            }
        }

        return itemComponent;
    }

    /// <summary>
    /// Queues an existing entity for another load of path, using the same itemDic order as
    /// CreateEntity. When the load completes, OnLoadDone destroys whatever ModelGameObject the
    /// entity has, such as a NotNeedModel placeholder, and instantiates the loaded model.
    /// </summary>
    public void ReLoadModel(string path, CacheType cacheType, Entity item)
    {
        List<Entity> itemList = null;
        if (!itemDic.TryGetValue(path, out itemList))
        {
            itemList = new List<Entity>();
            itemDic[path] = itemList;
        }
        itemList.Add(item);
        ISingleton<CacheManager>.Instance.LoadAsset(
            path,
            2,
            AssetType.ASSET_BUNDLE,
            cacheType,
            OnLoadItemDone
        );
    }
    #region UI模型专用
    /// <summary>
    /// Builds a preview entity on a new GameObject, never pooled. UI_MODEL or the enum's zero value
    /// gets a UIModel with base buffs from the elemental row whose pre_model_id is modelId, and a
    /// default skin from the pre_model row with id modelId. STORY_ENTITY gets a StoryEntity.
    /// isPlayShow picks the UI_MODEL AI instead of InitAI. The bundle request is delayed by a 0.01
    /// s timer, while the entity joins itemDic immediately.
    /// </summary>
    public Entity CreateUIEntity(
        EntityType type,
        string assetName,
        CacheType cacheType,
        EntityData itemVo,
        System.Action<Entity, object> onCreate,
        object param,
        EntityManager manager,
        string weaponAssetName,
        int modelId = 0,
        string defaultName = null,
        bool isPlayShow = false)
    {
        if (String.IsNullOrEmpty(assetName))
        {
            DebugPro.LogError(DebugProPriority.SCENE, "AssetName Error, modelId:" + itemVo.modelId + " ,name:" + itemVo.itemName + " ,type:" + itemVo.type);
        }
        GameObject item = new GameObject(assetName);
        Entity itemComponent = null;
        if (item != null && itemVo != null)
        {


            itemVo.assetName = assetName;
            itemVo.assetWeaponName = weaponAssetName;
            string mpath = FileUtility.GetModelAssetPath(assetName);
            pre_model mModel = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", modelId);
                elemental mElement = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "pre_model_id", modelId);
                // Comparing with the literal 0 matches the enum's zero value, which is handled the
                // same as UI_MODEL.
                if (type == EntityType.UI_MODEL || type == 0)
                {
                    itemComponent = AddItemComponent<UIModel>(item, itemVo);
                    UIUtility.AddIfMissing<IRefCounter>(item);
                    //此处添加基础buff
                    if (mElement != null)
                    {
                        // Each entry must be numeric, or Convert.ToInt32 below throws. For
                        // example, a buff_id of "101,102" yields two PBBuff entries with ids 101
                        // and 102, both at level 1.
                        string[] basicBuffs = Models.SplitWithComma(mElement.buff_id);
                        if (basicBuffs.Length > 0)
                        {
                            // The list is replaced, not appended to, and only when at least one id
                            // was found. With no ids, any previous basicBuffList is left as it
                            // was.
                            itemVo.basicBuffList = new List<PBMessage.PBBuff>();
                            for (int i = 0; i < basicBuffs.Length; i++)
                            {
                                PBMessage.PBBuff PbBuff = new PBMessage.PBBuff();
                                PbBuff.buffId = Convert.ToInt32(basicBuffs[i]);
                                PbBuff.level = 1;
                                PbBuff.overTime = -1;
                                itemVo.basicBuffList.Add(PbBuff);
                            }
                        }

                    }
                    // Table pic_id values become indices by subtracting one: pic_id 3 gives
                    // defaultSkinId 2.
                    itemVo.defaultSkinId = mModel.pic_id - 1;
                }
                else if (type == EntityType.STORY_ENTITY)
                {
                    itemComponent = AddItemComponent<StoryEntity>(item, itemVo);
                }

            itemComponent.SetOnSceneItemLoaded(onCreate, param);
            itemComponent.Camp = itemVo.camp;
            itemComponent.name = assetName + "_" + itemVo.guid;
            // With an empty model path, the entity is returned without AI and without any load, so
            // InitItem never runs for it.
            if (!String.IsNullOrEmpty(mpath))
            {
                // Any model already attached to the component is destroyed at once, before the new
                // load is queued.
                if (itemComponent.ModelGameObject != null)
                {
                    MonoBehaviour.DestroyImmediate(itemComponent.ModelGameObject);
                }
               
                List<Entity> itemList = null;
                if (!itemDic.TryGetValue(mpath, out itemList))
                {
                    itemList = new List<Entity>();
                    itemDic[mpath] = itemList;
                }
                // The entity is queued now, though the load is requested on the timer below. The
                // order of CreateUIEntity calls therefore decides which entity receives each
                // completed load for a shared path.
                itemList.Add(itemComponent);
                if (isPlayShow == true)
                {
                    InitUIAI(itemComponent);
                }
                else
                {
                    InitAI(itemComponent, type);
                }
                //加载资源
                ISingleton<TimerManager>.Instance.Add(0.01f, 1, delegate(object s)
                {
                    // Runs once, 0.01 s after scheduling. The closure captures mpath and
                    // cacheType, so later calls cannot change what this request loads.
                    ISingleton<CacheManager>.Instance.LoadAsset(
                    mpath,
                    2,
                     AssetType.ASSET_BUNDLE,
                     cacheType,
                     OnLoadItemDone);
                }, null);
            }
           
        }
        
        return itemComponent;
    }
    #endregion
    /// <summary>
    /// Always attaches UIModel, whatever the type. It takes skin and weapon defaults from two
    /// pre_model rows: the skin from row skinId's pic_id, and the weapon from row weaponId's
    /// weapon_id and weapon_pic, each minus one. For example, pic_id 2, weapon_id 1 and weapon_pic
    /// 3 give skin 1, weapon 0 and weapon skin 2. defaultName is stored so OnLoadDone can find the
    /// fallback animation bundle.
    /// </summary>
    public Entity CreateUIEntity(
        EntityType type,
        string assetName,
        CacheType cacheType,
        EntityData itemVo,
        System.Action<Entity, object> onCreate,
        object param,
        EntityManager manager,
        string weaponAssetName,
        string defaultName,
        int skinId,
        int weaponId
        )
    {
        if (String.IsNullOrEmpty(assetName))
        {
            DebugPro.LogError(DebugProPriority.SCENE, "AssetName Error, modelId:" + itemVo.modelId + " ,name:" + itemVo.itemName + " ,type:" + itemVo.type);
        }
        GameObject item = new GameObject(assetName);
        Core.Manager.ConfigManager cConfigManager = Core.Manager.ISingleton<ConfigManager>.Instance;
        pre_model mPremodel = cConfigManager.CReadItem<pre_model>("pre_model", "id", skinId);
            pre_model mPreWeaponId = cConfigManager.CReadItem<pre_model>("pre_model", "id", weaponId);
            Entity itemComponent = null;

            if (item != null && itemVo != null)
            {


                itemVo.assetName = assetName;
                itemVo.assetWeaponName = weaponAssetName;
                // OnLoadDone only derives a defaultName from the entity name when this is null, so
                // a value passed here takes precedence.
                itemVo.defaultName = defaultName;
                itemVo.defaultSkinId = mPremodel.pic_id - 1;
                itemVo.defaultWeaponId = mPreWeaponId.weapon_id - 1;
                itemVo.defaultWeaponSkinId = mPreWeaponId.weapon_pic - 1;
                string mpath = FileUtility.GetModelAssetPath(assetName);


                itemComponent = AddItemComponent<UIModel>(item, itemVo);

                itemComponent.SetOnSceneItemLoaded(onCreate, param);
                itemComponent.Camp = itemVo.camp;
                itemComponent.name = assetName + "_" + itemVo.guid;

                if (!String.IsNullOrEmpty(mpath))
                {
                    if (itemComponent.ModelGameObject != null)
                    {
                        MonoBehaviour.DestroyImmediate(itemComponent.ModelGameObject);
                    }

                    List<Entity> itemList = null;
                    if (!itemDic.TryGetValue(mpath, out itemList))
                    {
                        itemList = new List<Entity>();
                        itemDic[mpath] = itemList;
                    }
                    itemList.Add(itemComponent);
                    // Unlike the first overload, AI comes from InitAI, which assigns nothing for
                    // UI_MODEL or STORY_ENTITY.
                    InitAI(itemComponent, type);

                    ISingleton<TimerManager>.Instance.Add(0.01f, 1, delegate(object s)
                    {
                        ISingleton<CacheManager>.Instance.LoadAsset(
                        mpath,
                        2,
                         AssetType.ASSET_BUNDLE,
                         cacheType,
                         OnLoadItemDone);
                    }, null);
                }
            }
        return itemComponent;
    }
    /// <summary>
    /// Types not listed here keep whatever AI they already had. A monster with at least one hate
    /// target targets the first one and runs the client-side monster AI; with no hate targets it
    /// gets the server-monster AI.
    /// </summary>
    public void InitAI(Entity item, EntityType type)
    {
        if (type == EntityType.MAIN_ROLE)
        {
            item.SetAI(AI_DEFINE.PLAYER);
        }
        else if (type == EntityType.MONSTER)
        {
            if (item.GetItemVo().hateTargets.Count > 0)
            {
                // GetEntity resolves the first hate-target id to an entity, which becomes the
                // monster's Target.
                item.Target = ISingleton<EntityManager>.Instance.GetEntity(item.GetItemVo().hateTargets[0]);
                item.SetAI(AI_DEFINE.CLIENT_MONSTER);
            }
            else
            {
                item.SetAI(AI_DEFINE.SERVER_MONSTER);
            }
        }
        else if (type == EntityType.SERVER_ROLE)
        {
            item.SetAI(AI_DEFINE.SERVER_ROLE);
        }
        else if (type == EntityType.NPC)
        {
            item.SetAI(AI_DEFINE.NPC);
        }
        else if (type == EntityType.ROBOT)
        {
            item.SetAI(AI_DEFINE.ROBOT);
        }
    }
    public void InitUIAI(Entity item)
    {
        // Used only by CreateUIEntity when isPlayShow is true, to give the preview the UI_MODEL
        // AI.
        item.SetAI(AI_DEFINE.UI_MODEL);
    }
    /// <summary>
    /// Matches a finished load to a waiting entity by its exact path string. The front entity
    /// receives the result and is then removed from the list. A load for a path with no list, or an
    /// empty list, is ignored.
    /// </summary>
    protected void OnLoadItemDone(LoadData data)
    {
        List<Entity> itemList = null;
        if (itemDic.TryGetValue(data.path, out itemList))
        {
            if (itemList.Count > 0)
            {
                OnLoadDone(itemList[0], data);
                itemList.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Completes a model whose bundle had no Idle clip, once the fallback animation bundle has
    /// loaded. obj is the entity passed to LoadAsset in OnLoadDone. If the loaded data is not a
    /// ModelComponent, nothing happens and InitItem never runs for that entity.
    /// </summary>
    protected void OnLoadItemDoneAnimation(LoadData loadData, object obj)
    {
        if (obj == null)
        {
            return;
        }

        ModelComponent roleModel = loadData.data as ModelComponent;
        Entity item = null;
        if (roleModel != null)
        {
            if (obj != null)
            {
                item = (Entity)obj;
            }
            EntityData itemVo = item.GetItemVo();

            // The component is taken from the already instantiated model; only its clip fields are
            // replaced from the animation bundle. speeds is not copied, so InitModelAnimation uses
            // the model's own speed list.
            item.model = item.ModelGameObject.GetComponent<ModelComponent>();

            if (item != null)
            {
                item.model.UIStand = roleModel.UIStand;
                item.model.Stand = roleModel.Stand;
                item.model.Idle = roleModel.Idle;
                item.model.Walk = roleModel.Walk;
                item.model.Run = roleModel.Run;
                item.model.BeHit = roleModel.BeHit;
                item.model.HitBack = roleModel.HitBack;
                item.model.BlowFly_1 = roleModel.BlowFly_1;
                item.model.BlowFly_0 = roleModel.BlowFly_0;
                item.model.KnockDown_0 = roleModel.KnockDown_0;
                item.model.KnockDown_1 = roleModel.KnockDown_1;
                item.model.KnockDown_2 = roleModel.KnockDown_2;
                item.model.KnockDown_3 = roleModel.KnockDown_3;
                item.model.Stun = roleModel.Stun;
                item.model.Death = roleModel.Death;
                item.model.Show = roleModel.Show;
                item.model.clips = roleModel.clips;
                InitModelAnimation(item, item.model);
                if (item.ModelGameObject != null)
                {
                    // The model is parented only here, because OnLoadDone returned before
                    // parenting when it requested the fallback bundle.
                    UIUtility.AddChild(item.gameObject, item.ModelGameObject, true, false);
                }

                float scaleNum = item.GetItemVo().scale;

                Vector3 scale = new Vector3(scaleNum, scaleNum, scaleNum);
                // Shadows here go to any type except DEPARTURE_SKILL and UI_MODEL, while
                // OnLoadDone limits them to main role, server role and monster. item.shadow ==
                // null keeps a reused entity from getting a second one.
                if (itemVo != null &&
                    itemVo.type != EntityType.DEPARTURE_SKILL && itemVo.type != EntityType.UI_MODEL &&
                    item.shadow == null &&
                    SceneRoot.Instance.shadow != null)
                {
                    GameObject shadow = UnityEngine.Object.Instantiate(SceneRoot.Instance.shadow) as GameObject;
                    UIUtility.AddChild(item.gameObject, shadow);
                    shadow.name = "Shadow";
                    shadow.transform.localScale = scale;
                    item.shadow = shadow;
                }

                // Only the main role gets the glow effect, placed 0.2 below its root. The null
                // check means it is created once per entity.
                if (itemVo != null &&
                    itemVo.type == EntityType.MAIN_ROLE &&
                    item.glow == null &&
                    SceneRoot.Instance.glow != null)
                {
                    GameObject glow = UnityEngine.Object.Instantiate(SceneRoot.Instance.glow) as GameObject;
                    UIUtility.AddChild(item.gameObject, glow);
                    glow.transform.localScale = scale;
                    glow.transform.localRotation = Quaternion.Euler(Vector3.zero);
                    glow.transform.localPosition = new Vector3(0, -0.2f, 0);
                    item.glow = glow;

                    // Because it sits inside the glow branch, SendChangeScene runs at most once
                    // per main-role entity, and only while the player model's IsConfirm is false.
                    if (Models.playerModel.IsConfirm == false)
                    {
                        ISingleton<SceneManager>.Instance.SendChangeScene();
                    }
                }
                // InitItem is the last step, as in OnLoadDone, so callbacks fire only after model,
                // shadow and glow are attached.
                InitItem(item);
            }
        }
    }

    /// <summary>
    /// Returns before InitAnimation when model is null. Speeds apply only when the list has at
    /// least 16 entries. Each state reads a fixed index: for example, speeds[3] is the Run speed
    /// and speeds[14] the UIStand speed. Indices 7, 9, 11 and 15 are not read.
    /// </summary>
    private void InitModelAnimation(Entity item, ModelComponent model)
    {
        if (model == null)
        {
            return;
        }
        item.InitAnimation();

        if (model.speeds.Count >= 16)
        {
            item.SetClipSpeed(RoleAnimationState.Idle, model.speeds[0]);
            item.SetClipSpeed(RoleAnimationState.Stand, model.speeds[1]);
            item.SetClipSpeed(RoleAnimationState.Walk, model.speeds[2]);
            item.SetClipSpeed(RoleAnimationState.Run, model.speeds[3]);
            item.SetClipSpeed(RoleAnimationState.BeHit, model.speeds[4]);
            item.SetClipSpeed(RoleAnimationState.HitBack, model.speeds[5]);
            item.SetClipSpeed(RoleAnimationState.BlowFly, model.speeds[6]);
            item.SetClipSpeed(RoleAnimationState.KnockDown, model.speeds[8]);
            item.SetClipSpeed(RoleAnimationState.Death_KnockDown, model.speeds[10]);
            item.SetClipSpeed(RoleAnimationState.Stun, model.speeds[12]);
            item.SetClipSpeed(RoleAnimationState.Death_Normal, model.speeds[13]);
            item.SetClipSpeed(RoleAnimationState.UIStand, model.speeds[14]);
        }
    }

    /// <summary>
    /// Checks substrings in a fixed order and returns on the first match: "fashi" gives 3,
    /// "zhanshi" 1, "cike" 2, "mushi" 4, and anything else 0. A name containing both "fashi" and
    /// "cike" therefore gives 3.
    /// </summary>
    private int getIdByName(string name)
    {
        if (name.Contains("fashi"))
        {
            return 3;
        }
        if (name.Contains("zhanshi"))
        {
            return 1;
        }
        if (name.Contains("cike"))
        { 
            return 2; 
        }
        if (name.Contains("mushi"))
        {
            return 4;
        }
        return 0;
    }

    private void AddItemNew(string name, Entity item)
    {
        // All names without a known substring share id 0, so only the first such entity is kept
        // under it.
        int id = getIdByName(name);
        if (!m_itemNewDic.ContainsKey(id))
        {
            m_itemNewDic.Add(id, item);
        }
    }

    //打开角色选择界面获取当前职业旋转的模型
    private Entity getEntityByName(string name)
    {
        // Returns null when no entity was recorded for the derived id.
        int id = getIdByName(name);
        Entity item = null;
        m_itemNewDic.TryGetValue(id, out item);
        return item;
    }

    private void NotNeedModel(Entity item)
    {
        item.ModelGameObject = new GameObject();
        item.ModelGameObject.name = "kong";
        item.ModelGameObject.transform.position = Vector3.zero;
        item.ModelTransform = item.ModelGameObject.transform;
        UIUtility.AddChild(item.gameObject, item.ModelGameObject, true, false);

        // The collider is added before InitItem so InitItemSize finds it on the model root and
        // does not fall back to its default height of 2.
        item.ModelGameObject.AddComponent<CapsuleCollider>();
        item.ModelGameObject.GetComponent<CapsuleCollider>().radius = 0.5f;
        item.ModelGameObject.GetComponent<CapsuleCollider>().height = 1.5f;
        InitItem(item);
    }

    /// <summary>
    /// Runs for each entity that OnLoadItemDone matches to a load. It destroys any existing
    /// ModelGameObject and instantiates the loaded one. When the model has no Idle clip and is not
    /// a skill, the rest of the work is handed to OnLoadItemDoneAnimation via a second bundle load.
    /// Otherwise it binds animations, parents the model, adds shadow and glow, and calls InitItem.
    /// Non-ModelComponent data leaves the entity as it was.
    /// </summary>
    protected void OnLoadDone(Entity item, LoadData loadData)
    {
        if (item != null && item.gameObject != null)
        {
            EntityData itemVo = item.GetItemVo();
            if (itemVo == null)
            {
                return;
            }
            ModelComponent roleModel = loadData.data as ModelComponent;
            if (roleModel != null)
            {
                if (item.ModelGameObject != null)
                {
                    // DestroyImmediate removes the placeholder or previous model at once, so the
                    // new instance is the only model under the entity.
                    MonoBehaviour.DestroyImmediate(item.ModelGameObject);
                }
                item.ModelGameObject = UnityEngine.Object.Instantiate(roleModel.gameObject) as GameObject;
                item.ModelTransform = item.ModelGameObject.transform;

                if (roleModel.Idle == null && itemVo != null && itemVo.type != EntityType.DEPARTURE_SKILL)
                {
                    // item.ToString() includes the GameObject name, which CreateEntity set to
                    // assetName_guid. The checks do not stop at a match, so a later one wins: a
                    // name with both "zhanshi" and "mushi" gets defaultnames[3]. This is the
                    // reverse of getIdByName's first-match order.
                    if (item.GetItemVo().defaultName == null)
                    {
                        if (item.ToString().Contains("zhanshi")) { item.GetItemVo().defaultName = defaultnames[0]; }
                        if (item.ToString().Contains("cike")) { item.GetItemVo().defaultName = defaultnames[1]; }
                        if (item.ToString().Contains("fashi")) { item.GetItemVo().defaultName = defaultnames[2]; }
                        if (item.ToString().Contains("mushi")) { item.GetItemVo().defaultName = defaultnames[3]; }
                    }

                    string path = FileUtility.GetModelAssetPath("Model_" + itemVo.defaultName);

                    // Fallback animation bundles for the main role are requested as FOREVER_EXIST.
                    // Every other entity's use UNLOAD_ON_SCENE_CHANGE.
                    CacheType cacheType = CacheType.UNLOAD_ON_SCENE_CHANGE;

                    if (item.GetItemType() == EntityType.MAIN_ROLE)
                    {
                        cacheType = CacheType.FOREVER_EXIST;
                    }
                    ISingleton<CacheManager>.Instance.LoadAsset(
                       path,
                        2,
                        AssetType.ASSET_BUNDLE,
                        cacheType,
                        OnLoadItemDoneAnimation,
                        item
                    );
                    // The new model is instantiated but not yet parented or bound;
                    // OnLoadItemDoneAnimation completes both.
                    return;
                }
                // The ModelComponent is read from the instance, not from the loaded asset, so clip
                // and speed data belong to the entity's own copy.
                item.model = item.ModelGameObject.GetComponent<ModelComponent>();
                InitModelAnimation(item, item.model);
                UIUtility.AddChild(item.gameObject, item.ModelGameObject, true, false);

                float scaleNum = item.GetItemVo().scale;

                Vector3 scale = new Vector3(scaleNum, scaleNum, scaleNum);
                if (itemVo != null &&
                    itemVo.type != EntityType.DEPARTURE_SKILL && itemVo.type != EntityType.UI_MODEL)
                {
                    // Only main role, server role and monster get a shadow here, sized to the data
                    // scale. Skills and UI models are excluded by the outer check.
                    if ((itemVo.type == EntityType.MAIN_ROLE ||
                        itemVo.type == EntityType.SERVER_ROLE ||
                        itemVo.type == EntityType.MONSTER) &&
                        item.shadow == null &&
                        SceneRoot.Instance.shadow != null)
                    {
                        GameObject shadow = UnityEngine.Object.Instantiate(SceneRoot.Instance.shadow) as GameObject;
                        UIUtility.AddChild(item.gameObject, shadow);
                        shadow.name = "Shadow";
                        shadow.transform.localScale = scale;
                        item.shadow = shadow;
                    }
                }
                if (itemVo != null &&
                    itemVo.type == EntityType.MAIN_ROLE &&
                    item.glow == null &&
                    SceneRoot.Instance.glow != null)
                {
                    GameObject glow = UnityEngine.Object.Instantiate(SceneRoot.Instance.glow) as GameObject;
                    UIUtility.AddChild(item.gameObject, glow);
                    glow.transform.localScale = scale;
                    glow.transform.localRotation = Quaternion.Euler(Vector3.zero);
                    glow.transform.localPosition = new Vector3(0, -0.2f, 0);
                    item.glow = glow;

                    if (Models.playerModel.IsConfirm == false)
                    {
                        ISingleton<SceneManager>.Instance.SendChangeScene();
                    }
                }
                // Reached only when the model had its own Idle clip, or when the entity is a
                // skill.
                InitItem(item);
            }
        }
    }

    /// <summary>
    /// Copies the model's capsule, found on the model root or else among its children, into
    /// item.rigidCollider. Center, radius and height are multiplied by the data scale and the
    /// direction is copied. For example, height 1.8, radius 0.4 and scale 1.5 give a rigid height
    /// of 2.7 and radius of 0.6. A "Top" child is then added at half the unscaled height, here 0.9.
    /// </summary>
    private void InitItemSize(Entity item)
    {
        float centerRadius = 2;
        float radius = 0;
        Vector3 center;
        center = new Vector3();
        float scaleNum = 0;
      
        scaleNum = item.GetItemVo().scale;

        CapsuleCollider capsuleCollider = item.ModelGameObject.GetComponent<CapsuleCollider>();
        if (capsuleCollider == null)
        {
            capsuleCollider = item.ModelGameObject.GetComponentInChildren<CapsuleCollider>();
        }
        if (capsuleCollider != null)
        {
            item.cachedCollider = capsuleCollider;
            centerRadius = capsuleCollider.height;
            center = capsuleCollider.center;
            radius = capsuleCollider.radius;
            item.rigidCollider.radius = radius * scaleNum;
            item.rigidCollider.center = center * scaleNum;
            item.rigidCollider.height = centerRadius * scaleNum;
            item.rigidCollider.direction = capsuleCollider.direction;
        }

        // Only created when missing, so re-running setup on a reused entity leaves the existing
        // Top child where it was.
        Transform tmpTrans = UIUtility.FindChild(item.ModelTransform, "Top");
        if (tmpTrans == null)
        {
            GameObject go = new GameObject();
            go.name = "Top";
            go.transform.parent = item.ModelTransform;
            go.transform.localPosition = new Vector3(0, centerRadius * 0.5f, 0);
        }
    }

    /// <summary>
    /// Returns at once if a bar exists; InitItem disposes the old bar first so a fresh one is
    /// built. The bar is chosen by type: NPCs use the npc_des name and title, monsters the
    /// monster_des name with height scaled by data scale, roles their roleName, and call spirits a
    /// 0.6-scale bar coloured by owner. Other types get a bar only when the main role counts them
    /// as ENEMY, or a plain bar when there is no main role. Visibility and colours are then
    /// adjusted for PK mode, team, scene type and ownership.
    /// </summary>
    private void InitLifeBar(Fight.Core.Entity item, float height)
    {
        if (item.lifeBar != null)
        {
            return;
        }
        EntityData itemVo = item.GetItemVo();
        if (itemVo.type == EntityType.NPC)
        {
            npc_des data = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<npc_des>("npc_des", "id", itemVo.modelId);
            if (data != null)
            {
                if (item.lifeBar == null)
                {
                    // Bars sit 0.3 above the passed height. For a monster at scale 1.5 and height
                    // 2, the height is (2 + 0.3) × 1.5 = 3.45, while NPCs and roles stay at 2.3.
                    item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(itemVo.modelId, item, height + 0.3f, "[b][86fbff]" + data.name);
                }
                item.lifeBar.SetTitle(data.title);
            }
        }
        else if (itemVo.type == EntityType.MONSTER)
        {
            monster_des data = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<monster_des>("monster_des", "id", itemVo.modelId);
            if (data != null)
            {
                if (item.lifeBar == null)
                {
                    string str = data.name;
                    item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(item, (height + 0.3f) * itemVo.scale, "[b]" + itemVo.nameColor + str, true);
                }
                // Monsters always use the "difang" foreground sprite, applied only when their
                // monster_des row exists.
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
            }
        }
        else if (itemVo.type == EntityType.MAIN_ROLE || itemVo.type == EntityType.SERVER_ROLE)
        {
            if (item.lifeBar == null)
            {
                item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(itemVo.guid, item, height + 0.3f, "[b]" + itemVo.roleName, true);
            }

            // The main role's own bar is reset to colour "FFFFFFFF" and the "ziji" sprite.
            if (itemVo.type == EntityType.MAIN_ROLE)
            {
                item.lifeBar.SetColor("FFFFFFFF");
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "ziji");
            }
            if (itemVo.type == EntityType.SERVER_ROLE)
            {
                // Teammates get "youfang" with the HP slider shown. Non-team roles in PkMode 3 get
                // "difang" with the slider shown. All other roles get "difang" with the slider
                // hidden.
                if (ISingleton<EntityManager>.Instance.IsInTeam(itemVo.guid) || (itemVo.PkMode == 3 && ISingleton<EntityManager>.Instance.IsInTeam(itemVo.guid)))
                {
                    UIUtility.SetSpriteItemName(item.lifeBar.foreground, "youfang");
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
                }
                else if (itemVo.PkMode == 3 && !ISingleton<EntityManager>.Instance.IsInTeam(itemVo.guid))
                {
                    UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
                }
                else
                {
                    UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, false);
                }
            }
         
        }
        else if (itemVo.type == EntityType.CALL_SPIRIT)
        {
            // Call spirits always get a new bar here, even without a name. Their owner decides the
            // sprite: "ziji" for the main role's own spirits, otherwise the same team and PkMode 3
            // rules as server roles.
            item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(item, height + 0.3f);
            UIUtility.SetScale(item.lifeBar.transItem, 0.6f);
            if (itemVo.ownerId == ISingleton<EntityManager>.Instance.mainRole.GID)
            {
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "ziji");
            }
            else if (ISingleton<EntityManager>.Instance.IsInTeam(itemVo.ownerId) || (itemVo.PkMode == 3 && ISingleton<EntityManager>.Instance.IsInTeam(itemVo.ownerId)))
            {
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "youfang");
                UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
            }
            else if (itemVo.PkMode == 3 && !ISingleton<EntityManager>.Instance.IsInTeam(itemVo.ownerId))
            {
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
            }
            else
            {
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, false);
            }
        }
        else if (ISingleton<EntityManager>.Instance.mainRole != null && item != null)
        {
            if (ISingleton<EntityManager>.Instance.mainRole.getRelation(item) == GlobeDefine.Role_Relation.ENEMY)
            {
                item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(itemVo.guid, item, height + 0.3f, "[b]" + itemVo.roleName, true);
                UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
            }
        }
        else
            item.lifeBar = ISingleton<LifebarMananger>.Instance.AddLifeBar(item, height + 0.3f);

        // The "UpdateSceneItemHp" notification is sent even when no bar was created.
        ISingleton<CommandManager>.Instance.Notify("UpdateSceneItemHp", itemVo, false);
        if (item.lifeBar != null)
        {
            item.lifeBar.SetValue(itemVo.hp, itemVo.maxHp);
            // Colour is reset to "FFFFFFFF" for every type except server roles, whose colour is
            // set later by SereverRoleColor or the battle-scene branch.
            if (item.GetItemVo().type != EntityType.SERVER_ROLE)
            {
                item.lifeBar.SetColor("FFFFFFFF");
            }
        }

        if (item.lifeBar != null)
        {
            UIUtility.SetActive(item.lifeBar.transItem, true);
            // PkMode 3 shows the PK icon and applies SereverRoleColor for everything except call
            // spirits. In other modes the HP slider is hidden for anyone outside the team other
            // than the main role. Enemy robots are then shown again, and battle-scene and
            // tower-scene rules may override both.
            if (itemVo.PkMode == 3)
            {

                item.lifeBar.SetPkIcon(true);
                if (itemVo.type != EntityType.CALL_SPIRIT)
                    item.SereverRoleColor(item.PkMode);
            }
            else
            {
                item.lifeBar.SetPkIcon(false);
                if (!ISingleton<EntityManager>.Instance.IsInTeam(itemVo.guid) && itemVo.guid != ISingleton<EntityManager>.Instance.mainRole.GID)
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, false);
                if (ISingleton<EntityManager>.Instance.mainRole.getRelation(item) == GlobeDefine.Role_Relation.ENEMY && item.GetItemVo().type == EntityType.ROBOT)
                {
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
                }
                if (itemVo.type == EntityType.MAIN_ROLE || itemVo.type == EntityType.SERVER_ROLE)
                {
                    // In these team and guild battle scenes, role slider visibility ignores the
                    // team check above. Non-enemies get colour "FFFFFFFF" with "youfang", and
                    // enemies "FF0000FF" with "difang".
                    if (ISingleton<SceneManager>.Instance.CurSceneType == CopySort.TeamArena
                        || ISingleton<SceneManager>.Instance.CurSceneType == CopySort.GuildFight
                        || ISingleton<SceneManager>.Instance.CurSceneType == CopySort.GuildCatchKing
                        || ISingleton<SceneManager>.Instance.CurSceneType == CopySort.RobBanner
                        || ISingleton<SceneManager>.Instance.CurSceneType == CopySort.CatchKing
                        || ISingleton<SceneManager>.Instance.CurSceneType == CopySort.GuildRobBanner
                        )
                    {
                        UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
                        if (ISingleton<EntityManager>.Instance.mainRole.getRelation(item) != GlobeDefine.Role_Relation.ENEMY)
                        {
                            item.lifeBar.SetColor("FFFFFFFF");
                            UIUtility.SetSpriteItemName(item.lifeBar.foreground, "youfang");
                        }
                        else
                        {
                            item.lifeBar.SetColor("FF0000FF");
                            UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                        }
                    }
                    else if (ISingleton<EntityManager>.Instance.mainRole != null && item != null)
                    {
                        item.SereverRoleColor(item.PkMode);
                    }
                }
                
                // In these four scene types the slider is always shown. Sprites are set per type:
                // "youfang" for server roles, "ziji" for the main role, owner-based for call
                // spirits, and "difang" for monsters.
                if (ISingleton<SceneManager>.Instance.CurSceneType == CopySort.AresTower || 
                    ISingleton<SceneManager>.Instance.CurSceneType == CopySort.TeamBoss ||
                    ISingleton<SceneManager>.Instance.CurSceneType == CopySort.TreasureMaps || 
                    ISingleton<SceneManager>.Instance.CurSceneType == CopySort.BigSecret)
                {
                    //战神神殿常亮血条
                    UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
                    if(itemVo.type == EntityType.SERVER_ROLE)
                    UIUtility.SetSpriteItemName(item.lifeBar.foreground, "youfang");

                    if (itemVo.type == EntityType.MAIN_ROLE)
                    {
                        UIUtility.SetSpriteItemName(item.lifeBar.foreground, "ziji");
                    }
                    if (itemVo.type == EntityType.CALL_SPIRIT)
                    {
                        if (itemVo.ownerId == ISingleton<EntityManager>.Instance.mainRole.GID)
                        {
                            UIUtility.SetSpriteItemName(item.lifeBar.foreground, "ziji");
                        }
                        else
                            UIUtility.SetSpriteItemName(item.lifeBar.foreground, "youfang");
                    }
                    else if (itemVo.type == EntityType.MONSTER)
                    {
                        UIUtility.SetSpriteItemName(item.lifeBar.foreground, "difang");
                    }
                    
                }
            }
        }

        // Applied last, so anything owned by the main role shows its HP slider whatever the
        // earlier branches decided.
        if (item.lifeBar != null && itemVo.ownerId == ISingleton<EntityManager>.Instance.mainRole.GID)
        {
            UIUtility.SetActive(item.lifeBar.hpSlider.gameObject, true);
        }
        if (item.lifeBar != null)
            item.lifeBar.SetTitleActive(itemVo.type == EntityType.NPC);
      
        // Titles and the life score are applied even when no bar was created, so both calls also
        // run for entities without one.
        LifebarTitle(itemVo, item);

        ISingleton<LiftScoreManager>.Instance.SetLifeScore(item);
    }

    /// <summary>
    /// 生命条显示称号
    /// </summary>
    /// <param name="data"></param>
    /// <param name="item"></param>

    public static void LifebarTitle(EntityData data, Entity item)
    {
        // The main role reads its title_sheet row by cur_title and server roles by title_id. The
        // row's atlas is applied before TitleInfo picks text, image or effect. Other types with a
        // bar get the role-title image turned off and the first grandchild under title
        // deactivated, when title has any children.
        if (data.type == EntityType.MAIN_ROLE)
        {
            title_sheet mTitleSheet = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<title_sheet>("title_sheet", "id", data.cur_title);
            if (mTitleSheet != null)
            {
                UIAtlas atlas = Singleton<AtlasManager>.instance.GetUIAtlas(mTitleSheet.atlas);
                UIUtility.SetAtlas(item.lifeBar.roletitle, atlas.gameObject);
                TitleInfo(mTitleSheet.type, mTitleSheet.titleName, mTitleSheet.title_effect, item);
            }
        }
        else if (data.type == EntityType.SERVER_ROLE)
        {

            title_sheet mTitleSheet = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<title_sheet>("title_sheet", "id", data.title_id);
            if (mTitleSheet != null)
            {
                UIAtlas atlas = Singleton<AtlasManager>.instance.GetUIAtlas(mTitleSheet.atlas);
                UIUtility.SetAtlas(item.lifeBar.roletitle, atlas.gameObject);
                TitleInfo(mTitleSheet.type, mTitleSheet.titleName, mTitleSheet.title_effect, item);
            }
        }
        else if (item.lifeBar != null)
        {
            item.lifeBar.SetRoleTitle(false);
            int titlechildcount = item.lifeBar.title.transform.childCount;
            if (titlechildcount > 0)
            {
                Transform BG = (item.lifeBar.title.transform.GetChild(0)).transform.GetChild(0);
                if (BG != null)
                {
                    BG.gameObject.SetActive(false);
                }
            }
        }
    }

    //type类型：1是文字称号，2是称号图片，其他是称号特效
    ///titleName称呼
    ///title_pic称号图标／／需要特效
    public static void TitleInfo(int type, string titleName, string title_pic, Entity item)
    {
        // Type 1 shows titleName as text, hides the image and destroys the title's children,
        // removing any earlier effect. Type 2 shows title_pic as a sprite at its full size, scaled
        // to 0.8. Any other type with a non-null title_pic clears old children, blanks the text
        // and spawns title_pic as an effect. A null title_pic with such a type only records
        // titletype.
        item.lifeBar.titletype = type;
        if (type == 1)
        {

            item.lifeBar.SetTitleEffect(string.Empty);
            item.lifeBar.SetTitleActive(true);
            item.lifeBar.SetRoleTitle(false);
            item.lifeBar.SetTitle(titleName);
            item.lifeBar.SetTitleEffect(string.Empty);
            UIUtility.DestroyAllChild(item.lifeBar.title);

        }
        else if (type == 2)
        {
            item.lifeBar.SetTitleEffect(string.Empty);
            item.lifeBar.SetTitleActive(false);
            item.lifeBar.SetRoleTitle(true);
            UIUtility.SetSpriteItemName(item.lifeBar.roletitle, title_pic);
            UIUtility.SetMaxSprite(item.lifeBar.roletitle);
            UIUtility.SetScale(item.lifeBar.roletitle, 0.8f);
        }
        else if (title_pic != null)
        {
            if (UIUtility.GetChildCount(item.lifeBar.title) != 0)
            {
                UIUtility.DestroyAllChild(item.lifeBar.title);
            }
            item.lifeBar.SetTitleEffect(title_pic);
            item.lifeBar.SetTitleActive(true);
            item.lifeBar.SetRoleTitle(false);
            item.lifeBar.SetTitle(string.Empty);
            CreateTiTleEffect(title_pic, item);
        }
    }


    public static void CreateTiTleEffect(string effect, object param)
    {
        // Effects are cached as FOREVER_EXIST, and param, the entity, is handed back to
        // OnRoleInfoTitleCreate.
        EffectManager.CreateEffect(effect, CacheType.FOREVER_EXIST, OnRoleInfoTitleCreate, param);
    }

    /// <summary>
    /// Parents a created title effect under the entity's title object at scale (100, 100, 1),
    /// centred horizontally at half the title's own local y. A title at y 40 puts the effect at (0,
    /// 20, 0). If the entity no longer has a bar or title, the effect is deactivated, not
    /// destroyed.
    /// </summary>
    public static void OnRoleInfoTitleCreate(GameObject obj, object param)
    {
        if (param == null)
        {
            return;
        }

        if (obj == null)
        {
            return;
        }

        Entity item = (Entity)param;
        if (item.lifeBar != null && item.lifeBar.title != null)
        {
            obj.transform.parent = item.lifeBar.title.transform;
            obj.transform.localScale = new Vector3(100f, 100, 1);
            obj.transform.localPosition = item.lifeBar.title.transform.localPosition;
            obj.transform.localPosition = new Vector3(0, item.lifeBar.title.transform.localPosition.y / 2, 0);
            item.lifeBar.titleEffect = obj;
        }
        else
        {
            obj.SetActive(false);
        }
    }

    /// <summary>
    /// Sizes the ring from m_bossCirclesize[circletype - 1]. Entities with a data scale above 1
    /// multiply that size by their scale; smaller ones use the size unchanged. With a size entry of
    /// 1.2, scale 3 gives 3.6 and scale 0.8 gives 1.2. The ring sits at rootOffset with y forced to
    /// 0.2.
    /// </summary>
    public  void OnBossCircleCreate(GameObject obj, object param)
    {
        if (param == null)
        {
            return;
        }
        GameObject go = obj;
        Entity item = (Entity)param;
        EntityData data = item.GetItemVo();
        go.SetActive(true);
        float scaleNum = item.GetItemVo().scale;
        if (scaleNum > 1)
            go.transform.localScale = Vector3.one * scaleNum * ProcessInput.Instance().m_bossCirclesize[data.circletype-1];
        else
            go.transform.localScale = Vector3.one * ProcessInput.Instance().m_bossCirclesize[data.circletype-1];
        Vector3 offset = item.GetItemVo().rootOffset;
        offset.y = 0.2f;
        go.transform.localPosition = offset;
        item.bossCircle = go;
        UIUtility.AddChild(item.gameObject, go);
    }

    /// <summary>
    /// Attaches the born effect under the entity; nothing is positioned or scaled here.
    /// </summary>
    public  void OnBossBornCreate(GameObject obj, object param)
    {
        if (param == null)
        {
            return;
        }

        if (obj == null)
        {
            return;
        }
        Entity item = (Entity)param;
        UIUtility.AddChild(item.gameObject, obj);
    }
    /// <summary>
    /// 怪物足下的光圈
    /// </summary>
    /// <param name="data"></param>
    /// <param name="item"></param>
    public void InitBossCircle(EntityData data, Entity item, float scaleNum)
    {
        // Requested only for a non-zero circletype when no ring is attached yet, so re-running
        // InitItem does not stack rings. circletype 2 requests "fx_ui_bossring2".
        if (data != null && data.circletype != 0&&item.bossCircle==null)
        {
            int circleindex = data.circletype;
            string bosscircle = "fx_ui_bossring" +circleindex;
            ISingleton<EffectMgr>.Instance.GetEffect(bosscircle, new EffectCallBack(this.OnBossCircleCreate), item);
        }   
    }
    public void InitMonsterBornEffect(EntityData data, Entity item)
    {
        // Requested whenever isBornEffect is non-zero; OnBossBornCreate then parents the effect to
        // the entity.
        if (data != null && data.isBornEffect != 0)
        {
            ISingleton<EffectMgr>.Instance.GetEffect("zhaohuan@golden", new EffectCallBack(this.OnBossBornCreate), item);
        }      
    }
    /// <summary>
    /// The last step of every creation path: OnLoadDone, the animation fallback, reused pooled
    /// entities and NotNeedModel placeholders. It activates the entity, builds collider data and
    /// the life bar for combat-visible types, applies skins and X-ray when a model component
    /// exists, then fires onItemCreate and OnSceneItemLoaded. Boss ring and born effect follow, and
    /// the entity ends visible with IsServerMoving false.
    /// </summary>
    private void InitItem(Entity item)
    {
        if (item.ItemType == EntityType.DEPARTURE_SKILL)
        {
            if (item.ModelTransform != null && item.ModelTransform.childCount > 0)
            {
                // Children are walked from last to first because changing a child's parent removes
                // it from ModelTransform and shifts the remaining indices.
                for (int i = item.ModelTransform.childCount - 1; i >= 0; i--)
                {
                    Transform trans = item.ModelTransform.GetChild(i);
                    trans.gameObject.SetActive(false);
                    trans.parent = EffectManager.GetCacheRoot();
                }
            }
        }

        float scaleNum = item.GetItemVo().scale;

        if (item.ModelGameObject != null)
        {
            item.ModelGameObject.SetActive(true);
        }
        item.gameObject.SetActive(true);

        EntityData ItemData = item.GetItemVo();
        if (ItemData.type == EntityType.MONSTER)
        {
            // Runs after the model and entity were activated just above, because
            // GetComponentInChildren skips inactive objects by default.
            SkinnedMeshRenderer sRenderer = item.gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
            if (sRenderer != null)
            {
                if (sRenderer.gameObject.GetComponent<VisableObect>() == null)
                {
                    sRenderer.gameObject.AddComponent<VisableObect>();
                }
                sRenderer.gameObject.GetComponent<VisableObect>().Guid = ItemData.guid;
            }
        }
        // Only these seven types get collider sizing, a CanAttackObject marker at rootOffset and a
        // life bar; skills and UI models get none.
        if (ItemData.type == EntityType.MAIN_ROLE || ItemData.type == EntityType.MONSTER || ItemData.type == EntityType.CALL_SPIRIT || ItemData.type == EntityType.PVP_SPIRIT || ItemData.type == EntityType.ROBOT || ItemData.type == EntityType.NPC || ItemData.type == EntityType.SERVER_ROLE)
        {
            InitItemSize(item);
            float height = item.LifebarHeight;

            if (item.CanAttackObject == null)
            {
                item.CanAttackObject = new GameObject("CanAttackObject");
            }
            UIUtility.AddChild(item.transform, item.CanAttackObject);
            item.CanAttackObject.transform.localScale = new Vector3(1f, 1f, 1f);
            item.CanAttackObject.transform.localRotation = Quaternion.identity;
            item.CanAttackObject.transform.localPosition = ItemData.rootOffset;

            // The old bar is disposed so that InitLifeBar, which returns early when a bar exists,
            // builds a new one that matches the current data.
            if (item.lifeBar != null)
            {
                item.lifeBar.Dispose();
                item.lifeBar = null;
            }


            InitLifeBar(item, height);
        }
        item.rendererManager.Clear();
        string roleid = item.GetItemVo().assetName;
        if (item.model != null)
        {
            // Roles and UI models take weapons from assetWeaponName with their default weapon ids.
            // Monsters reuse their own asset, with defaultSkinId as both weapon index and weapon
            // skin. Everything else uses assetName with the default weapon ids. Placeholder
            // entities without a model skip skins and X-ray.
            if (ItemData.type == EntityType.MAIN_ROLE || ItemData.type == EntityType.SERVER_ROLE || ItemData.type == EntityType.UI_MODEL)
            {
                item.rendererManager.ChangeRoleSkin(ItemData.assetName, ItemData.defaultSkinId);
                item.rendererManager.ChangeWeapon01(ItemData.assetWeaponName, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
                item.rendererManager.ChangeWeapon02(ItemData.assetWeaponName, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
                item.rendererManager.ChangeWeapon03(ItemData.assetWeaponName, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
            }
            else if (ItemData.type == EntityType.MONSTER)
            {
                item.rendererManager.ChangeRoleSkin(ItemData.assetName, ItemData.defaultSkinId);
                item.rendererManager.ChangeWeapon01(ItemData.assetName, ItemData.defaultSkinId, ItemData.defaultSkinId);
                item.rendererManager.ChangeWeapon02(ItemData.assetName, ItemData.defaultSkinId, ItemData.defaultSkinId);
                item.rendererManager.ChangeWeapon03(ItemData.assetName, ItemData.defaultSkinId, ItemData.defaultSkinId);
            }
            else
            {
                item.rendererManager.ChangeRoleSkin(roleid, ItemData.defaultSkinId);
                item.rendererManager.ChangeWeapon01(roleid, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
                item.rendererManager.ChangeWeapon02(roleid, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
                item.rendererManager.ChangeWeapon03(roleid, ItemData.defaultWeaponId, ItemData.defaultWeaponSkinId);
            }
            AddXray(item, ItemData);
        }
        if (item.ModelTransform != null)
        {
            item.ModelTransform.rotation = ZeroQuaternion;
        }

        // onItemCreate fires before item.OnSceneItemLoaded, so the factory-wide hook sees the
        // entity before its own load callback runs.
        if (onItemCreate != null)
        {
             onItemCreate(item);
        }
        item.OnSceneItemLoaded();
        InitBossCircle(ItemData, item, scaleNum);
        InitMonsterBornEffect(ItemData, item);
        item.SetVisible(true);
        item.IsServerMoving = false;
    }
    /// <summary>
    /// Must be called regularly by the owner to drive model changes; each call starts at most one
    /// queued request.
    /// </summary>
    public void fixedupdate()
    {
        ProcessQuene();
    }
    /// <summary>
    /// Waits while the CurModleGid entry is still in the dictionary with isChangeIng set. Otherwise
    /// it dequeues the next id, makes it current and starts its load. With requests "1", "2" and
    /// "3" queued, "1" starts, later calls return until its entry is removed, then "2" starts.
    /// </summary>
    public void ProcessQuene()
    {
        //数量为0的时候直接跳过
        if (m_changmodeNameDeq.Count == 0)
        {
            return;
        }

        //当前有正在改变模型的直接跳过
        if (m_ChangeMode_Dic.ContainsKey(CurModleGid))
        {
            ChangeEntitiyParam oldparam = m_ChangeMode_Dic[CurModleGid];
            if (oldparam != null && oldparam.isChangeIng == true)
            {
                return;
            }
        }
        string oldgid = m_changmodeNameDeq.Dequeue();
        //取事件对象
        ChangeEntitiyParam itemparam = m_ChangeMode_Dic[oldgid];
        if (itemparam != null)
        {
            CurModleGid = oldgid;
            itemparam.isChangeIng = true;
            ChangeRealEntityModel(itemparam);
        }

    }
    /// <summary>
    /// Id of the request most recently started; it starts as "0".
    /// </summary>
    public string CurModleGid = "0";
    /// <summary>
    /// 总入口
    /// </summary>
    /// <param name="item"></param>
    /// <param name="assetName"></param>
    /// <param name="skinIndex"></param>
    /// <param name="weaponAssetName"></param>
    /// <param name="weaponIndex"></param>
    /// <param name="weaponSkinIndex"></param>
    /// <param name="isChangeClips"></param>
    /// <param name="onChangeDone"></param>
    public void ChangeEntityModel(Entity item,
                            string assetName,
                            int skinIndex,
                            string weaponAssetName,
                            int weaponIndex,
                            int weaponSkinIndex,
                            bool isChangeClips,
                            System.Action<Entity> onChangeDone)
    {
        // Queues the swap rather than loading at once; ProcessQuene starts it on a later
        // fixedupdate. The first call after construction gets id "1". When the counter reaches
        // Int32.MaxValue - 1 it resets, and that call uses "0". If an id is still present in the
        // dictionary, the earlier request stays and this one is not stored.
        ChangeEntitiyParam itemparam = new ChangeEntitiyParam(item,
                             assetName,
                             skinIndex,
                             weaponAssetName,
                             weaponIndex,
                             weaponSkinIndex,
                             isChangeClips,
                             onChangeDone);
        Debug.LogWarning("ChangeEntityModel:" + assetName);
        //插入到队列之中实现单个加载模型
        changmodelduqueID++;
        if (changmodelduqueID >= Int32.MaxValue - 1)
        {
            changmodelduqueID = 0;
        }
        string gid = changmodelduqueID.ToString();
        // Queue.Contains scans the whole queue, so each call costs time proportional to the
        // pending requests.
        if (!m_changmodeNameDeq.Contains(gid))
        {
            m_changmodeNameDeq.Enqueue(gid);
        }

        if (!m_ChangeMode_Dic.ContainsKey(gid))
        {
            m_ChangeMode_Dic.Add(gid, itemparam);
        }



    }
    /// <summary>
    /// 加载模型
    /// </summary>
    /// <param name="itemparam"></param>
    public void ChangeRealEntityModel(ChangeEntitiyParam itemparam)
    {
        // Rejects a missing entity or data through AbortChange, which frees the slot for the next
        // request. The new asset, skin and weapon choices are written into EntityData before the
        // bundle is requested, and the GameObject is renamed to assetName_guid. The request object
        // is passed to ChangeItemModelDone. An empty path also aborts.
        if (itemparam == null)
            return;
        if (itemparam.item == null)
        {
            AbortChange(itemparam);
            return;
        }
        EntityData itemVo = itemparam.item.GetItemVo();
        if (itemVo == null)
        {
            AbortChange(itemparam);
            return;
        }
        itemVo.assetName = itemparam.assetName;
        if (itemparam.weaponAssetName == null)
        {
            itemparam.weaponAssetName = itemVo.assetName;
        }
        string path = FileUtility.GetModelAssetPath(itemparam.assetName);
        itemparam.item.name = itemparam.assetName + "_" + itemVo.guid;
        itemVo.defaultSkinId = itemparam.skinIndex;
        itemVo.assetWeaponName = itemparam.weaponAssetName;
        itemVo.defaultWeaponId = itemparam.weaponIndex;
        itemVo.defaultWeaponSkinId = itemparam.weaponSkinIndex;
        if (!String.IsNullOrEmpty(path))
        {
            ISingleton<CacheManager>.Instance.LoadAsset(
           path,
            2,
            AssetType.ASSET_BUNDLE,
            CacheType.UNLOAD_ON_SCENE_CHANGE,
            ChangeItemModelDone,
            itemparam
          );
        }
        else
        {
            AbortChange(itemparam);
        }
    }

    /// <summary>
    /// Clears the running flag. The dictionary entry is removed only when the CurModleGid entry is
    /// this exact request, so an aborted request cannot remove another one. The next fixedupdate
    /// may then start the next request.
    /// </summary>
    private void AbortChange(ChangeEntitiyParam itemparam)
    {
        itemparam.isChangeIng = false;
        ChangeEntitiyParam cur;
        if (m_ChangeMode_Dic.TryGetValue(CurModleGid, out cur) && cur == itemparam)
        {
            m_ChangeMode_Dic.Remove(CurModleGid);
        }
    }
        /// <summary>
        /// Affects only the main role. Each renderer under item.model gets a two-entry array: its
        /// current material followed by Xraymat. The array is rebuilt on each call, so repeated
        /// calls from InitItem and the change callbacks do not add more X-ray entries.
        /// </summary>
        public void AddXray(Entity item,EntityData data)
        {
            if (data.type == EntityType.MAIN_ROLE)
            {
                if (Xraymat == null)
                {
                    Xraymat = Resources.Load("Xray/PlayerXplay") as Material;
                }
                SkinnedMeshRenderer[] arr = item.model.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i] != null)
                    {
                        arr[i].sharedMaterials = new Material[] { arr[i].material, Xraymat };
                    }
                }
                MeshRenderer[] arr1 = item.model.gameObject.GetComponentsInChildren<MeshRenderer>();
                for (int j = 0; j < arr1.Length; j++)
                {
                    if (arr1[j] != null)
                    {
                        arr1[j].sharedMaterials = new Material[] { arr1[j].material, Xraymat };
                    }
                }
            }
        }
    
    /// <summary>
    /// Swaps the model once the new bundle loads. With isChangeClips the new model's clips are
    /// used; otherwise the old clips and speeds are copied onto it. The old model is swapped out,
    /// and a missing Idle clip defers the rest to OnChangeModelDoneAnimation. Otherwise it
    /// re-initialises the entity, applies the request's skin and weapon, rebinds animation and life
    /// bar, releases the request slot one second later, and calls onChangeDone.
    /// </summary>
    private void ChangeItemModelDone(LoadData loadData, object obj)
    {
        if (obj == null)
        {
            return;
        }

        ChangeEntitiyParam oldparam = (ChangeEntitiyParam)obj;
 
        Entity item = oldparam.item;
        if (item != null && item.gameObject != null)
        {
            EntityData itemVo = item.GetItemVo();
            ModelComponent roleModel = loadData.data as ModelComponent;
            if (roleModel != null)
            {

                // The running animation is stopped before the model that plays it is replaced.
                item.m_animation.Break();
                GameObject oldObj = item.ModelGameObject;
                item.ModelGameObject = UnityEngine.Object.Instantiate(roleModel.gameObject) as GameObject;
                roleModel = item.ModelGameObject.GetComponent<ModelComponent>();
                if (oldparam.isChangeClips)
                {
                    item.model = roleModel;
                }
                else
                {
                    if (item.model != null)
                    {
                        roleModel.Idle = item.model.Idle;
                        roleModel.Stand = item.model.Stand;
                        roleModel.Walk = item.model.Walk;
                        roleModel.Run = item.model.Run;
                        roleModel.BeHit = item.model.BeHit;
                        roleModel.HitBack = item.model.HitBack;
                        roleModel.BlowFly_0 = item.model.BlowFly_0;
                        roleModel.BlowFly_1 = item.model.BlowFly_1;
                        roleModel.KnockDown_0 = item.model.KnockDown_0;
                        roleModel.KnockDown_1 = item.model.KnockDown_1;
                        roleModel.KnockDown_2 = item.model.KnockDown_2;
                        roleModel.KnockDown_3 = item.model.KnockDown_3;
                        roleModel.Stun = item.model.Stun;
                        roleModel.Death = item.model.Death;
                        roleModel.UIStand = item.model.UIStand;
                        roleModel.Show = item.model.Show;
                        roleModel.clips = item.model.clips;
                        roleModel.speeds = item.model.speeds;
                    }
                    item.model = roleModel;
                }
                item.ModelTransform = item.ModelGameObject.transform;
                if (oldObj != null)
                {
                    // The old model is unparented before the event and destroyed after it, so
                    // listeners receive both objects while they still exist.
                    oldObj.transform.parent = null;
                }
                EventManager.Instance.Trigger<Event_EntityChangeModel>(new Event_EntityChangeModel(oldObj, item.ModelGameObject), item.GID);

                //清除旧模型
                if (oldObj != null)
                {
                    UnityEngine.Object.DestroyImmediate(oldObj);
                }


                // The current world position is stored as startPosition before item.Init re-runs
                // with the same data.
                itemVo.startPosition = item.Position;
                // The early return skips the slot release and onChangeDone below;
                // OnChangeModelDoneAnimation performs both once the fallback bundle arrives.
                if (item.model.Idle == null && itemVo != null && itemVo.type != EntityType.DEPARTURE_SKILL)
                {
                    if (item.GetItemVo().defaultName == null)
                    {
                        if (item.ToString().Contains("zhanshi")) { item.GetItemVo().defaultName = defaultnames[0]; }
                        if (item.ToString().Contains("cike")) { item.GetItemVo().defaultName = defaultnames[1]; }
                        if (item.ToString().Contains("fashi")) { item.GetItemVo().defaultName = defaultnames[2]; }
                        if (item.ToString().Contains("mushi")) { item.GetItemVo().defaultName = defaultnames[3]; }
                    }

                    string path = FileUtility.GetModelAssetPath("Model_" + itemVo.defaultName);
                    ISingleton<CacheManager>.Instance.LoadAsset(
                        path,
                        2,
                        AssetType.ASSET_BUNDLE,
                        CacheType.UNLOAD_ON_SCENE_CHANGE,
                        (LoadData ld, object lobj) => { OnChangeModelDoneAnimation(ld, lobj); },
                        obj
                    );
                    return;
                }

                // itemVo already holds the new asset and weapon values written by
                // ChangeRealEntityModel.
                item.Init(itemVo);
                AddXray(item,itemVo);

                UIUtility.AddChild(item.gameObject, item.ModelGameObject, true, false);



                //设置脚本
                InitItemSize(item);
                item.rendererManager.Clear();
                string roleid = item.GetItemVo().assetName;
                string assweapon = oldparam.weaponAssetName;
                item.rendererManager.ChangeRoleSkin(roleid, oldparam.skinIndex);
                item.rendererManager.ChangeWeapon01(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);

                item.rendererManager.ChangeWeapon02(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);

                item.rendererManager.ChangeWeapon03(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);
            

                item.ModelGameObject.transform.localEulerAngles = Vector3.zero;
                // m_animation is cleared just before InitModelAnimation calls item.InitAnimation.
                item.m_animation = null;
                InitModelAnimation(item, item.model);

                item.OnSceneItemLoaded();
                if (item.lifeBar != null)
                {
                    item.lifeBar.relevanceTrans = item.ModelTransform;
                    // The life bar is re-bound to the new model transform and repositioned at the
                    // data's lifebarheight.
                    item.lifeBar.SetPostion(item.GetItemVo().lifebarheight);
                }

            }
        }
        // The slot is released on a one-second timer, so the next request waits at least that
        // long. The closure reads CurModleGid when it fires; ProcessQuene cannot start another
        // request while this entry is still flagged, so the field still names this request then.
        if (m_ChangeMode_Dic.ContainsKey(CurModleGid))
        {
            ISingleton<TimerManager>.Instance.Add(1.0f, 1, delegate(object s)
            {
                m_ChangeMode_Dic[CurModleGid].isChangeIng = false;
                m_ChangeMode_Dic.Remove(CurModleGid);
            }, null);
        }
        // Called at most once, then cleared. It also runs when the loaded data was not a
        // ModelComponent, and item may be null then.
        if (oldparam.onChangeDone != null)
        {
            oldparam.onChangeDone(item);
            oldparam.onChangeDone = null;
        }
    }

    /// <summary>
    /// Completes a swap whose new model had no Idle clip. Clip references from the fallback bundle
    /// are copied onto the new model's component, but speeds are not. It then applies the same
    /// setup as ChangeItemModelDone, without repositioning the life bar. The slot is released
    /// immediately, not after a delay, and onChangeDone receives the request's entity.
    /// </summary>
    protected void OnChangeModelDoneAnimation(LoadData loadData, object obj)
    {
        if (obj == null)
        {
            return;
        }

        ModelComponent roleModel = loadData.data as ModelComponent;
        Entity item = null;
        ChangeEntitiyParam oldparam = (ChangeEntitiyParam)obj;
        if (roleModel != null)
        {
            if (oldparam.item != null)
            {
                item = oldparam.item;
            }
            // Any exception from Break, including a NullReferenceException when no animation
            // object exists, is ignored so the swap continues.
            try
            {
                item.m_animation.Break();
            }
            catch (Exception)
            {
            }

            EntityData itemVo = item.GetItemVo();

            item.model = item.ModelGameObject.GetComponent<ModelComponent>();

            if (item != null)
            {
                item.model.UIStand = roleModel.UIStand;
                item.model.Stand = roleModel.Stand;
                item.model.Idle = roleModel.Idle;
                item.model.Walk = roleModel.Walk;
                item.model.Run = roleModel.Run;
                item.model.BeHit = roleModel.BeHit;
                item.model.HitBack = roleModel.HitBack;
                item.model.BlowFly_1 = roleModel.BlowFly_1;
                item.model.BlowFly_0 = roleModel.BlowFly_0;
                item.model.KnockDown_0 = roleModel.KnockDown_0;
                item.model.KnockDown_1 = roleModel.KnockDown_1;
                item.model.KnockDown_2 = roleModel.KnockDown_2;
                item.model.KnockDown_3 = roleModel.KnockDown_3;
                item.model.Stun = roleModel.Stun;
                item.model.Death = roleModel.Death;
                item.model.clips = roleModel.clips;
                item.model.Show = roleModel.Show;
                // The entity is re-initialised only after the fallback clips are copied, so it
                // sees the complete clip set.
                item.Init(itemVo);
             AddXray(item, itemVo);
                UIUtility.AddChild(item.gameObject, item.ModelGameObject, true, false);
                item.ModelGameObject.transform.localEulerAngles = Vector3.zero;

                //设置脚本
                InitItemSize(item);
                item.rendererManager.Clear();
                string roleid = item.GetItemVo().assetName;
                string assweapon = oldparam.weaponAssetName;
                item.rendererManager.ChangeRoleSkin(roleid, oldparam.skinIndex);
                item.rendererManager.ChangeWeapon01(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);

                item.rendererManager.ChangeWeapon02(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);

                item.rendererManager.ChangeWeapon03(assweapon, oldparam.weaponIndex, oldparam.weaponSkinIndex);

                item.m_animation = null;
                InitModelAnimation(item, item.model);

                item.OnSceneItemLoaded();
                if (item.lifeBar != null)
                {
                    item.lifeBar.relevanceTrans = item.ModelTransform;
                }
            }
        }

        if (m_ChangeMode_Dic.ContainsKey(CurModleGid))
        {
            m_ChangeMode_Dic[CurModleGid].isChangeIng = false;
            m_ChangeMode_Dic.Remove(CurModleGid);

        }
        if (oldparam.onChangeDone != null)
        {
            oldparam.onChangeDone(oldparam.item);
            oldparam.onChangeDone = null;
        }
    }

    /// <summary>
    /// Adds T only when the GameObject lacks one, then calls Init with the data; a null GameObject
    /// yields null. CreateEntity and CreateUIEntity use the return value as the entity component.
    /// </summary>
    private Entity AddItemComponent<T>(GameObject go, EntityData itemVo) where T : Entity
    {
        if (go != null)
        {
            Entity component = UIUtility.AddIfMissing<T>(go);
            component.Init(itemVo);
            return component;
        }

        return null;
    }

    public void Release()
    {
        // Delegates to the pool, passing EntityType.MAIN_ROLE as the argument to ReleaseAll.
        pool.ReleaseAll(EntityType.MAIN_ROLE);
    }
}
