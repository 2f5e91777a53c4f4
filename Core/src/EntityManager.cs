/*
 * Keeps a registry of the entities built for the game scene, keyed by guid and by level slot and
 * held in several lists, and routes creation, per-frame updates, on-screen caps and teardown
 * through it. Creation goes through the factory; then AddEntityInManger, or the same steps written
 * inline in the UI and story creators, fills m_entities, m_Levelentities, m_tmpEntities and, for
 * positive guids, m_serverEntities. RemoveEntity undoes those steps and queues the entity, and
 * LateUpdate recycles or disposes one queued entity per frame. Update and FixedUpdate walk
 * m_tmpEntities backwards, and only while the player model reports a game scene. Show and hide
 * lists for other players, monsters and spirits keep the number of visible models under a cap.
 * Init must run before creation, removal or visibility calls, because it builds the factory, those
 * lists and the entity root.
 */
using UnityEngine;
using System.Collections;
using Core.Manager;
using System.Collections.Generic;
using Fight.Core;
using System;
using static DBTables;
using PBMessage;

/// <summary>
///     实体管理器
/// </summary>
public class EntityManager : ISingleton<EntityManager>
{
    #region 各种变量 
    public const int frameMax = 1;
    public EntityFactory factory;
    public GameObject m_entityRoot;
    Transform m_entityCacheRoot;
    /// <summary>
    /// Main guid lookup. AddEntityInManger keeps the first entity stored under a guid, while the UI
    /// and story creators overwrite it.
    /// </summary>
    private Dictionary<long, Entity> m_entities = new Dictionary<long, Entity>();
    /// <summary>
    /// Level slot id to entity. Entries are written only for a nonzero LevelId, and Release and
    /// ReleaseAll empty it.
    /// </summary>
    Dictionary<int, Entity> m_Levelentities = new Dictionary<int, Entity>();
    /// <summary>
    /// One sprite guid per owner guid. Adding again for the same owner replaces the earlier guid.
    /// </summary>
    Dictionary<long, long> m_FellowSprites = new Dictionary<long, long>();//<owenerid guid>
    /// <summary>
    /// Every registered entity, including client-only ones with guid zero or below. This is the
    /// list that Update and FixedUpdate drive.
    /// </summary>
    public List<Entity> m_tmpEntities = new List<Entity>();
    /// <summary>
    /// 跟自己同屏的实例,包含玩家
    /// </summary>
    public List<long> sceneVisableItemList = new List<long>();
    /// <summary>
    /// Registered entities whose GID is positive. GetNearestEnemyItem and GetAllEntities() read
    /// this list.
    /// </summary>
    public List<Entity> m_serverEntities = new List<Entity>();
    /// <summary>
    /// Result buffers reused by their query methods. Each call clears them first, so a result is
    /// only valid until the next call of the same method.
    /// </summary>
    public List<Entity> itemByAllyType = new List<Entity>();
    public List<Entity> itemsCanPk = new List<Entity>();
    public List<Entity> itemsNearestEnemy = new List<Entity>();
    /// <summary>
    /// Entities already taken out of the registry and waiting for LateUpdate, which handles one per
    /// frame.
    /// </summary>
    Queue<Entity> m_lateDisposeEntities = new Queue<Entity>();
    private Entity m_player;

    /// <summary>
    /// Show and hide pairs let UpdateHidePlayers and UpdateHideEnemy move entries between them to
    /// keep the visible count at or under a cap.
    /// </summary>
    public List<HidePlayerData> m_ObjOtherPlayerShowList { get; set; }  //头像是显示的玩家脚底有影子的玩家
    public List<HidePlayerData> m_ObjOtherPlayerHideList { get; set; }  //头像是不显示的玩家脚底有影子的玩家
    public List<Entity> m_ObjOtherFollowSpiritHideList { get; set; } //头像是不显示的跟宠
    public List<Entity> m_ObjOtherFollowSpiritShowList { get; set; } //头像是显示的跟宠
    public List<Entity> m_ObjOtherCallSpiritHideList { get; set; } //头像是不显示的召唤
    public List<Entity> m_ObjOtherCallSpiritShowList { get; set; } //头像是显示的召唤
    public List<HidePlayerData> m_EnemyHideList { get; set; }
    public List<HidePlayerData> m_EnemyShowList { get; set; }
    public List<long> TeamList = new List<long>();

    public List<Entity> m_SpriteList = new List<Entity>();
    public List<Entity> m_TypeEntityList = new List<Entity>();
    public int frame;
    public int ShowCount = 0;
    Transform effectRoot;
    Transform modelRoot;
    Transform cacheRoot;
    Transform root;
    public int fixedFrame = Int32.MinValue;
    /// <summary>
    /// Pre-incremented before each use, so client-made guids start at Int32.MinValue + 1 and stay
    /// negative, apart from the positive guids the server hands out.
    /// </summary>
    private int m_uiItemGuid = Int32.MinValue;

    /// <summary>
    /// Departure-skill guids also count up from here, so they are negative as well. The first one
    /// issued is Int32.MinValue + 100002.
    /// </summary>
    private static int MIN_DEPATURE_ITEM_GUID = Int32.MinValue + 100000;
    private int m_depatureItemGuid = MIN_DEPATURE_ITEM_GUID+1;

    /// <summary>
    /// Makes InitCacheRoot run once.
    /// </summary>
    private bool hasInit = false;

    #endregion

    /// <summary>
    /// 地图检查碰撞用到
    /// </summary>
    List<RigidCollider> rigidList = new List<RigidCollider>();
    /// <summary>
    /// Blocked map cells stored as (x, z) in a Vector2. AddSolidGrid keeps the list free of
    /// duplicates.
    /// </summary>
    List<Vector2> solidList = new List<Vector2>();

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        // Each part is built only while it is still null, so a second Init keeps the existing
        // factory, lists and root.
        if(factory == null)
            factory = new EntityFactory(OnCreateItem);
        // Player-changed events set m_player. Entity-destroy events save the main role's
        // combined-skill cooldown and clear m_player.
        EventManager.Instance.AddListener<Event_PlayerChanged>(OnPlayerChanged);
        EventManager.Instance.AddListener<Event_EntityDestroy>(OnPlayerDestroy);

        if (m_ObjOtherPlayerShowList == null)
        {
            m_ObjOtherPlayerShowList = new List<HidePlayerData>();
        }
        if (m_ObjOtherPlayerHideList == null)
        {
            m_ObjOtherPlayerHideList = new List<HidePlayerData>();
        }
        if (m_ObjOtherFollowSpiritHideList == null)
        {
            m_ObjOtherFollowSpiritHideList = new List<Entity>();
        }
        if (m_ObjOtherFollowSpiritShowList == null)
        {
            m_ObjOtherFollowSpiritShowList = new List<Entity>();
        }
        if (m_ObjOtherCallSpiritHideList == null)
        {
            m_ObjOtherCallSpiritHideList = new List<Entity>();
        }
        if (m_ObjOtherCallSpiritShowList == null)
        {
            m_ObjOtherCallSpiritShowList = new List<Entity>();
        }

        if (m_EnemyHideList == null)
        {
            m_EnemyHideList = new List<HidePlayerData>();
        }
        if (m_EnemyShowList == null)
        {
            m_EnemyShowList = new List<HidePlayerData>();
        }

