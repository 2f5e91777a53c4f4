/*
 * Caches UI atlases by name. GetAtlasRef is the single entry point: on a miss it creates an
 * AtlasRef and, outside editor mode, fills it from an asset bundle loaded through CacheManager;
 * GetUIAtlas just unwraps that ref. AtlasRef counts users with AddRef and SubRef, and when the
 * count reaches zero SubRef asks the singleton to RemoveAtlas. RemoveAtlas destroys the atlas
 * unless its name is in the common set built by the constructor. The static IsEditor flag is
 * shared by both classes: while it is true, both loading and release are skipped.
 */
using System; 
using System.Collections.Generic; 
using UnityEngine; 
using Core; 
using Core.Manager;
public class AtlasManager : Singleton<AtlasManager> 
{ 
    /// <summary>
    /// Keyed by atlas name. An entry stays until RemoveAtlas or Dispose, so each name is looked up
    /// through CacheManager at most once while it is cached.
    /// </summary>
    public Dictionary<string, AtlasRef> atlasRefDic; 
    /// <summary>
    /// Dispose unloads every bundle held here with Unload(true), which also destroys the assets
    /// loaded from them.
    /// </summary>
    public Dictionary<string, AssetBundle> atlasBundleDic; 
    /// <summary>
    /// Names whose atlases RemoveAtlas never destroys; it is used as a set, with each name stored
    /// as its own value.
    /// </summary>
    private Dictionary<string, string> CommonAtlas; 
    public AtlasManager() 
    { 
        atlasRefDic = new Dictionary<string, AtlasRef>(); 
        atlasBundleDic = new Dictionary<string, AssetBundle>(); 
        Debug.Log("AtlasManager Construct");         
        CommonAtlas = new Dictionary<string, string>(); 
        string[] strs; 
        // Low-end devices keep only GlobalPanelAtlas resident, so every other atlas in the list
        // can be freed there when its count falls to zero.
        if (!UIUtility.IsLowPhone()) 
        { 
            strs = new string[] { "CommonAtlas", 
                                                  "RoleSkillAtals",
                                                  "ItemIconAtlas",
                                                  "NewGuideAtlas",
                                                  "DialogueAtlas",
                                                  "MainAtlas", 
                                                  "MainAtlas2",
                                                  "GlobalPanelAtlas",
                                                  "SpiritIconAtlas",
                                                  "skillAtlas"}; 
        } 
        else 
        { 
            strs = new string[] { "GlobalPanelAtlas" }; 
        } 
        foreach (string s in strs) 
        { 
            // Add throws on a repeated key, so each name may appear only once in strs.
            CommonAtlas.Add(s, s); 
        } 
    } 
    /// <summary>
    /// Static and true by default: until something sets it false, GetAtlasRef caches refs whose
    /// atlas is null and SubRef releases nothing. Dispose sets it back to true.
    /// </summary>
    public static bool IsEditor = true; 
    public AtlasRef GetAtlasRef(string atlasName) 
    { 
        if (string.IsNullOrEmpty(atlasName)) 
        { 
            return null; 
        } 
        AtlasRef atlasRef = null; 
        AssetBundle atlasBundle = null; 
        if (!atlasRefDic.TryGetValue(atlasName, out atlasRef)) 
        {
            UIAtlas atlas = null; 
            if (!IsEditor) 
            { 
                atlasBundle = ISingleton<CacheManager>.Instance.LoadUIAtlas(atlasName); 
                Debug.Log("Load Atlas is ::::" + atlasName);
                if (atlasBundle != null) 
                { 
                    // The bundle's main asset may be either a prefab carrying a UIAtlas component
                    // or the UIAtlas itself, so both forms are tried.
                    GameObject go = atlasBundle.mainAsset as GameObject; 
                    if (go == null) 
                    { 
                        atlas = atlasBundle.mainAsset as UIAtlas; 
                    } 
                    if (atlas == null && go != null) 
                    { 
                        atlas = go.GetComponent<UIAtlas>(); 
                    } 
                    // Unload(false) releases the bundle but keeps the atlas already loaded from
                    // it, so the atlas stays usable after this call.
                    atlasBundle.Unload(false); 
                } 
                if (atlas == null) 
                {
                    Debug.LogError("AssetBundle can't load atlas " + atlasName); 
                }
            } 
            // A ref is cached even when loading failed, so later calls for the same name return
            // the same null-atlas ref without trying again.
            atlasRef = new AtlasRef(); 
            atlasRef.atlas = atlas; 
            atlasRef.atlasName = atlasName; 
            atlasRefDic[atlasName] = atlasRef; 
        }
        return atlasRef; 
    } 
    public UIAtlas GetUIAtlas(string atlasName) 
    { 
        UIAtlas atlas = null; 
        AtlasRef sre = GetAtlasRef(atlasName); 
        if (sre != null) 
        { 
            atlas = sre.atlas; 
        } 
        return atlas; 
    }
    public void RemoveAtlas(string atlasName) 
    { 
        AtlasRef atlasRef = null; 
        if (atlasRefDic.TryGetValue(atlasName, out atlasRef)) 
        { 
            // Common atlases stay cached and alive even when their count is zero.
            if (!CommonAtlas.ContainsKey(atlasName)) 
            { 
                if (atlasRef.atlas != null) 
                { 
                    // The second argument allows destroying an asset, which is what a loaded atlas
                    // is, rather than a scene object.
                    UnityEngine.Object.DestroyImmediate(atlasRef.atlas, true); 
                    atlasRef.atlas = null; 
                } 
                atlasRefDic.Remove(atlasName); 
            } 
        } 
    } 
    public void OnChangeScene() 
    { 
    } 
    public void Dispose() 
    { 
        atlasRefDic.Clear(); 
        foreach (KeyValuePair<string, AssetBundle> bundle in atlasBundleDic) 
        { 
            if (bundle.Value != null) 
            { 
                bundle.Value.Unload(true); 
            } 
        } 
        atlasBundleDic.Clear(); 
        IsEditor = true; 
    } 
} 
public class AtlasRef 
{ 
    /// <summary>
    /// SubRef releases the atlas at zero or below, so a SubRef with no matching AddRef frees it at
    /// once.
    /// </summary>
    private int reference = 0; 
    public string atlasName; 
    public UIAtlas atlas; 
    public AtlasRef() 
    { 
    } 
    public int Reference 
    { 
        get
        { 
            return reference; 
        } 
    } 
    /// <summary>
    /// Does nothing in editor mode. Otherwise each call decrements the count, and at zero or below
    /// the name goes to RemoveAtlas, which keeps common atlases.
    /// </summary>
    public void SubRef() 
    { 
        if (AtlasManager.IsEditor) 
        { 
            return; 
        } 
        reference--; 
        if (reference <= 0) 
        { 
            Singleton<AtlasManager>.instance.RemoveAtlas(atlasName); 
        } 
    } 
    public void AddRef() 
    { 
        reference++; 
    } 
}
