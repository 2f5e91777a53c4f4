/*
 * Pools effect GameObjects by resource name and hands them to callers through callbacks, either
 * from the pool or after an asynchronous asset-bundle load. Requests queued by GetEffect are
 * drained at most two per frame in LateUpdate and run through ProcessEffect. A pool hit is reset
 * from a snapshot, restarted and returned at once. A miss records the callback under the asset
 * path, and EffectDoneHandler then instantiates one copy per waiting callback, snapshotting the
 * first copy (transforms plus MonoBehaviour fields) so reused copies can be restored to their
 * loaded state. RecyleEffect queues returned objects and the next LateUpdate moves them into the
 * pool.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;
using Core.Base;
using Core.Manager;
using Fight.Core;

public class EffectMgr : ISingleton<EffectMgr>
{
    /// <summary>
    /// Capacity passed to each per-name pool when RecyleEffect creates it.
    /// </summary>
    private static readonly int MAX_CACHE_EFFECT_COUNT = 10;
    /// <summary>
    /// One deferred GetEffect request, kept until LateUpdate hands it to ProcessEffect.
    /// </summary>
    public class EffectQueneParam
    {
        public string name;
        public EffectCallBack callback;
        public object param;
        public EffectQueneParam(string name, EffectCallBack callback, object param = null)
        {
            this.name = name;
            this.callback = callback;
            this.param = param;
        }
    }
    /// <summary>
    /// Parent that pooled effects are moved under by the pool's reset handler; set by SetRoot.
    /// </summary>
    private Transform g_poolRoot;
    /// <summary>
    /// Callbacks waiting for an effect bundle, keyed by asset path, so several requests for the
    /// same effect made before the load finishes are all answered by one EffectDoneHandler call.
    /// </summary>
    private Dictionary<string, List<KeyValuePair<EffectCallBack, object>>> g_callback = new Dictionary<string, List<KeyValuePair<EffectCallBack, object>>>();
    /// <summary>
    /// Snapshot of each effect's freshly loaded state, keyed by resource name; ProcessEffect takes
    /// from the pool and RecyleEffect pools only while the name has an entry here.
    /// </summary>
    private Dictionary<string, EffectSerializeInfo> g_effectSerializeInfo = new Dictionary<string, EffectSerializeInfo>();
    public bool IsShowOtherEffect = true;
    private GenerationPool g_effectPool = new GenerationPool(100, new RegistUpdateDel(SceneRoot.Instance.RegisterUpdateFunc),  new RegistUpdateDel(SceneRoot.Instance.UnregisterUpdateFunc), 2u);
    /// <summary>
    /// Effects handed to RecyleEffect this frame; LateUpdate moves them into the pool and then
    /// clears the list.
    /// </summary>
    private static List<GameObject> g_waitForResetParents = new List<GameObject>();
    /// <summary>
    /// FIFO of deferred requests from GetEffect.
    /// </summary>
    private List<EffectQueneParam> list = new List<EffectQueneParam>();
    /// <summary>
    /// Shader.Find results by name, including null misses, so each name is searched only once.
    /// </summary>
    private Dictionary<string, Shader> m_shaders = new Dictionary<string,Shader>();

    public void SetRoot(Transform root)
    {
        g_poolRoot = root;
    }

    /// <summary>
    /// Reads the global effect option and casts the stored int to EffectQuality.
    /// </summary>
    EffectQuality GetEffectQuality()
    {
        return (EffectQuality)Options.Instance.Get<int>(Option.EFFECT);
    }

    /// <summary>
    /// Forces the low-quality branch whatever the option says: "Adv" child off, "Nor" child on;
    /// either child may be absent.
    /// </summary>
    public void SetOtherPlayEffectQuality(GameObject eff)
    {
        Transform transAdv = eff.transform.FindChild("Adv");
        Transform transNor = eff.transform.FindChild("Nor");

        GlobeUtility.SetActiveEffectAdv(eff, false);
        if (transAdv)
        {
            transAdv.gameObject.SetActive(false);
        }
        if (transNor)
        {
            transNor.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Applies the player's effect option: Off and Low behave like SetOtherPlayEffectQuality, High
    /// activates every direct child, and any other value leaves the object unchanged.
    /// </summary>
    public void SetEffectQuality(GameObject eff)
    {
        EffectQuality eq = GetEffectQuality();

        Transform transAdv = eff.transform.FindChild("Adv");
        Transform transNor = eff.transform.FindChild("Nor");

        switch (eq)
        {
            case EffectQuality.Off:
            case EffectQuality.Low:
                {
                    if (transAdv)
                    {
                        transAdv.gameObject.SetActive(false);
                    }
                    if (transNor)
                    {
                        transNor.gameObject.SetActive(true);
                    }
                    GlobeUtility.SetActiveEffectAdv(eff, false);
                }
                break;
            case EffectQuality.High:
                {
                    for (int i = 0; i < eff.transform.childCount; ++i)
                    {
                        eff.transform.GetChild(i).gameObject.SetActive(true);
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Pool-only lookup: returns a reset and restarted pooled copy, or null when none is pooled,
    /// and never starts a load. A path is reduced to its file name, e.g. "fx/hit.prefab" looks up
    /// "hit".
    /// </summary>
    public GameObject GetEffectByName(string name)
    {
        string ResName = Path.GetFileNameWithoutExtension(name);
        if (g_effectPool.HasPool(ResName) && g_effectPool.PoolItemCount(ResName) > 0)
        {
            GameObject eo = g_effectPool.GetItem(ResName) as GameObject;
            eo.name = ResName;
            ResetFields(eo, g_effectSerializeInfo[ResName]);
            Restart(eo);
            eo.transform.localScale = Vector3.one;

            return eo;
        }
        return null;
    }

    /// <summary>
    /// Maximum number of queued requests LateUpdate processes per frame.
    /// </summary>
    static readonly int nCountMax = 2;
    /// <summary>
    /// Defers the request; the callback runs no earlier than the next LateUpdate, and later still
    /// if a load is needed.
    /// </summary>
    public void GetEffect(string name, EffectCallBack callback, object param = null)
    {
        EffectQueneParam p = new EffectQueneParam(name, callback, param);
        list.Add(p);
    }
    public void ProcessEffect(string name, EffectCallBack callback, object param = null)
    {
        string ResName = Path.GetFileNameWithoutExtension(name);

        // A pool hit also needs a snapshot, because ResetFields restores from it.
        if (g_effectPool.HasPool(ResName)
            && g_effectPool.PoolItemCount(ResName) > 0
            && g_effectSerializeInfo.ContainsKey(ResName))
        {
            GameObject eo = g_effectPool.GetItem(ResName) as GameObject;
            eo.name = ResName;
            ResetFields(eo, g_effectSerializeInfo[ResName]);
            Restart(eo);
            eo.transform.localScale = Vector3.one;
            // The object is left detached at the far-away position set by ResetFields; the
            // callback is where the caller places it.
            eo.transform.parent = null;
            eo.SetActive(true);
            callback(eo, param);
        }
        else
        {
            // On a miss each request is appended under the path and LoadAsset is called again;
            // EffectDoneHandler removes the whole list when it answers, so each queued callback
            // receives one instance.
            string path = FileUtility.GetEffectAssetPath(ResName);
            if (!g_callback.ContainsKey(path))
            {
                g_callback[path] = new List<KeyValuePair<EffectCallBack, object>>();
            }

            g_callback[path].Add(new KeyValuePair<EffectCallBack, object>(callback, param));
            CacheManager.Instance.LoadAsset(path, 2, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_SCENE_CHANGE, EffectDoneHandler);
        }
    }

    /// <summary>
    /// Returns the cached shader for the name, calling Shader.Find only on the first request.
    /// </summary>
    private Shader GetShader(string shaderName)
    {
        Shader shader = null;
        if (!m_shaders.TryGetValue(shaderName, out shader))
        {
            shader = Shader.Find(shaderName);
            m_shaders[shaderName] = shader;
        }
        return shader;
    }

    /// <summary>
    /// Restores the snapshot onto the root and its matching children, then detaches the object and
    /// moves it to 1e8 on every axis so it is out of view until the caller positions it.
    /// </summary>
    void ResetFields(GameObject effect, EffectSerializeInfo serialize)
    {
        ApplySerializeInfo(effect, serialize.root);
        effect.transform.parent = null;
        effect.transform.position = Vector3.one * 1e+08f;
    }

    /// <summary>
    /// Recursively writes a snapshot node back onto obj; a node whose name differs from obj is
    /// skipped together with its whole subtree.
    /// </summary>
    void ApplySerializeInfo(GameObject obj, EffectSerializeNode node)
    {
        if (obj.name != node.name)
            return;

        obj.transform.localPosition = node.pos;
        obj.transform.localEulerAngles = node.rot;
        obj.transform.localScale = node.scale;


        // PEffectRoot components are re-enabled by calling OnEnable directly instead of restoring
        // fields; destroyed components show up as null and are skipped.
        Component[] scripts = obj.GetComponents(typeof(MonoBehaviour));
        foreach (Component comp in scripts)
        {
            if (comp is PEffectRoot)
            {
                (comp as PEffectRoot).OnEnable();
            }
            else if (comp == null)
            { continue; }
            else
            {
                // Snapshots are keyed by component type, so only types recorded when the snapshot
                // was made get their fields restored.
                Type type = comp.GetType();
                if (!node.scriptInfos.ContainsKey(type))
                { continue; }

                ScriptInfo si = node.scriptInfos[type];
                FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                foreach (FieldInfo fi in fields)
                {
                    // Only writable value-type fields are restored from the snapshot; readonly
                    // and const fields are skipped.
                    if (!fi.IsInitOnly && !fi.IsLiteral && fi.FieldType.IsValueType)
                    {
                        fi.SetValue(comp, si.filedInfos[fi.Name]);
                    }
                }
            }
        }

        // Children are reconciled only when obj has at least as many as the snapshot node;
        // otherwise its children are left as they are.
        if (obj.transform.childCount >= node.childs.Count)
        {
            for (int i = 0; i < obj.transform.childCount; ++i)
            {
                GameObject tmp = obj.transform.GetChild(i).gameObject;
                // A child is kept only if the snapshot has a node of the same name and its name
                // lacks "(Clone)", so objects attached under the effect since loading are removed.
                EffectSerializeNode gTmp = node.childs.Find(p => p.name == tmp.name);
                if (!tmp.name.Contains("(Clone)") && gTmp != null)
                {
                    ApplySerializeInfo(tmp, gTmp);
                }
                else
                {
                    MonoBehaviour.DestroyImmediate(tmp);
                    // DestroyImmediate takes the child out at once and shifts later children down
                    // one index, so i is decremented to revisit the same slot.
                    --i;
                }
            }
        }

        obj.SetActive(true);
    }

    /// <summary>
    /// Replays every effect component in the hierarchy from the start.
    /// </summary>
    void Restart(GameObject effect)
    {
        DoRestart(effect);
    }

    /// <summary>
    /// Depth-first: PEffectRoot gets OnEnable, PEffectBase gets Restart, UITweener is enabled and
    /// rewound, then each child is processed and finally the object is activated.
    /// </summary>
    void DoRestart(GameObject obj)
    {
        Component[] scripts = obj.GetComponents(typeof(MonoBehaviour));
        foreach (Component comp in scripts)
        {
            if (comp is PEffectRoot)
            {
                (comp as PEffectRoot).OnEnable();
            }
            else 
            if (comp == null)
            { continue; }
            else
            {
                PEffectBase pb = comp as PEffectBase;
                if (pb != null)
                {
                    pb.Restart();
                }

                UITweener ut = comp as UITweener ;
                if( ut != null)
                {
                    ut.enabled =true ;

                    ut.ResetToBeginning() ;
                }
            }
        }

        for (int i = 0; i < obj.transform.childCount; ++i)
        {
            GameObject tmp = obj.transform.GetChild(i).gameObject;
            DoRestart(tmp);
        }
        obj.SetActive(true);
    }

    /// <summary>
    /// Builds a snapshot tree of the effect's current state, starting at the root object.
    /// </summary>
    EffectSerializeInfo GetSerializeInfo(GameObject effect)
    {
        EffectSerializeInfo si = new EffectSerializeInfo();
        si.root = new EffectSerializeNode();

        MakeSerializeInfo(ref si.root, effect);

        return si;
    }

    /// <summary>
    /// Records name, active flag, local transform and all instance fields of each MonoBehaviour,
    /// then recurses into children in order; as a side effect each captured MonoBehaviour is
    /// enabled.
    /// </summary>
    void MakeSerializeInfo(ref EffectSerializeNode node, GameObject obj)
    {
        node.name = obj.name;
        node.active = obj.activeSelf;
        node.pos = obj.transform.localPosition;
        node.rot = obj.transform.localEulerAngles;
        node.scale = obj.transform.localScale;

        Component[] scripts = obj.GetComponents(typeof(MonoBehaviour));
        foreach (Component comp in scripts)
        {
            if (null == comp)
            { continue; }

            ScriptInfo si = new ScriptInfo();
            si.name = comp.name;

            FieldInfo[] fields = comp.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            foreach (FieldInfo fi in fields)
            {
                si.filedInfos[fi.Name] = fi.GetValue(comp);
            }

            // Keyed by type, so a second component of the same type overwrites the first entry.
            node.scriptInfos[comp.GetType()] = si;

            MonoBehaviour mb = comp as MonoBehaviour;
            if( mb != null )
            {
                mb.enabled = true ;
            }
        }

        // Cleared first so a reused node does not keep children from an earlier capture.
        node.childs.Clear();
        for (int i = 0; i < obj.transform.childCount; ++i)
        {
            EffectSerializeNode child = new EffectSerializeNode();
            MakeSerializeInfo(ref child, obj.transform.GetChild(i).gameObject);
            node.childs.Add(child);
        }
    }

    /// <summary>
    /// Load callback: for each callback queued under the loaded path, instantiates a fresh copy of
    /// the prefab, names it after the prefab's file name, ensures it has an EffectHelper, snapshots
    /// it if the name has no snapshot yet, and passes it to the callback.
    /// </summary>
    void EffectDoneHandler(LoadData data)
    {
        EffectComponent prefab = data.data as EffectComponent;
        if (prefab != null)
        {
            string eName = Path.GetFileNameWithoutExtension(prefab.name);
            if (g_callback.ContainsKey(data.path))
            {
                List<KeyValuePair<EffectCallBack, object>> l = g_callback[data.path];
                // Removed before the loop, so a callback that requests the same path again starts
                // a fresh list instead of growing this one.
                g_callback.Remove(data.path);
                for (int i = 0; i < l.Count; ++i)
                {
                    GameObject eo = UnityEngine.Object.Instantiate(prefab.gameObject) as GameObject;
                    eo.name = eName;
                    NGUITools.AddMissingComponent<EffectHelper>(eo);
                    // The snapshot is taken before the callback runs, so it records the prefab's
                    // loaded state rather than changes the caller makes.
                    if (!g_effectSerializeInfo.ContainsKey(eName))
                    {
                        g_effectSerializeInfo[eName] = GetSerializeInfo(eo);
                    }
                    l[i].Key(eo, l[i].Value);
                }
            }
        }
    }

    /// <summary>
    /// Drops an effect being destroyed from its pool and the pending-recycle list; once its name's
    /// pool is empty the snapshot is dropped too, so the next request reloads and re-snapshots.
    /// </summary>
    public void RemoveOnDestroy(GameObject effect)
    {
        if (!g_effectPool.HasPool(effect.name))
        { return; }

        g_effectPool.GetPool(effect.name).Remove(effect);
        if (g_waitForResetParents.Contains(effect))
        {
            g_waitForResetParents.Remove(effect);
        }

        uint lftCount = g_effectPool.PoolItemCount(effect.name);
        if (lftCount == 0 && g_effectSerializeInfo.ContainsKey(effect.name))
        {
            g_effectSerializeInfo.Remove(effect.name);
        }
    }

    /// <summary>
    /// Returns an effect for reuse. The per-name pool is created on first use with a destroy
    /// handler and a reset handler that reparents under g_poolRoot and deactivates the whole
    /// hierarchy.
    /// </summary>
    public void RecyleEffect(GameObject effect)
    {
        if (false == g_effectPool.HasPool(effect.name))
        {
            // add pool only if first time
            g_effectPool.AddPool(effect.name, typeof(GameObject), (uint)MAX_CACHE_EFFECT_COUNT, false, delegate(object ojb1)
            {
                UnityEngine.Object o = ojb1 as UnityEngine.Object;
                if (o != null)
                {
                    UnityEngine.Object.DestroyImmediate(o);
                }
            }, delegate(object obj)
            {
                GameObject tg = obj as GameObject;
                tg.transform.parent = g_poolRoot;
                tg.SetActiveRecursively(false);
            });
        }
        // avoid duplicated recyle
        if (g_effectPool.GetPool(effect.name).Contains(effect))
            return;
        // Without a snapshot the effect cannot be restored later, so it is destroyed by a 0.1 s
        // one-shot timer instead of being pooled.
        if (false == g_effectSerializeInfo.ContainsKey(effect.name))
        {
            TimerManager.Instance.Add(0.1f, 1, delegate(object op) { UnityEngine.Object.DestroyImmediate(effect); }, null);
            return;
        }

        // Pooling is deferred to LateUpdate; the check keeps an effect from being queued twice in
        // one frame.
        if (false == g_waitForResetParents.Contains(effect))
        {
            g_waitForResetParents.Add(effect);
        }
    }
    /// <summary>
    /// Runs once per frame: drains up to nCountMax queued requests, then pushes pending recycles
    /// into the pool, logging an exception for one effect and continuing with the rest.
    /// </summary>
    public override void LateUpdate()
    {
        // With nCountMax = 2 and five queued requests, two are processed this frame, two the next,
        // and the last one the frame after.
        for (int i = 0; list.Count > 0 && i < nCountMax; i++)
        {
            EffectQueneParam p = list[0];
            list.RemoveAt(0);
            ProcessEffect(p.name, p.callback, p.param);
        }

        for (int i = g_waitForResetParents.Count - 1; i >= 0; --i)
        {
            GameObject go = g_waitForResetParents[i];
            try
            {
                g_effectPool.Recyle(go.name, go);
            }
            catch (System.Exception e)
            {
                Debug.Log(e.Message);
            }
            finally
            {
            }
        }
        // Cleared unconditionally, so an effect whose recycle threw is not retried.
        g_waitForResetParents.Clear();
    }

    public int CacheIndex = 0 ;
    float lastTime = 0;
    static ObjectFunc vw;

}
