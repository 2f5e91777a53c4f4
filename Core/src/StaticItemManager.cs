/*
 * Loads the effect prefabs named in effectNames into m_effectPool once, then turns drop orders
 * into model instances under a root attached to SceneRoot. CreateDropItem resolves the id to a
 * model row and a random landing point near the owner, then starts an async load. OnModelLoaded
 * instantiates the model, attaches a Static_DropItem and records it in m_items. Init must run
 * first, because loaded models are discarded while the root is missing.
 */
using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using Fight.Core;
using static DBTables;

/// <summary>
/// Drop items of the scene: creates them where their owner stands, keeps the coin effects they
/// instantiate, and removes them when they are picked up or the scene goes.
/// </summary>
public class StaticItemManager : ISingleton<StaticItemManager>
{
    //掉落物特效的原件，按名字
    public Dictionary<string, GameObject> m_effectPool = new Dictionary<string, GameObject>();
    /// <summary>
    /// Tracks live drops. An entry can turn null once its GameObject is destroyed elsewhere, and
    /// ClearDead removes such entries.
    /// </summary>
    private List<StaticItem> m_items = new List<StaticItem>();
    private GameObject m_root;
    private static readonly string[] effectNames = { "7101_jinbi1", "7101_jinbi2", "7101_jinbi3" };
    //掉落点离主人的最远距离
    private const float dropRadius = 1.5f;

    public override void Init()
    {
        // The root is created only once, so calling Init again keeps the existing root and its
        // children.
        if (m_root == null)
        {
            m_root = new GameObject("StaticItemRoot");
            UIUtility.AddChild(SceneRoot.Instance.gameObject, m_root);
        }
        for (int i = 0; i < effectNames.Length; i++)
        {
            // Names already pooled are skipped, so a repeated Init loads only the missing effects.
            if (m_effectPool.ContainsKey(effectNames[i]))
                continue;
            ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetEffectAssetPath(effectNames[i]), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, delegate(LoadData data, object name)
            {
                // Only an asset holding an EffectComponent is pooled, keyed by the name passed
                // through as the load parameter.
                EffectComponent prefab = data != null ? data.data as EffectComponent : null;
                if (prefab != null)
                    m_effectPool[(string)name] = prefab.gameObject;
            }, effectNames[i]);
        }
    }

    /// <summary>
    /// Looks the item up in item1, then in currencyQuality; an id in neither drops nothing.
    /// Currencies fly out flat as coins, other items are thrown in an arc.
    /// </summary>
    public void CreateDropItem(int itemId, long ownerGuid, int count)
    {
        Obj_DroopItemData data = new Obj_DroopItemData();
        int dropModel;
        item1 item = ISingleton<ConfigManager>.Instance.CReadItem<item1>("item1", "id", itemId);
        if (item != null)
        {
            data.name = item.name;
            data.effect = item.drop_effect;
            // Table items get type 1 and their drop effect. The currency branch sets type 0 and
            // leaves effect unset.
            data.m_nType = 1;
            dropModel = item.drop_model;
        }
        else
        {
            currencyQuality currency = ISingleton<ConfigManager>.Instance.CReadItem<currencyQuality>("currencyQuality", "id", itemId);
            if (currency == null)
                return;
            data.name = currency.name;
            data.m_nType = 0;
            dropModel = currency.drop_model;
        }
        pre_model model = ISingleton<ConfigManager>.Instance.CReadItem<pre_model>("pre_model", "id", dropModel);
        if (model == null)
            return;
        Entity owner = EntityManager.Instance.GetEntity(ownerGuid);
        // An unknown owner guid falls back to the main role. With neither, the drop is abandoned.
        if (owner == null)
            owner = EntityManager.Instance.mainRole;
        if (owner == null)
            return;
        data.m_nItemId = itemId;
        data.m_nItemCount = count;
        data.m_OwnerGuid = (int)ownerGuid;
        data.assetName = ModelBase.C_MODEL + model.model_name;
        data.StartPos = owner.Position;
        // A unit-circle sample of (0.4, -0.6) scaled by 1.5 becomes (0.6, -0.9), so the drop lands
        // at StartPos plus (0.6, 0, -0.9) with its height unchanged.
        Vector2 offset = Random.insideUnitCircle * dropRadius;
        data.EndPos = data.StartPos + new Vector3(offset.x, 0f, offset.y);
        data.pos = data.EndPos;

        ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetModelAssetPath(data.assetName), 2, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE, OnModelLoaded, data);
    }

    /// <summary>
    /// Client-side drops of a monster: every dropshow row whose id is the monster's model id.
    /// </summary>
    public void CreateClietnDropItem(int modelId, long guid)
    {
        // CReadItems returns the matching rows, and each row makes one CreateDropItem call with
        // that row's item and count.
        dropshow[] drops = ISingleton<ConfigManager>.Instance.CReadItems<dropshow>("dropshow", "id", modelId);
        for (int i = 0; i < drops.Length; i++)
            CreateDropItem(drops[i].dropItem, guid, drops[i].count);
    }

    private void OnModelLoaded(LoadData loadData, object param)
    {
        ModelComponent prefab = loadData != null ? loadData.data as ModelComponent : null;
        // If the load failed or the root is gone after Dispose, the item is dropped without error.
        if (prefab == null || m_root == null)
            return;
        GameObject go = Object.Instantiate(prefab.gameObject) as GameObject;
        UIUtility.AddChild(m_root, go);
        Static_DropItem dropItem = go.AddComponent<Static_DropItem>();
        dropItem.Init((Obj_DroopItemData)param);
        m_items.Add(dropItem);
    }

    public void ReleaseStaticItem(StaticItem item)
    {
        m_items.Remove(item);
        if (item != null)
            Object.Destroy(item.gameObject);
    }

    //去掉已经被销毁的掉落物
    public void ClearDead()
    {
        m_items.RemoveAll(item => item == null);
    }

    public void Clear()
    {
        for (int i = 0; i < m_items.Count; i++)
        {
            if (m_items[i] != null)
                Object.Destroy(m_items[i].gameObject);
        }
        m_items.Clear();
    }

    public override void Dispose()
    {
        Clear();
        m_effectPool.Clear();
        if (m_root != null)
            Object.Destroy(m_root);
        // Clearing the field lets a later Init build a fresh root.
        m_root = null;
    }
}