        // The root is placed at the origin with unit scale and no rotation, so children parented
        // under it keep their world placement.
        if(m_entityRoot == null)
        {
            m_entityRoot = new GameObject("EntityRoot");
            m_entityRoot.transform.position = Vector3.zero;
            m_entityRoot.transform.localScale = Vector3.one;
            m_entityRoot.transform.localRotation = Quaternion.identity;
        }
    }

    /// <summary>
    /// Null until an Event_PlayerChanged arrives, and null again once the main role is destroyed.
    /// </summary>
    public Entity mainRole { get { return m_player; } }

    /// <summary>
    /// 增加跟宠的召唤兽
    /// </summary>
    /// <param name="ownerid">主人guid</param>
    /// <param name="gid">召唤兽guid</param>
    public void AddFellowSprite(long ownerid, long gid)
    {
        // Works as insert-or-overwrite, so the owner ends up with the last gid given.
        if (!m_FellowSprites.ContainsKey(ownerid))
            m_FellowSprites.Add(ownerid, gid);
        else
            m_FellowSprites[ownerid] = gid;
    }

    public bool HasSkillSet(string skillSet) {
        // Returns true on the first entity that uses the set in any of four ways: its own set, its
        // possessed sprite's set, one of its called sets, or a buff's switchSkillSet. With no
        // entities it returns false.
        foreach (var item in m_entities) {
            if (item.Value.SkillSet == skillSet) {
                return true;
            }
            if (item.Value.PossessedSpriteSkillSet == skillSet) {
                return true;
            }
            if (item.Value.CalledSkillSet.Contains(skillSet)) {
                return true;
            }

            List<Buff> buffs = item.Value.GetAllBuffs();
            for (int i = 0; i < buffs.Count; i++)
            {
                Buff b = buffs[i];
                if (b.GetBuffData().switchSkillSet == skillSet) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 根据主人ID拿召唤兽
    /// </summary>
    /// <param name="ownerid">主人guid</param>
    /// <returns></returns>
    public long getFellowSprite(long ownerid)
    {
        // Zero stands for "no sprite", so an owner without an entry and an owner mapped to gid 0
        // look the same.
        long id = 0;
        if (m_FellowSprites.ContainsKey(ownerid))
            id = m_FellowSprites[ownerid];
        return id;
    }

    /// <summary>
    /// 移除跟宠的召唤兽
    /// </summary>
    /// <param name="ownerid">主人guid</param>
    public void RemoveFellowSprite(long ownerid)
    {
        if (m_FellowSprites.ContainsKey(ownerid))
            m_FellowSprites.Remove(ownerid);
    }

    /// <summary>
    /// 释放
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        // The cooldown is saved only when a main role exists.
        if (m_player == null)
        {
            return;
        }
        SkillCD cd = m_player.GetSkillCD((int)SpellType.Heti_skill);
        if (cd != null)
        {
            // Stored under "<GID>_HeTiCD" as "type:leftTime:cdTime:ticks", with the current
            // DateTime ticks written next to the remaining time.
            PlayerPrefs.SetString(m_player.GID + "_HeTiCD", ((int)SpellType.Heti_skill) + ":" + cd.leftTime + ":" + cd.cdTime + ":" + System.DateTime.Now.Ticks); //技能类型：CD时间:cd总时间:当前时间
        }
        else
        {
            // With no cooldown object the same key is written with all three numbers set to 0.
            PlayerPrefs.SetString(m_player.GID + "_HeTiCD", ((int)SpellType.Heti_skill) + ":" + 0 + ":" + 0 + ":" + 0); //技能类型：CD时间:cd总时间:当前时间
        }
    }

    /// <summary>
    /// 切换角色回调
    /// </summary>
    /// <param name="e"></param>
    void OnPlayerChanged(EventArgs e)
    {
        Event_PlayerChanged t = e as Event_PlayerChanged;
        // Events of any other type are ignored.
        if (t != null)
        {
            m_player = t.Target;
        }
    }

    /// <summary>
    /// 主角销毁时保存合体技能CD
    /// </summary>
    /// <param name="e"></param>
    void OnPlayerDestroy(EventArgs e)
    {
        Event_EntityDestroy t = e as Event_EntityDestroy;
        if (t != null)
          {
            // Only the destruction of the current main role saves the cooldown. Destroying any
            // other entity leaves m_player as it is.
            if (m_player != null && m_player.GID == t.Target.GID)
            {
                SkillCD cd = m_player.GetSkillCD((int)SpellType.Heti_skill);
                if (cd != null)
                {
                    PlayerPrefs.SetString(m_player.GID + "_HeTiCD", ((int)SpellType.Heti_skill) + ":" + cd.leftTime + ":" + cd.cdTime + ":" + System.DateTime.Now.Ticks); //技能类型：CD时间:cd总时间:当前时间
                }
                else
                {
                    PlayerPrefs.SetString(m_player.GID + "_HeTiCD", ((int)SpellType.Heti_skill) + ":" + 0 + ":" + 0 + ":" + 0); //技能类型：CD时间:cd总时间:当前时间
                }
                // Cleared after saving, so mainRole returns null from here on.
                m_player = null;
            }
        }
    }

    /// <summary>
    /// 拿当前同屏对象列表
    /// </summary>
    /// <returns></returns>
    public List<Entity> GetEntity()
    {
        // Returns the live m_tmpEntities list, so any change a caller makes to it changes the
        // registry.
        return m_tmpEntities;
    }

    public void GetAllEntities(ref BetterLinkedList<Entity> visiter)
    {
        // The caller's list is emptied first, then filled with positive-guid entities in
        // m_tmpEntities order.
        visiter.Clear();
        foreach (var item in m_tmpEntities)
        {
            if (item.GID > 0)
            {
                visiter.AddLast(item);
            }  
        }
    }

    public List<Entity> GetAllEntities()
    {
        // Returns the live m_serverEntities list.
        return m_serverEntities;
    }
    /// <summary>
    /// 根据阵营类型获取所有实体
    /// </summary>
    /// <param name="at"></param>
    /// <returns></returns>
    public List<Entity> GetEntitiesByAllyType(Entity refer,AllyType at)
    {
        // Entities that are dead or have a negative guid are skipped before any camp test.
        itemByAllyType.Clear();
        List<Entity> tmpE = itemByAllyType;
        var itor = m_entities.Values.GetEnumerator();
        while (itor.MoveNext())
        {
            Entity item = itor.Current;
            if (item.IsDead())
                continue;
            if (item.GID < 0)
                continue;
            int camp = refer.Camp;

            // An entity with an owner compares by its owner's camp, so a summon is grouped with
            // its master.
            if (refer.owner != null)
            {
                camp = refer.owner.Camp;
            }

            // ALL does not mean every entity. It returns only entities whose camp equals the
            // numeric value of AllyType.ALL.
            if (at == AllyType.ALL)
            {
                if (item.Camp == (int)AllyType.ALL)
                {
                    tmpE.Add(item);
                }
            }
            else if (at == AllyType.Enemy)
            {
                // Enemy needs a different camp that is also not the ALL camp. For example, with
                // refer camp 1, an item in camp 2 is added and an item in the ALL camp is skipped.
                int itemCamp = item.Camp;
                bool otherCamp = itemCamp != camp;
                bool notAllCamp = item.Camp != (int)AllyType.ALL;
                if (otherCamp && notAllCamp)
                    tmpE.Add(item);
            }
            else
            {
                // Any other AllyType returns the entities in the same camp as the reference.
                if (item.Camp == camp)
                {
                    tmpE.Add(item);
                }
            }
        }
        return tmpE;
    }

    /// <summary>
    /// 获取当前pk模式下 可以pk的对象
    /// </summary>
    /// <param name="refer"></param>
    /// <returns></returns>
    public List<Entity> GetCanPkEntities(Entity refer)
    {
        // 和平模式或者安全模式则不能取到可以pk的对象
        if (Models.playerModel.ScenePKType == (int)ScenePKType.PEACE) { return null; }
        // 自卫模式，则不能主动pk
        if (refer.PkMode==(int)PKModel.SAFE) {

            // Both early exits return null rather than an empty list, so callers must test for
            // null.
            return null;
        }

        itemsCanPk.Clear();
        List<Entity> tmpE = itemsCanPk;
        var itor = m_entities.Values.GetEnumerator();
        while (itor.MoveNext())
        {
            Entity item = itor.Current;

            // Only SERVER_ROLE entities are offered to IsCanPK, so monsters never appear in this
            // result, and dead roles are not filtered here.
            if (item.GetItemType() == EntityType.SERVER_ROLE)
            {
                if (refer.IsCanPK(item))
                {
                    tmpE.Add(item);
                }
            }
        }

        return tmpE;
    }

    public Entity GetNearestEnemyItem(Entity refer)
    {
        itemsNearestEnemy.Clear();
        // Reads m_serverEntities, so entities with guid zero or below are never chosen.
        List<Entity> tmpE = GetAllEntities();

        List<Entity> allEnemies = itemsNearestEnemy;

        // 从所有entity中筛选出战斗关系是ENEMY的存储到 allEnemies中，目前 最近的
        for (int i = 0; i < tmpE.Count; i++)
        {
            var item = tmpE[i];

            // 筛选出当前是ENEMY 的角色或怪物
            if (refer.getRelation(item) == GlobeDefine.Role_Relation.ENEMY)
            {
                allEnemies.Add(item);
            }
        }

        if (allEnemies.Count > 0)
        {

            // The search starts at 1000. If no enemy is closer than that, targetIndex stays 0. For
            // example, with enemies at 1200 and 1500, the first one in the list is returned.
            float tempDistance = 1000;

            int targetIndex = 0;
            for (int i = 0; i < allEnemies.Count; i++)
            {
                Entity item = allEnemies[i];
                float tempDis = item.DistanceXZ(refer);            //计算ENEMY 对象和 主角的距离
                // The strict comparison keeps the earlier enemy when two distances are equal.
                if (tempDis < tempDistance)
                {
                    tempDistance = tempDis;
                    targetIndex = i;
                }
            }
            
            return allEnemies[targetIndex];
        }

        return null;
    }
    /// <summary>
    /// 拿所有的召唤兽
    /// </summary>
    /// <returns></returns>
    public List<Entity> GetAllSprite()
    {
        // Rebuilds the shared m_SpriteList from m_tmpEntities. GetSpriteByOwner and
        // SetSpriteLifebar call this, which replaces any list an earlier caller got.
        m_SpriteList.Clear();
        foreach (Entity item in m_tmpEntities)
        {
            if (item.GetItemType() == EntityType.CALL_SPIRIT|| item.GetItemType() == EntityType.FOLLOW_SPIRIT)
            {
                m_SpriteList.Add(item);
            }
        }
        return m_SpriteList;
    }

    /// <summary>
    /// 按类型拿实体
    /// </summary>
    /// <param name="certainType"></param>
    /// <returns></returns>
    public List<Entity> GetEntityByType(EntityType certainType) {
        // Same rebuild-and-return pattern on m_TypeEntityList, so the result is only valid until
        // the next call.
        m_TypeEntityList.Clear();
        foreach (Entity item in m_tmpEntities)
        {
            if (item.GetItemType() == certainType)
            {
                m_TypeEntityList.Add(item);
            }
        }
        return m_TypeEntityList;
    }

    /// <summary>
    /// 按拥有者拿召唤兽
    /// </summary>
    /// <param name="ownerId"></param>
    /// <returns></returns>
    public Entity GetSpriteByOwner(long ownerId, EntityType spriteType)
    {
        List<Entity> itor = GetAllSprite();
        foreach(Entity item in itor)
        {
            // Every sprite's owner is read without a null check, so sprites in the list must have
            // an owner set. The first match in list order is returned.
            if (item.owner.GID == ownerId && item.GetItemType() == spriteType)
            {
                return item;
            }
        }
        return null;
    }
    /// <summary>
    /// 拿主角自己的召唤兽
    /// </summary>
    /// <returns></returns>
    public Entity GetCallSprite()
    {
        // Needs mainRole to be set, because its GID is read directly.
        Entity role = GetSpriteByOwner(mainRole.GID, EntityType.CALL_SPIRIT);
        return role;
    }
    /// <summary>
    /// 设置召唤兽是否显示血条
    /// </summary>
    /// <param name="entity">操作实体</param>
    /// <param name="inteam">是否在组队中</param>
    public void SetSpriteLifebar(Entity entity,bool inteam)
    {
        List<Entity> itor = GetAllSprite();
        for(int i=0;i<itor.Count;i++)
        {
            // Compares each sprite owner's GID with the entity's data guid, and only CALL_SPIRIT
            // sprites are changed.
            if(itor[i].owner.GID == entity.GetItemVo().guid &&itor[i].GetItemType() == EntityType.CALL_SPIRIT)
            {
                UIUtility.SetSpriteItemName(itor[i].lifeBar.foreground, "youfang");
                UIUtility.SetActive(itor[i].lifeBar.hpSlider.gameObject, inteam);
                // In the end, in a team the bar is shown with the "youfang" sprite. Outside a team
                // it uses "difang" and is shown only when the entity's PK mode is ONENESS_FIGHT.
                if (inteam)
                {
                    UIUtility.SetActive(itor[i].lifeBar.hpSlider.gameObject, true);
                    UIUtility.SetSpriteItemName(itor[i].lifeBar.foreground, "youfang");
                }
                else
                {
                    UIUtility.SetSpriteItemName(itor[i].lifeBar.foreground, "difang");
                    UIUtility.SetActive(itor[i].lifeBar.hpSlider.gameObject, entity.PkMode == (int)PKModel.ONENESS_FIGHT);
                }

            }
        }
    }

    public override void FixedUpdate()
    {
        if (!Models.playerModel.IsInGameScene)
        {
            return;
        }
        // The factory ticks before the entities, every fixed step in the game scene.
        factory.fixedupdate();
        // Walking backwards lets an update remove its own entity. The bound check skips an index
        // that went past the end when an update removed more than one entry.
        for (int i = m_tmpEntities.Count - 1; i >= 0; i--)
        {
            if (i > m_tmpEntities.Count - 1)
                continue;
            Entity item = m_tmpEntities[i];
            // Unlike Update, an entity must also have a GameObject to get a fixed update.
            if (item != null && item.gameObject != null)
            {
                item.ItemFixedUpdate();
          }
        }
    }

    public void LateUpdate()
    {
        // At most one queued entity is handled per frame, so a burst of removals is spread over
        // several frames.
        if (m_lateDisposeEntities.Count > 0)
        {
            Entity item = m_lateDisposeEntities.Dequeue();
            if (item != null)
            {
                // These types go back to the factory for reuse. Any other type, such as MAIN_ROLE
                // or FOLLOW_SPIRIT, is disposed outright.
                if (item.GetItemType() == EntityType.MONSTER
                    || item.GetItemType() == EntityType.NPC
                    || item.GetItemType() == EntityType.SERVER_ROLE
                    || item.GetItemType() == EntityType.DEPARTURE_SKILL
                    || item.GetItemType() == EntityType.CALL_SPIRIT
                    || item.GetItemType() == EntityType.ROBOT)
                {
                    factory.RecycleItem(item);
                }
                else
                {
                    item.Dispose();
                }
            }
        }
    }

    public override void Update()
    {
        if (!Models.playerModel.IsInGameScene)
        {
            return;
        }
        // Same backward walk and bound check as FixedUpdate, for the same reason. Only a non-null
        // entity is needed.
        for (int i = m_tmpEntities.Count - 1; i >= 0; i--)
        {
            if (i > m_tmpEntities.Count - 1)
                continue;
            Entity item = m_tmpEntities[i];
            if (item != null)
            {
                item.ItemUpdate();
            }
        }
    }

    /// <summary>
    /// 创建实体
    /// </summary>
    /// <param name="assetName"></param>
    /// <returns></returns>
    public Entity CreateEntity(EntityData itemVo, CacheType cacheType, string assetName, Action<Entity,object> onCreateItem, object param = null)
    {
        var serverData = itemVo.serverData;
        // The skill set is loaded from the server type and model id before the entity is built.
        if (serverData!=null)
        {
            Models.skillModel.LoadSkillSet((ESpritType)serverData.type, serverData.modelId);
        }
        // Departure-skill data with guid 0 takes the next counter value. The first one gets
        // Int32.MinValue + 100002.
        if (itemVo.guid==0 && itemVo.type == EntityType.DEPARTURE_SKILL)
        {
            itemVo.guid = ++m_depatureItemGuid;
        }
        Entity item =  factory.CreateEntity(itemVo.type, assetName, cacheType, itemVo, onCreateItem, param);
        
        // The entity is registered before it is parented, so lookups find it even while the
        // parenting below runs.
        AddEntityInManger(item);

        // && binds tighter than ||, so this reads as MAIN_ROLE, or FOLLOW_SPIRIT whose owner is
        // the main role. These go to the scene root, which keeps them outside m_entityRoot, the
        // root that Release and ReleaseAll destroy.
        if (item.GetItemType() == EntityType.MAIN_ROLE || item.GetItemType() == EntityType.FOLLOW_SPIRIT && item.owner != null && item.owner.GetItemType() == EntityType.MAIN_ROLE)
        {
             item.gameObject.transform.parent = null;
        }
        else
        {
            item.gameObject.transform.parent = m_entityRoot.transform;
        }
        return item;
    }

    public void AddEntityInManger(Entity item)
    {
        Entity tmp_item = null;
        // An existing guid keeps its first entity in m_entities, but the new item is still
        // appended to the lists below.
        if (!m_entities.TryGetValue(item.GID, out tmp_item))
        {
            m_entities[item.GID] = item;
        }
        // A LevelId of 0 means no slot. A nonzero slot is overwritten by the newest entity.
        if (item.GetItemVo().LevelId != 0)
        {
            m_Levelentities[item.GetItemVo().LevelId] = item;
        }
        m_tmpEntities.Add(item);
        // Only positive guids count as server entities.
        if (item.GID > 0)
        {
            m_serverEntities.Add(item);
        }
    }


    public int GetClientGuid()
    {
        // Shares its counter with CreateUIEntity, so the ids are unique across both, and the first
        // one is Int32.MinValue + 1.
        return ++m_uiItemGuid;
    }

    /// <summary>
    /// 创建UI显示用Entity
    /// </summary>
    /// <param name="itemVo"></param>
    /// <param name="assetName"></param>
    /// <returns></returns>
    public Entity CreateUIEntity(EntityData itemVo, CacheType cacheType, string assetName, Action<Entity,object> onCreateItem, object param,string weaponAssetName = null, bool isPlayShow = false, int modelId =0)
    {
        // UI entities always get a fresh negative client guid, and hp and maxHp are both set to
        // 10000 whatever the data held.
        itemVo.guid = ++m_uiItemGuid;
        itemVo.hp = itemVo.maxHp = 10000;
        Entity en = factory.CreateUIEntity(itemVo.type, assetName, cacheType, itemVo, onCreateItem, param, this, weaponAssetName,modelId,null,isPlayShow);
        // Registered by overwrite, unlike AddEntityInManger, with the same slot and list steps
        // written inline.
        m_entities[en.GID] = en;
        if (itemVo.LevelId != 0)
        {
            m_Levelentities[itemVo.LevelId] = en;
        }
        m_tmpEntities.Add(en);
        if (en.GID > 0)
        {
            m_serverEntities.Add(en);
        }
        return en;
    }

    public Entity CreateStoryEntity(EntityData itemVo, CacheType cacheType, string assetName, Action<Entity, object> onCreateItem, object param, string weaponAssetName = null)
    {
        // Unlike the UI creators, the caller's guid is kept, and only hp and maxHp are forced to
        // 10000.
        itemVo.hp = itemVo.maxHp = 10000;
        Entity en = factory.CreateUIEntity(itemVo.type, assetName, cacheType, itemVo, onCreateItem, param, this, weaponAssetName);
        m_entities[en.GID] = en;
        if (itemVo.LevelId != 0)
        {
            m_Levelentities[itemVo.LevelId] = en;
        }
        m_tmpEntities.Add(en);
        if (en.GID > 0)
        {
            m_serverEntities.Add(en);
        }
        return en;
    }

    public Entity CreateUIEntity(EntityData itemVo, CacheType cacheType, string assetName, Action<Entity,object> onCreateItem, object param, string weaponAssetName, string defaultName,int skinId,int weaponId)
    {
        // Same registration as the first overload; this one passes a default name and skin and
        // weapon ids to the factory.
        itemVo.guid = ++m_uiItemGuid;
        itemVo.hp = itemVo.maxHp = 10000;
        Entity en = factory.CreateUIEntity(itemVo.type, assetName, cacheType, itemVo, onCreateItem,param, this, weaponAssetName,defaultName,skinId,weaponId);
        m_entities[en.GID] = en;
        if (itemVo.LevelId != 0)
        {
            m_Levelentities[itemVo.LevelId] = en;
        }

        m_tmpEntities.Add(en);
        if (en.GID > 0)
        {
            m_serverEntities.Add(en);
        }
        return en;
    }

    /// <param name="item"></param>
    /// <param name="assetName"></param>
    /// <param name="skinIndex"></param>
    /// <param name="weaponAssetName"></param>
    /// <param name="weaponIndex"></param>
    /// <param name="weaponSkinIndex"></param>
    /// <param name="isChangeClips">false: don't change model action 切换武器皮肤</param>
    public void ChangeEntityModel(Entity item, string assetName, int skinIndex, string weaponAssetName, int weaponIndex, int weaponSkinIndex, bool isChangeClips, Action<Entity> onChangeDone)
    {
        // Passes straight to the factory. isChangeClips false swaps the weapon skin without
        // changing the model's actions, and onChangeDone may be null.
        factory.ChangeEntityModel(item, assetName, skinIndex, weaponAssetName, weaponIndex, weaponSkinIndex, isChangeClips,onChangeDone);
    }

    /// <summary>
    /// 副本配表 模型信息 配表Id 为空为0
    /// </summary>
    public void ChangeModelInMission(Entity item,int Id) {
        // Id 0 restores the model first, then clears ChangerModel later inside a TimerManager
        // callback rather than at once.
        if (Id == 0)
        {
            RestoreMondelInMission(item);
            // Restore already handles a null item, but the timer callback needs both the item and
            // its data.
            if (item == null || item.GetItemVo()==null) {
                return;
            }
            Core.Manager.ISingleton<TimerManager>.Instance.Add(1f,1,(s)=> {
                item.GetItemVo().ChangerModel = false;
            });            
        }
        else
        {
            // A nonzero id reads the pre_model row. If the row is missing, nothing changes.
            pre_model data = Core.Manager.ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", Id);

            if (data != null)
            {
                var _name = ModelBase.C_MODEL + data.model_name;
                // The weapon asset name is built from the same model_name as the body.
                var weaponName = ModelBase.C_MODEL + data.model_name;
                item.GetItemVo().ChangerModel = true;
                // The table height is divided by 100. For example, 250 gives a life bar height of
                // 2.5.
                item.GetItemVo().lifebarheight = data.height/100f;
                Debug.Log("DATA.copyASSETNAME  "+ item.GetItemVo().CM_assetName);
                ChangeEntityModel(item, _name, 0, weaponName, 0, 0, true, null);
                item.IsChange = true;
            }
        }
    }

    /// <summary>
    /// 还原改变副本模型
    /// </summary>
    public void RestoreMondelInMission(Entity item) {
        if (item != null)
            Debug.LogError("RestoreMondelInMission:" + item.GetItemVo().CM_assetName);
        if (item != null) {
            var data = item.GetItemVo();
            // A cached fashion or weapon id restores through SceneCommander.ChangeFashion, with a
            // zero cached id replaced by its default. For example, fashion 0 and weapon 7 call
            // ChangeFashion(CM_defaultSkinId, 7).
            if (item.CacheFashinId != 0 || item.CacheWeaponId != 0)
            {
                SceneCommander.ChangeFashion(item.CacheFashinId==0? data.CM_defaultSkinId : item.CacheFashinId, item.CacheWeaponId == 0 ? data.CM_defaultWeaponSkinId : item.CacheWeaponId);
            }
            else {
                // With no cached ids, the stored CM_ height and assets are put back directly and
                // the life bar is moved to match.
                item.GetItemVo().lifebarheight = data.CM_lifebarheight;
                item.lifeBar.SetPostion(item.GetItemVo().lifebarheight);
                ChangeEntityModel(item, data.CM_assetName, data.CM_defaultSkinId, data.CM_assetWeaponName, data.CM_defaultWeaponId, data.CM_defaultWeaponSkinId, true, null);
            }
            // IsChange is cleared on both paths.
            item.IsChange = false;
        }
    }

    /// <summary>
    /// 移除实体
    /// </summary>
    /// <param name="guid"></param>
    public void RemoveEntity(long guid)
    {  
        Entity tmp_item = null;
        // An unknown guid does nothing.
        if(m_entities.TryGetValue(guid,out tmp_item))
        {
            // A server-steered monster in PassRelevance attack mode gets MSG_UPDATE_MONSTER_TARGET
            // with target -1 before it leaves the registry.
            if (tmp_item.NeedServerControllGoHome && tmp_item.GetItemVo().attackMode == AttackModel.PassRelevance)
            {
                PBMessage.Update_monster_target_request request = new PBMessage.Update_monster_target_request();
                request.guid = guid;
                request.target = -1;
                Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest((int)CNetDefPBMsg_FindWay.MSG_UPDATE_MONSTER_TARGET, request);
            }
            // The entity leaves the dictionary and lists at once. Disposal waits in the queue for
            // LateUpdate.
            m_entities.Remove(guid);
            if(m_Levelentities.ContainsKey(tmp_item.GetItemVo().LevelId))
            {
                m_Levelentities.Remove(tmp_item.GetItemVo().LevelId);
            }
            m_tmpEntities.Remove(tmp_item);
            if (m_serverEntities.Contains(tmp_item))
            {
                m_serverEntities.Remove(tmp_item);
            } 
            // Player entries are matched by the GID as a string, and the break removes at most one
            // entry from each list.
            for (int i = 0; i < m_ObjOtherPlayerHideList.Count; i++)
            {
                if (m_ObjOtherPlayerHideList[i].m_serverID == tmp_item.GID.ToString())
                {
                    m_ObjOtherPlayerHideList.Remove(m_ObjOtherPlayerHideList[i]);
                    break;
                }
            }
            for (int i = 0; i < m_ObjOtherPlayerShowList.Count; i++)
            {
                if (m_ObjOtherPlayerShowList[i].m_serverID == tmp_item.GID.ToString())
                {
                    m_ObjOtherPlayerShowList.Remove(m_ObjOtherPlayerShowList[i]);
                    break;
                }
            }

            // A monster also leaves the enemy lists, matched by its data guid string.
            // UpdateHideEnemy then lets hidden monsters fill the freed shown slots.
            if (tmp_item.GetItemVo().type == EntityType.MONSTER)
            {
                for (int i = 0; i < m_EnemyShowList.Count; i++)
                {
                    if (m_EnemyShowList[i].m_serverID == tmp_item.GetItemVo().guid.ToString())
                    {
                        m_EnemyShowList.Remove(m_EnemyShowList[i]);
                        break;
                    }
                }
                for (int i = 0; i < m_EnemyHideList.Count; i++)
                {
                    if (m_EnemyHideList[i].m_serverID == tmp_item.GetItemVo().guid.ToString())
                    {
                        m_EnemyHideList.Remove(m_EnemyHideList[i]);
                        break;
                    }
                }
                UpdateHideEnemy();
            }

            // When another player leaves, hidden players can move back into view.
            if (tmp_item.GetItemVo().type == EntityType.SERVER_ROLE)
            {
                UpdateHidePlayers();
            }
            m_lateDisposeEntities.Enqueue(tmp_item);
        }
    }

    public void TestOtherPlayerVisible(Entity curPlayer)
    {
        // Only SERVER_ROLE entities are tracked. The entry is appended and then rebalanced, and
        // because trimming takes from the end, the newest arrival is the first to be hidden.
        if (curPlayer.GetItemVo().type == EntityType.SERVER_ROLE)
        {
            //判断显示还是隐藏
            m_ObjOtherPlayerShowList.Add(new HidePlayerData(curPlayer.GID.ToString(), curPlayer.GetVisibleValue()));
            UpdateHidePlayers();
        }
    }

    public void TestMonsterVisible(Entity curMonster)
    {
        // Same scheme for monsters, with the enemy lists and cap.
        if (curMonster.GetItemVo().type == EntityType.MONSTER)
        {
            //判断显示还是隐藏
            m_EnemyShowList.Add(new HidePlayerData(curMonster.GID.ToString(), curMonster.GetVisibleValue()));
            UpdateHideEnemy();
        }
    }

    /// <summary>
    /// 更新玩家隐藏显示
    /// </summary>
    public void UpdateHidePlayers()
    {
        //从配置文件中读取屏幕最大可显示值
        string tempValue = UIUtility.GetPlayerProfabValue("ScreenRoleCount");

        // The default cap is 20 when the saved value is missing. A saved value that is not a
        // number makes Convert.ToInt32 throw.
        int playerHideMax = 20;//设置屏幕上的玩家最大数
        if (tempValue != null)
        {
            playerHideMax = System.Convert.ToInt32(tempValue);
        }
        // Over the cap, the newest entries (from the end) are hidden. For example, with a cap of
        // 20 and 23 shown, 3 move to the hidden list; with exactly 20 shown, moveCount is 0 and nothing
        // moves.
        if (m_ObjOtherPlayerShowList.Count >= playerHideMax)
        {
            int moveCount = m_ObjOtherPlayerShowList.Count - playerHideMax;
            if (moveCount > m_ObjOtherPlayerShowList.Count)
                moveCount = m_ObjOtherPlayerShowList.Count;
            for (int i = 0; i < moveCount; i++)
            {
                HidePlayerData hideModel = m_ObjOtherPlayerShowList[m_ObjOtherPlayerShowList.Count - 1];
                m_ObjOtherPlayerShowList.RemoveAt(m_ObjOtherPlayerShowList.Count - 1);

                // The string id is parsed back to an int for the lookup. An entry whose entity has
                // left is dropped from both lists, not moved.
                int curServerId = System.Convert.ToInt32(hideModel.m_serverID);
                if (m_entities.ContainsKey(curServerId))
                {
                    Entity curPlayer = m_entities[curServerId];
                    m_ObjOtherPlayerHideList.Add(hideModel);
                    if (null != curPlayer)
                    {
                        curPlayer.SetModelVisible(false);
                    }
                }
            }
        }
        else
        {
            // Below the cap, hidden entries come back from the front, oldest first. For example,
            // with a cap of 20, 17 shown and 5 hidden, 3 return.
            int moveCount = playerHideMax - m_ObjOtherPlayerShowList.Count;
            if (moveCount > m_ObjOtherPlayerHideList.Count)
                moveCount = m_ObjOtherPlayerHideList.Count;
            for (int i = 0; i < moveCount; i++)
            {
                HidePlayerData hideModel = m_ObjOtherPlayerHideList[0];
                m_ObjOtherPlayerHideList.RemoveAt(0);

                int curServerId = System.Convert.ToInt32(hideModel.m_serverID);
                if (m_entities.ContainsKey(curServerId))
                {
                    Entity curPlayer = m_entities[curServerId];
                    m_ObjOtherPlayerShowList.Add(hideModel);
                    if (null != curPlayer)
                    {
                        curPlayer.SetModelVisible(true);

                        // A player shown again without a model has it reloaded from the stored
                        // ResPath with FOREVER_EXIST.
                        if(curPlayer.model == null)
                            factory.ReLoadModel(hideModel.ResPath, CacheType.FOREVER_EXIST, curPlayer);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 更新全屏敌人隐藏显示
    /// </summary>
    public void UpdateHideEnemy()
    {
        // Same trim and refill as UpdateHidePlayers, with the cap taken from
        // GlobeDefine.ShowMonsterMax instead of a saved value.
        int EnemyHideMax = GlobeDefine.ShowMonsterMax;//设置屏幕上的敌人最大数
        if (m_EnemyShowList.Count >= EnemyHideMax)
        {
            int moveCount = m_EnemyShowList.Count - EnemyHideMax;
            if (moveCount > m_EnemyShowList.Count)
                moveCount = m_EnemyShowList.Count;
            for (int i = 0; i < moveCount; i++)
            {
                HidePlayerData hideModel = m_EnemyShowList[m_EnemyShowList.Count - 1];
                m_EnemyShowList.RemoveAt(m_EnemyShowList.Count - 1);

                int curServerId = System.Convert.ToInt32(hideModel.m_serverID);
                if (m_entities.ContainsKey(curServerId))
                {
                    Entity curPlayer = m_entities[curServerId];
                    m_EnemyHideList.Add(hideModel);
                    if (null != curPlayer)
                    {
                        curPlayer.SetModelVisible(false);
                    }
                }
            }
        }
        else
        {
            int moveCount = EnemyHideMax - m_EnemyShowList.Count;
            if (moveCount > m_EnemyHideList.Count)
                moveCount = m_EnemyHideList.Count;
            for (int i = 0; i < moveCount; i++)
            {
                HidePlayerData hideModel = m_EnemyHideList[0];
                m_EnemyHideList.RemoveAt(0);

                int curServerId = System.Convert.ToInt32(hideModel.m_serverID);
                if (m_entities.ContainsKey(curServerId))
                {
                    Entity curPlayer = m_entities[curServerId];
                    m_EnemyShowList.Add(hideModel);
                    if (null != curPlayer)
                    {
                        curPlayer.SetModelVisible(true);
                        // A monster shown again reloads its model the same way when it has none.
                        if (curPlayer.model == null)
                            factory.ReLoadModel(hideModel.ResPath,CacheType.FOREVER_EXIST, curPlayer);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 增加静态物体,地图模型需要
    /// </summary>
    /// <param name="collider"></param>
    public void AddRigidCollider(RigidCollider collider)
    {
        // The collider is always listed. Only one with a root marks cells on the grid.
        rigidList.Add(collider);
        if (collider.root != null)
        {
            // Marks the 3x3 block around the truncated position. For example, (3.7, 0, -2.2)
            // becomes x 3, z -2 and blocks x 2..4 by z -3..-1. The cast truncates toward zero, so
            // -0.5 becomes 0.
            Vector3 pos = collider.root.position;
            AddSolidGrid((int)pos.x + 1, (int)pos.z + 1);
            AddSolidGrid((int)pos.x + 1, (int)pos.z - 1);
            AddSolidGrid((int)pos.x + 1, (int)pos.z);
            AddSolidGrid((int)pos.x, (int)pos.z + 1);
            AddSolidGrid((int)pos.x, (int)pos.z - 1);
            AddSolidGrid((int)pos.x, (int)pos.z);
            AddSolidGrid((int)pos.x-1, (int)pos.z + 1);
            AddSolidGrid((int)pos.x-1, (int)pos.z - 1);
            AddSolidGrid((int)pos.x-1, (int)pos.z );
        }
    }

    /// <summary>
    /// 移除静态物体,地图模型需要
    /// </summary>
    /// <param name="collider"></param>
    public void RemoveRigidCollider(RigidCollider collider)
    {
        // Clears the same nine cells that AddRigidCollider set for this root position.
        rigidList.Remove(collider);
        if (collider.root != null)
        {
            Vector3 pos = collider.root.position;
            ClearSolidGrid((int)pos.x + 1, (int)pos.z + 1);
            ClearSolidGrid((int)pos.x + 1, (int)pos.z - 1);
            ClearSolidGrid((int)pos.x + 1, (int)pos.z);
            ClearSolidGrid((int)pos.x, (int)pos.z + 1);
            ClearSolidGrid((int)pos.x, (int)pos.z - 1);
            ClearSolidGrid((int)pos.x, (int)pos.z);
            ClearSolidGrid((int)pos.x - 1, (int)pos.z + 1);
            ClearSolidGrid((int)pos.x - 1, (int)pos.z - 1);
            ClearSolidGrid((int)pos.x - 1, (int)pos.z);
        }
    }

    /// <summary>
    /// 拿静态物体
    /// </summary>
    /// <returns></returns>
    public List<RigidCollider> GetAllRigidColliders()
    {
        return rigidList;
    }

    /// <summary>
    /// 增加地图阻挡点
    /// </summary>
    public void AddSolidGrid(int x,int z)
    {
        bool isFind = false;
        // A linear scan stops duplicate cells, so the cost grows with the number of blocked cells.
        for(int i = 0;i<solidList.Count;i++)
        {
            if(solidList[i].x == x)
            {
                if(solidList[i].y == z)
                {
                    isFind = true;
                    break;
                }
            }
        }
        if(!isFind)
            solidList.Add(new Vector2(x, z));
    }

    /// <summary>
    /// 移除地图阻挡点
    /// </summary>
    public void ClearSolidGrid(int x,int z)
    {
        // Removes the first matching cell. With no match it does nothing.
        for (int i = 0; i < solidList.Count; i++)
        {
            if (solidList[i].x == x)
            {
                if (solidList[i].y == z)
                {
                    solidList.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 获取当场景对象的Root节点
    /// </summary>
    /// <returns></returns>
    public Transform GetEffectRoot()
    {
        // Both roots stay null until InitCacheRoot has run.
        return effectRoot;
    }
    /// <summary>
    /// 获取当前场景内模型的Root节点
    /// </summary>
    /// <returns></returns>
    public Transform GetModelRoot()
    {
        return modelRoot;
    }

    /// <summary>
    /// 根据id获取对象
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public Entity GetEntity(long id)
    {
        // Returns null for an unknown id.
        Entity target = null;
        m_entities.TryGetValue(id, out target);
        return target;
    }

    /// <summary>
    /// 根据关卡的位置Id拿角色
    /// </summary>
    public Entity GetEntityByLevelId(int id)
    {
        Entity target = null;
        m_Levelentities.TryGetValue(id, out target);
        return target;
    }

    /// <summary>
    /// 根据关卡的位置Id增加角色
    /// </summary>
    public void AddEntityByLevelId(int id, Entity item)
    {
        Entity target = null;
        m_Levelentities.TryGetValue(id, out  target);
        // Fills only an empty slot, unlike the create paths, which overwrite.
        if (target == null) {
            m_Levelentities[id] = item;
        }
    }

    /// <summary>
    /// 创建完成回调处理数据
    /// </summary>
    /// <param name="en"></param>
    private void OnCreateItem(Entity en)
    {
        // Factory callback after creation. It applies the starting buffs from the entity data and
        // skips buff ids the buff model does not know.
        if (en != null)
        {
            List<PBBuff> deBuffList = en.GetItemVo().basicBuffList;
            if (deBuffList != null)
            {
                for (int i = 0; i < deBuffList.Count; i++)
                {
                    BuffData bData = Models.buffModel.GetBuffData(deBuffList[i].buffId);
                    if (bData != null)
                    {
                        int guid = deBuffList[i].guid;
                        // A buff guid of 0 is replaced by a negative client guid from
                        // GetClientGuid.
                        if (guid == 0)
                        {
                            guid = ISingleton<EntityManager>.Instance.GetClientGuid();
                        }
                        // The entity is passed as the source of its own starting buff.
                        en.AddBuff(bData, guid, deBuffList[i].level, en);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 设置cache root不被卸载
    /// </summary>
    /// <param name="transform"></param>
    public void InitCacheRoot(Transform root, Transform cacheRoot)
    {
        // Runs once. Later calls are ignored even if they pass different roots, and EffectRoot and
        // ModelRoot are created under the given root.
        if (!hasInit)
        {
            hasInit = true;
            this.root = root;
            GameObject go = new GameObject();
            effectRoot = go.transform;
            effectRoot.name = "EffectRoot";
            effectRoot.parent = root;
            go = new GameObject();
            modelRoot = go.transform;
            modelRoot.name = "ModelRoot";
            modelRoot.parent = root;
            this.cacheRoot = cacheRoot;
        }
    }

    private MonsterSet m_monsterset;
    public void  SetMonstersetData(MonsterSet data)
    {
        m_monsterset = data;
    }

    public MonsterSet GetMonstersetData()
    {
        return m_monsterset;
    }

    /// <summary>
    /// 清空cacheroot
    /// </summary>
    public void ReleaseCacheRoot()
    {
        // Needs InitCacheRoot first, because cacheRoot is read without a check.
        int count = cacheRoot.transform.childCount;
        if (count > 0)
        {
            NGUITools.DestroyChildren(cacheRoot);
        }
    }

    /// <summary>
    /// 清空Entity管理器
    /// </summary>
    public void Release()
    {
        // The main role is captured first. It and its follow spirits are what survive this reset.
        Entity mentity = mainRole;

        UIUtility.ClearRenderTexture();

        ReleaseCacheRoot();

        //GC需要的，保留了主角相关的清除，因为后端没有再靠近消息，这两个池会导致保留选角界面的数据
        m_ObjOtherPlayerHideList.Clear();
        m_ObjOtherPlayerShowList.Clear();

        m_ObjOtherFollowSpiritHideList.Clear();
        m_ObjOtherFollowSpiritShowList.Clear();

        m_ObjOtherCallSpiritHideList.Clear();
        m_ObjOtherCallSpiritShowList.Clear();

        m_EnemyHideList.Clear();
        m_EnemyShowList.Clear();


        // First pass removes entities that are not the main role, not owned by it, and not
        // departure skills.
        for (int i = m_tmpEntities.Count - 1; i >= 0; i--)
        {
            var entity = m_tmpEntities[i];
            if (entity != null && entity != mentity && entity.owner!= mentity && entity.GetItemType()!=EntityType.DEPARTURE_SKILL)
            {
                m_entities.Remove(entity.GID);
                m_tmpEntities.RemoveAt(i);
                entity.Dispose();
            }
        } 

        for (var i = m_tmpEntities.Count - 1; i >= 0; i--)
        {
            var entity = m_tmpEntities[i]; 
            if (entity != null && entity!= mentity)
            {
                // The condition equals "not a follow spirit of the main role". It removes the
                // departure skills and main-role-owned non-follow entities that pass one kept, so
                // only the main role and its follow spirits remain.
                if ((entity.owner != mentity) || (entity.owner == mentity && entity.ItemType != EntityType.FOLLOW_SPIRIT)) 
                {
                    m_entities.Remove(entity.GID);
                    m_tmpEntities.RemoveAt(i);
                    entity.Dispose();
                }
            }
        }
        //主角重复addlst了 所以要重新生成
        m_serverEntities.Clear();
        for (int i = 0; i < m_tmpEntities.Count; ++i)
        {
            if (m_tmpEntities[i] != null)
            {
                m_serverEntities.Add(m_tmpEntities[i]);
            }
        }

        m_Levelentities.Clear();

        //Dispose factory
        factory.Release();

        //收回entity类不会自动回收的对象（比如entity类上面挂载的NGUI组件）
        int cnt = m_entityRoot.transform.childCount;
        for (int i = 0; i < cnt; i++)
        {
            Transform tran = m_entityRoot.transform.GetChild(i);
            if (tran != null && tran.gameObject != null)
            {
                Entity entity = tran.gameObject.GetComponent<Entity>();
                if (entity != null)
                {
                    entity.Dispose();
                }
            }
        }
        //Dispose root transform
        NGUITools.DestroyChildren(m_entityRoot.transform);
        // Unloads unreferenced assets and asks for an optimized generation-0 collection.
        Resources.UnloadUnusedAssets();
        System.GC.Collect(0, System.GCCollectionMode.Optimized);
    }

    /// <summary>
    /// 清除所有的数据
    /// </summary>
    public void ReleaseAll()
    {
        Entity mentity = mainRole;
        UIUtility.ClearRenderTexture();

        TeamList.Clear();

        ReleaseCacheRoot();

        // Unlike Release, every entity is disposed, including the main role, with the same
        // backward walk and bound check.
        for (int i = m_tmpEntities.Count - 1; i >= 0; i--)
        {
            if (i > m_tmpEntities.Count - 1)
                continue;
            Entity entity = m_tmpEntities[i];
            if (entity != null)
            {
                m_entities.Remove(entity.GID);
                m_tmpEntities.RemoveAt(i);
                entity.Dispose();
            }
        }

        // Clears any dictionary entries that had no matching list entry.
        m_entities.Clear();
        m_Levelentities.Clear();

        //Dispose factory
        factory.Release();

        m_serverEntities.Clear();

        //收回entity类不会自动回收的对象（比如entity类上面挂载的NGUI组件）
        int cnt = m_entityRoot.transform.childCount;
        // Same sweep of leftover components under m_entityRoot as in Release.
        for (int i = 0; i < cnt; i++)
        {
            Transform tran = m_entityRoot.transform.GetChild(i);
            if (tran != null && tran.gameObject != null)
            {
                Entity entity = tran.gameObject.GetComponent<Entity>();
                if (entity != null)
                {
                    entity.Dispose();
                }
            }
        }
        //Dispose root transform
        NGUITools.DestroyChildren(m_entityRoot.transform);
        Resources.UnloadUnusedAssets();
        System.GC.Collect(0, System.GCCollectionMode.Optimized);
    }

    /// <summary>
    /// 是否在队列里
    /// </summary>
    /// <returns></returns>
    public bool IsInTeam(long id) {
        // Linear scan of TeamList; an empty list returns false.
        for (int i = 0; i < TeamList.Count; i++)
        {
            if (TeamList[i] == id)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 两个角色是否在组队中
    /// </summary>
    /// <param name="id1"></param>
    /// <param name="id2"></param>
    /// <returns></returns>
    public bool TwoEntityIsInSameTeam(long id1,long id2)
    {
        // Both ids must appear in the same TeamList. The main role counts as present even when it
        // is not listed, so mainRole must be set.
        bool firstInTeam = false;
        bool secondInTeam = false;
        for (int i = 0; i < TeamList.Count; i++)
        {
            if (TeamList[i] == id1)
            {
                firstInTeam = true;
            }
            if (TeamList[i] == id2)
            {
                secondInTeam = true;
            }
        }
        // For example, with TeamList {5} and main role 9, (5, 9) gives true and (5, 6) gives
        // false.
        if(ISingleton<EntityManager>.Instance.mainRole.GID == id1)
        {
            firstInTeam = true;
        }
        if (ISingleton<EntityManager>.Instance.mainRole.GID == id2)
        {
            secondInTeam = true;
        }
        return firstInTeam && secondInTeam;
    }

    public void RemoveFromeList(Entity item)
    {
        // Removes the entity from the server list only; the dictionary and m_tmpEntities keep it.
        if (m_serverEntities.Contains(item))
        {
            m_serverEntities.Remove(item);
        }
    }


    /// <summary>
    /// 跟宠的显示隐藏
    /// </summary>
    /// <param name="isShow"></param>
    public void FollowSpiritIsShow(bool isShow)
    {
        // Showing moves every non-null hidden spirit to the shown list, reloading its model from
        // its asset path when it has none.
        if (isShow)
        {
            for (int i = 0; i < m_ObjOtherFollowSpiritHideList.Count; i++)
            {
                if (m_ObjOtherFollowSpiritHideList[i] != null)
                {
                    string path = FileUtility.GetModelAssetPath(m_ObjOtherFollowSpiritHideList[i].GetItemVo().assetName);
                    m_ObjOtherFollowSpiritHideList[i].SetModelVisible(true);
                    if (m_ObjOtherFollowSpiritHideList[i].model == null)
                        factory.ReLoadModel(path, CacheType.FOREVER_EXIST, m_ObjOtherFollowSpiritHideList[i]);
                    m_ObjOtherFollowSpiritShowList.Add(m_ObjOtherFollowSpiritHideList[i]);
                }
            }

            // A new list replaces the old one instead of clearing it, so null entries are dropped
            // and any outside reference to the old list keeps its contents.
            m_ObjOtherFollowSpiritHideList = new List<Entity>();
        }
        else
        {
            // Hiding does the reverse: it hides each non-null shown spirit, appends it to the
            // hidden list and replaces the shown list.
            for (int i = 0; i < m_ObjOtherFollowSpiritShowList.Count; i++)
            {
                Entity tmp_Entity = m_ObjOtherFollowSpiritShowList[i];
                if (tmp_Entity != null)
                {
                    tmp_Entity.SetModelVisible(false);
                    m_ObjOtherFollowSpiritHideList.Add(tmp_Entity);
                }
            }

            m_ObjOtherFollowSpiritShowList = new List<Entity>();
        }
    }

    /// <summary>
    /// 召唤兽的显示隐藏
    /// </summary>
    /// <param name="isShow"></param>
    public void CallSpiritIsShow(bool isShow)
    {
        // Same move-and-replace logic as FollowSpiritIsShow, applied to the summoned-spirit lists.
        if (isShow)
        {
            for (int i = 0; i < m_ObjOtherCallSpiritHideList.Count; i++)
            {
                if (null != m_ObjOtherCallSpiritHideList[i])
                {
                    string path = FileUtility.GetModelAssetPath(m_ObjOtherCallSpiritHideList[i].GetItemVo().assetName);
                    m_ObjOtherCallSpiritHideList[i].SetModelVisible(true);
                    if (m_ObjOtherCallSpiritHideList[i].model == null)
                        factory.ReLoadModel(path, CacheType.FOREVER_EXIST, m_ObjOtherCallSpiritHideList[i]);

                    m_ObjOtherCallSpiritShowList.Add(m_ObjOtherCallSpiritHideList[i]);
                }
            }
            m_ObjOtherCallSpiritHideList = new List<Entity>();
        }
        else
        {
            for (int i = 0; i < m_ObjOtherCallSpiritShowList.Count; i++)
            {
                Entity tmp_Entity = m_ObjOtherCallSpiritShowList[i];
                if (tmp_Entity != null)
                {
                    tmp_Entity.SetModelVisible(false);
                    m_ObjOtherCallSpiritHideList.Add(tmp_Entity);
                }
            }

            m_ObjOtherCallSpiritShowList = new List<Entity>();
        }
    }
}
