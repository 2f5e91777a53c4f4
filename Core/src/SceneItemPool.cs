/*
 * Keeps one GenerationPool per entity type, created lazily by GetItem with fixed settings. GetItem
 * returns a pooled GameObject for the asset name when one is waiting, and otherwise a new empty
 * GameObject. RecycleItem adds a sub-pool for an asset on its first recycle, whose callbacks
 * dispose the Entity on release and deactivate the object on recycle. ReleaseAll disposes every
 * pool and clears the dictionary, so the next GetItem builds fresh pools.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneItemPool
{
    private static ObjectFunc tg;
    private Dictionary<Fight.Core.EntityType, GenerationPool> itemDic2 = new Dictionary<Fight.Core.EntityType, GenerationPool>();

    public SceneItemPool()
    {
    }

    public GameObject GetItem(Fight.Core.EntityType type, string assetName)
    {
        GenerationPool pool = null;
        if (!itemDic2.TryGetValue(type, out pool))
        {
            // Type pools are created only here. RecycleItem stores nothing for a type until
            // GetItem has been called for it.
            pool = new GenerationPool(
                120,
                Fight.Core.SceneRoot.Instance.RegisterUpdateFunc,
                Fight.Core.SceneRoot.Instance.UnregisterUpdateFunc,
                2);
            itemDic2[type] = pool; //不处理任何怪物，永久保留池中
        }

        uint timeout = 10u;
        switch (type)
        {
            case Fight.Core.EntityType.NPC:
                break;
            case Fight.Core.EntityType.MONSTER:
            default:
                timeout = 10u;
                break;
        }

        if (pool.HasPool(assetName) && pool.PoolItemCount(assetName) > 0)
        {
            var result = pool.GetItem(assetName) as GameObject;
            if (result.GetComponent<Fight.Core.Entity>() != null)
            {
                // An entity that has lost its model makes the whole sub-pool for that asset be
                // dropped, and an empty GameObject is returned instead.
                if (result.GetComponent<Fight.Core.Entity>().ModelGameObject == null)
                {
                    pool.RemovePool(assetName);
                    return new GameObject();
                }
                else return result;
            }
            else return result;
        }
        else
            return new GameObject();
    }

    private bool ReleaseItem(object ob)
    {
        // Objects that are not GameObjects, and GameObjects without an Entity, are skipped, and
        // the method returns true in every case.
        var assetItem = ob as GameObject;
        if (assetItem != null)
        {
            var actorComponent = assetItem.GetComponent<Fight.Core.Entity>();
            if (actorComponent != null)
            {
                actorComponent.Dispose();
            }
        }

        return true;
    }

    private GameObject CreateItem(object param)
    {
        return new GameObject();
    }

    public void RecycleItem(Fight.Core.Entity component)
    {
        if (component != null)
        {
            GenerationPool pool = null;
            string assetName = component.GetAssetName();
            // When no pool exists for the type, the component is left untouched: it is not hidden
            // and not pooled.
            if (itemDic2.TryGetValue(component.GetItemType(), out pool))
            {
                // The asset's sub-pool is registered on its first recycle.
                if (!pool.HasPool(assetName))
                {
                    pool.AddPool(assetName, typeof(GameObject), 10,
                        false, (ob2) =>
                        {
                            ReleaseItem(ob2); }, //回调函数，资源释放之前调用
                            (ob) =>
                            { if (ob != null)
                                {
                                    GameObject g = ob as GameObject;
                                    g.SetActive(false);
                                }
                            }

                    ); //资源释放的时候，不销毁，直接SetActive为false，准备下次客户端主动申请资源
                }
                if (component.GetItemType() == Fight.Core.EntityType.NPC)
                {
                    Debug.Log(11111);
                }
                // The entity is reset and hidden before being handed to the pool.
                component.OnRecycle();
                component.SetVisible(false);

                pool.Recyle(component.GetAssetName(), component.gameObject);
            }
        }
    }

    public void ClearAll()
    {
        // Disposes each pool but keeps the dictionary entries.
        foreach (var it in itemDic2)
        {
            it.Value.Dispose();
        }
    }

    public void ReleaseAll(params Fight.Core.EntityType[] filterTypes)
    {
        ////释放所有的池
        ClearAll();
        // Clearing the dictionary makes GetItem create new pools afterwards.
        itemDic2.Clear();
    }
}
