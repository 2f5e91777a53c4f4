/*
 * Loads effect prototypes through CacheManager, keeps them by name, and hands callers instances
 * made from them, reusing inactive ones. CreateEffect answers at once when the prototype is
 * cached. Otherwise it maps the asset path back to the name, queues the callback under that path
 * and requests the load. EffectDoneHandler later stores the prototype and gives each queued
 * callback its own instance. CreateEffectGo does the instancing for both paths, and RemoveEffect
 * destroys the instances and drops the prototype. Init passes the cache root to jumpNum; calls
 * after the first do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Core.Manager;
using UnityEngine;
/// <summary>
/// 效果管理
/// </summary>
public class EffectManager
{
    private static Transform staticCacheRoot;

    private static JumpNumMananger jumpNum = new JumpNumMananger();

    //缓存使用过的shader
    private static Dictionary<string, Shader> shaderDic = new Dictionary<string, Shader>();

    //缓存载入的特效
    private static Dictionary<string, GameObject> effectDic = new Dictionary<string, GameObject>();

    //缓存未载入的特效回调
    private static Dictionary<string, List<KeyValuePair<Action<GameObject,object>,object>>> effectCallBackDic = new Dictionary<string, List<KeyValuePair<Action<GameObject, object>, object>>>();

    //缓存未载入特效的名字供回调使用
    private static Dictionary<string, string> nameDic = new Dictionary<string, string>();

    //公用列表
    private static Queue<List<KeyValuePair<Action<GameObject, object>, object>>> recycleList = new Queue<List<KeyValuePair<Action<GameObject, object>, object>>>();

    private static bool hasInit = false;
    public static void Init(GameObject cacheRoot)
    {        
        // Only the first cacheRoot is kept, so a later Init with a different root has no effect on
        // staticCacheRoot or jumpNum.
        if (!hasInit)
        {
            hasInit = true;
            staticCacheRoot = cacheRoot.transform;
            jumpNum.Init(cacheRoot);
            
        }
        
    }

    public static void InitJump() 
    {
        jumpNum.InitType();
    }

    public static Transform GetCacheRoot()
    {
        return staticCacheRoot;
    }

    public static void JumpNum(string text, Vector3 roleposition, Vector3 beginPos, Vector3 endPos, float duration, float show)
    {
        jumpNum.BeginJumpNum(text, roleposition, beginPos, endPos, duration, show);
    }

    public static void FixedUpdate()
    {
        jumpNum.FixedUpdate();
    }

    /// <summary>
    /// Returns the cached prototype, not an instance, or null when the name was never loaded or has
    /// been removed.
    /// </summary>
    public static GameObject GetEffect(string effectName)
    {
        GameObject go = null;
        effectDic.TryGetValue(effectName, out go);
        return go;
    }

    private static Dictionary<string, List<GameObject>> instanceDic = new Dictionary<string, List<GameObject>>();
    public static void RemoveEffect(string effectName)
    {
        List<GameObject> list = null;
        // Both caches are cleared only when the name has an instance list, which exists once
        // CreateEffectGo has run for it at least once.
        if (instanceDic.TryGetValue(effectName, out list))
        {
            foreach (GameObject go in list)
            {
                // The null check skips instances already destroyed elsewhere, which Unity's
                // equality reports as null.
                if (go != null)
                {
                    GameObject.DestroyObject(go);
                }
            }
            instanceDic.Remove(effectName);
            effectDic.Remove(effectName);
        }
    }

    /// <summary>
    /// Requests for an effect that is still loading are queued per path, and all of them are
    /// answered when the asset arrives. Each request still calls LoadAsset.
    /// </summary>
    public static void CreateEffect(string effectName,CacheType chacheType, Action<GameObject,object> onLoaded,object param = null)
    {
        if (effectDic.ContainsKey(effectName))
        {
            if (onLoaded != null)
            {
                onLoaded(CreateEffectGo(effectName),param);
            }
        }
        else
        {
            string effectPath = FileUtility.GetEffectAssetPath(effectName);
            // The load callback reports only the asset path, so this map lets EffectDoneHandler
            // recover the effect name.
            nameDic[effectPath] = effectName;
            List<KeyValuePair<Action<GameObject, object>, object>> listKey =null;
            if (!effectCallBackDic.TryGetValue(effectPath, out listKey))
            {

                // Callback lists are reused through recycleList to avoid allocating a new list per
                // load.
                if(recycleList.Count>0)
                    listKey = recycleList.Dequeue();
                else
                    listKey = new List<KeyValuePair<Action<GameObject, object>, object>>();
                effectCallBackDic[effectPath] = listKey;
            }
            listKey.Add(new KeyValuePair<Action<GameObject, object>, object>(onLoaded, param));
            CacheManager.Instance.LoadAsset(effectPath, 2, AssetType.ASSET_BUNDLE, chacheType, EffectDoneHandler);
            
        }
    }

    private static Shader TryGetShader(string shaderName)
    {
        Shader shader = null;
        // The Shader.Find result is cached even when it is null, so a missing shader is looked up
        // only once.
        if (!shaderDic.TryGetValue(shaderName, out shader))
        {
            shader = Shader.Find(shaderName);
            shaderDic[shaderName] = shader;
        }
        return shader;
    }

    private static void EffectDoneHandler(LoadData data)
    {
        EffectComponent ec = data.data as EffectComponent;
        // Loads whose data is not an EffectComponent are ignored, and their queued callbacks stay
        // in effectCallBackDic.
        if (ec != null)
        {
            string effectName = null;
            if (nameDic.TryGetValue(data.path, out effectName))
            {
                // The loaded object is kept as a prototype; callers receive instances created from
                // it, never the prototype itself.
                effectDic[effectName] = ec.gameObject;
                List<KeyValuePair<Action<GameObject, object>, object>> listKey = null;
                if (effectCallBackDic.TryGetValue(data.path, out listKey))
                {
                    for (int i = 0; i < listKey.Count; ++i)
                    {
                        // A null onLoaded is still queued by CreateEffect, but no instance is
                        // created for it here.
                        if (listKey[i].Key == null)
                            continue;
                        GameObject go = CreateEffectGo(effectName);
                        listKey[i].Key(go, listKey[i].Value);
                    }
                    // The list is emptied before it goes back to recycleList, so the next path
                    // that reuses it starts with no callbacks.
                    listKey.Clear();
                    recycleList.Enqueue(listKey);
                }
                // Both entries are removed so that a later request for the same path, for example
                // after RemoveEffect, builds a fresh callback list.
                nameDic.Remove(data.path);           
                effectCallBackDic.Remove(data.path);
            }
        }
    }

    /// <summary>
    /// Reuses the first inactive instance. Otherwise it instantiates a new one on layer 10 and
    /// tracks it. It returns null if the prototype is not loaded.
    /// </summary>
    private static GameObject CreateEffectGo(string effectName)
    {
        GameObject go = null;
        GameObject cacheGo = null;

        if (effectDic.TryGetValue(effectName, out cacheGo))
        {
            List<GameObject> instanceList = null;
            if (instanceDic.TryGetValue(effectName, out instanceList))
            {
                for (int i = 0; i < instanceList.Count; i++)
                {
                    // activeInHierarchy is false when the instance or any parent is inactive, so
                    // an instance is handed out again only after it has been deactivated.
                    if (instanceList[i] != null && !instanceList[i].activeInHierarchy)
                    {
                        instanceList[i].SetActive(true);
                        return instanceList[i];
                    }
                }
            }
            else
            {
                instanceList = new List<GameObject>();
                instanceDic[effectName] = instanceList;
            }

            // With two active instances in the list, a third request finds no free one,
            // instantiates a new copy and appends it, making the list three long.
            go = GameObject.Instantiate(cacheGo) as GameObject;
            GlobeUtility.SetAllTransFormLayer(go, 10);
            instanceList.Add(go);
        }
        return go;
    }
}
