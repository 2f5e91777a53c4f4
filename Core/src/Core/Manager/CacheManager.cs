/*
 * Loads assets through a Loader and converts each finished download into a CacheData, using the
 * interpreter registered for its AssetType. Each CacheData is kept in a list per CacheType, and
 * its LoadData is kept by path in dataDic for repeat requests. The AddCacheData, LuaAddCacheData
 * and LoadAsset entry points serve a cached path at once; otherwise CreateAddData merges the
 * request into one pending CacheTempData per path. StartLoad runs the loader, and ItemDone handles
 * each finished item. ItemDone interprets the item, fires Lua, plain and param callbacks in that
 * order, and disposes the UNLOAD_IMMIDIATLY list. ClearData and ClearDataByName dispose entries
 * and forget their paths.
 */
using Core.Base;
using LuaInterface;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Core.Manager
{
    /// <summary>
    /// Cache数据
    /// </summary>
    public abstract class CacheData
    {
        /// <summary>
        /// Set by ItemDone after interpretation. ClearData, ChangeCacheType and ClearDataByName
        /// match entries by it.
        /// </summary>
        public string path;
        public abstract object GetData();
        public abstract void Dispose();
    }

    /// <summary>
    /// Cache解释器
    /// </summary>
    public abstract class BaseCacheInterpreter
    {
        protected Loader loader;
        public abstract CacheData Interprete(LoadData data, string path);

        public void SetLoader(Loader loader)
        {
            this.loader = loader;
        }
    }

    public class CacheManager : ISingleton<CacheManager>
    {
        private const int cacheMax = 20;
        /// <summary>
        /// One per pending path in loadingDic. It gathers the callbacks of every request made for
        /// that path until ItemDone fires them.
        /// </summary>
        public class CacheTempData
        {
            public struct ParamLoadWrap
            {
                public Action<LoadData, object> callback;
                public object param;
            }
            public CacheType cacheType;
            public AssetType assetType;
            public LoadData loadData;
            /// <summary>
            /// Plain callbacks are not deduplicated, so adding the same delegate twice calls it
            /// twice.
            /// </summary>
            public List<Action<LoadData>> loadDone = new List<Action<LoadData>>();
            public List<LuaFunction> luaLoadDone = new List<LuaFunction>();
            public List<ParamLoadWrap> paramLoadCallBacks = new List<ParamLoadWrap>();

            public void AddParamCallBack(Action<LoadData, object> callback, object param)
            {
                ParamLoadWrap paramWrap = new ParamLoadWrap();
                paramWrap.callback = callback;
                paramWrap.param = param;
                paramLoadCallBacks.Add(paramWrap);
            }
        }

        private Loader loader;
        /// <summary>
        /// A single slot: each StartLoad overwrites it, and LoadAsset clears it along with
        /// luaAllDone.
        /// </summary>
        private Action allDone;
        private LuaFunction luaAllDone;

        //Loading的字典
        private Dictionary<string, CacheTempData> loadingDic = new Dictionary<string, CacheTempData>();
        //轉換器
        private Dictionary<AssetType, BaseCacheInterpreter> interpreterDic = new Dictionary<AssetType, BaseCacheInterpreter>();
        //缓存数据
        private Dictionary<CacheType, List<CacheData>> cacheDataDic = new Dictionary<CacheType, List<CacheData>>();
        //缓存数据 byName
        private Dictionary<string, LoadData> dataDic = new Dictionary<string, LoadData>();

        //缓存时间
        private int cacheCount = 1;
        /// <summary>
        /// Shared 2 MB read buffer for LoadUIAtlas. It is allocated on first use and reused by
        /// later calls.
        /// </summary>
        private byte[] content = null;
        /// <summary>
        /// The loader must exist before registration, because each interpreter receives it. Each
        /// AssetType maps to exactly one interpreter.
        /// </summary>
        public CacheManager()
        {
            loader = new Loader();
            RegisterCacheInterpreter(AssetType.IMAGE, new ImageCacheInterpreter());
            RegisterCacheInterpreter(AssetType.TXT, new TxtCacheInterpreter());
            RegisterCacheInterpreter(AssetType.AUDIO_CLIP, new AudioClipCacheInterpreter());
            RegisterCacheInterpreter(AssetType.UI_ASSET_BUNDLE, new UIAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.SCENE_TERRAIN_ASSET_BUNDLE, new SceneTerrainAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.SCENE_ITEMS_ASSET_BUNDLE, new SceneItemsAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.ZIP, new ZipCacheInterpreter());
            RegisterCacheInterpreter(AssetType.ASSET_BUNDLE, new AssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.BYTES, new ByteCacheInterpreter());
            RegisterCacheInterpreter(AssetType.IMAGE_ASSET_BUNDLE, new ImageAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.MATERIAL_ASSET_BUNDLE, new MaterialAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.BONEITEM_ASSET_BUNDLE, new BoneItemAssetBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.ANIMATION, new AnimationCacheInterpreter());
            RegisterCacheInterpreter(AssetType.PREFAB, new PrefabBundleCacheInterpreter());
            RegisterCacheInterpreter(AssetType.ATLAS, new AtlasCacheInterpreter());
        }

        public override void Update()
        {
            if (loader != null)
                loader.Update();
            base.Update();
        }

        /// <summary>
        /// Disposes every cached entry and empties each list and dataDic. Pending loads and
        /// registered interpreters are kept.
        /// </summary>
        public override void Dispose()
        {
            foreach (KeyValuePair<CacheType, List<CacheData>> e in cacheDataDic)
            {
                foreach (CacheData t in e.Value)
                {
                    t.Dispose();
                }

                e.Value.Clear();
            }
            dataDic.Clear();
        }

        /// <summary>
        /// 注册數據類型轉換器
        /// </summary>
        /// <param name="assetType"></param>
        /// <param name="interpreter"></param>
        public void RegisterCacheInterpreter(AssetType assetType, BaseCacheInterpreter interpreter)
        {
            interpreter.SetLoader(loader);
            // Assigning through the indexer replaces any interpreter already registered for the
            // type.
            interpreterDic[assetType] = interpreter;
        }

        /// <summary>
        /// 設置根目錄地址
        /// </summary>
        /// <param name="path"></param>
        public void SetRootPath(string path)
        {
            if (loader != null)
                loader.SetRootPath(path);
        }

        /// <summary>
        /// 設置最大版本加載下載線
        /// </summary>
        /// <param name="line"></param>
        public void SetMaxLoadLine(int line)
        {
            if (loader != null)
                loader.SetMaxLoadLine(line);
        }

        /// <summary>
        /// A path already in loadingDic reuses its entry, so one path gets one AddLoadData however
        /// many requests arrive. Lua callbacks are skipped when already present; plain callbacks
        /// always append.
        /// </summary>
        protected CacheTempData CreateAddData(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData> loadDone, LuaFunction luaLoadDone)
        {
            CacheTempData cacheData = null;
            if (!loadingDic.TryGetValue(path, out cacheData))
            {
                cacheData = CreateData(assetType, cacheType);
                cacheData.loadData = loader.AddLoadData(path, loadType, cacheType, ItemDone);
                loadingDic[path] = cacheData;
            }

            if (luaLoadDone != null && !cacheData.luaLoadDone.Contains(luaLoadDone))
            {
                cacheData.luaLoadDone.Add(luaLoadDone);
            }
            if (loadDone != null)
            {
                cacheData.loadDone.Add(loadDone);
            }
            return cacheData;
        }

        //获取atlasUrl
        public string GetAtlasUrl(string name)
        {
            // A copy under LocalPathRoot wins when it exists. Otherwise the stream path is
            // prefixed directly to the relative atlas path.
            string atlasPath = FileUtility.GetAtlasAssetPath(name);
            string atlasUrl = FileUtility.LocalPathRoot+"/" + atlasPath;
            if (File.Exists(atlasUrl))
            {
                string url = atlasUrl;
                return url;
            }
            else
            {
                string url = FileUtility.GetStreamPath() + atlasPath;
                return url;
            }
        }

        //LoadAtlas
        public AssetBundle LoadUIAtlas(string name)
        {
            // Reads the atlas file synchronously into the shared buffer and builds the bundle from
            // memory. A file longer than 2 MB makes Read throw, which lands in the catch, logs the
            // url and returns null.
            string url = GetAtlasUrl(name);
            try
            {
                AssetBundle bundle = null;
                using (FileStream fs = new FileStream(url, FileMode.Open, FileAccess.Read))
                {
                    int len = (int)fs.Length;
                    if (content == null)
                        content = new byte[2 * 1024 * 1024];
                    fs.Read(content, 0, len);
                    bundle =  AssetBundle.CreateFromMemoryImmediate(content);
                    fs.Close();
                    fs.Dispose();
                    // Zeroing the whole buffer keeps this file's bytes from lingering past the end
                    // of a shorter file read later.
                    for (int i = 0; i < content.Length; i++) 
                    {
                        content[i] = 0;                              
                    }  
                }
                return bundle;
            }
            catch (Exception)
            {
                Debug.Log(url);            
            }
            return null;
        }

        /// <summary>
        /// Same merging as the other overload, but the callback is stored together with its param,
        /// and these wrappers are never deduplicated.
        /// </summary>
        protected CacheTempData CreateAddData(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData, object> loadDone, object param, LuaFunction luaLoadDone)
        {
            CacheTempData cacheData = null;

            if (!loadingDic.TryGetValue(path, out cacheData))
            {
                cacheData = CreateData(assetType, cacheType);
                cacheData.loadData = loader.AddLoadData(path, loadType, cacheType, ItemDone);
                loadingDic[path] = cacheData;
            }

            if (luaLoadDone != null && !cacheData.luaLoadDone.Contains(luaLoadDone))
            {
                cacheData.luaLoadDone.Add(luaLoadDone);
            }
            if (loadDone != null)
            {
                cacheData.AddParamCallBack(loadDone, param);
            }
            return cacheData;
        }

        protected CacheTempData CreateData(AssetType assetType, CacheType cacheType)
        {
            return new CacheTempData() { cacheType = cacheType, assetType = assetType };
        }

        /// <summary>
        /// 加入缓存数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="loadType"></param>
        /// <param name="assetType"></param>
        /// <param name="cacheType"></param>
        public void AddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType)
        {
            // Queues the path without a callback; the load only begins at the next StartLoad.
            CreateAddData(path, loadType, assetType, cacheType, null, null);
        }




        /// <summary>
        /// 加入缓存数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="loadType"></param>
        /// <param name="assetType"></param>
        /// <param name="cacheType"></param>
        public void LuaAddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType, LuaFunction loadDone)
        {
            LuaAddCacheData(path, loadType, assetType, cacheType, loadDone, null);
        }

        public void AddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData> loadDone)
        {
            AddCacheData(path, loadType, assetType, cacheType, loadDone, null);
        }

        /// <summary>
        /// 加入缓存数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="loadType"></param>
        /// <param name="assetType"></param>
        /// <param name="cacheType"></param>
        public void LuaAddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType, LuaFunction loadDone, LuaFunction onProgress)
        {
            // A cached path with a callback is answered synchronously and nothing is queued. With
            // a null callback the path is queued again, and ItemDone then passes on the cached
            // LoadData. The progress callback replaces any earlier one on the shared LoadData.
            LoadData loadData = GetLoadData(path, cacheType);
            if (loadData != null && loadDone != null)
            {
                loadDone.Call(loadData);
            }
            else
            {
                CacheTempData cachedata = CreateAddData(path, loadType, assetType, cacheType, null, loadDone);
                if (cachedata.loadData != null)
                {
                    cachedata.loadData.luaOnProgress = onProgress;
                }
            }
        }


        /// <summary>
        /// 加入缓存数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="loadType"></param>
        /// <param name="assetType"></param>
        /// <param name="cacheType"></param>
        public void AddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData> loadDone, Action<LoadData, float> onProgress)
        {
            // Same flow as the Lua overload, for C# delegates and a C# progress callback.
            LoadData loadData = GetLoadData(path, cacheType);

            if (loadData != null && loadDone != null)
            {
                loadDone(loadData);
            }
            else
            {
                CacheTempData cachedata = CreateAddData(path, loadType, assetType, cacheType, loadDone, null);
                if (cachedata.loadData != null)
                {
                    cachedata.loadData.onProgress = onProgress;
                }
            }
        }

        /// <summary>
        /// 加入缓存数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="loadType"></param>
        /// <param name="assetType"></param>
        /// <param name="cacheType"></param>
        public void AddCacheData(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData, object> paramLoadDone, object param, Action<LoadData, float> onProgress)
        {
            LoadData loadData = GetLoadData(path, cacheType);

            if (loadData != null && paramLoadDone != null)
            {
                paramLoadDone(loadData, param);
            }
            else
            {
                CacheTempData cachedata = CreateAddData(path, loadType, assetType, cacheType, paramLoadDone, param, null);
                if (cachedata.loadData != null)
                {
                    cachedata.loadData.onProgress = onProgress;
                }
            }
        }

        /// <summary>
        /// 获得加载数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="cacheType"></param>
        /// <returns></returns>
        public LoadData GetLoadData(string path, CacheType cacheType)
        {
            // A hit whose cacheType differs from the requested one is moved to the requested list,
            // unless it is already FOREVER_EXIST. Example: an UNLOAD_IMMIDIATLY asset requested as
            // FOREVER_EXIST moves lists and is no longer freed by ClearData(UNLOAD_IMMIDIATLY). An
            // entry with null data is logged but still returned.
            LoadData loadData = null;
            dataDic.TryGetValue(path, out loadData);
            if (loadData != null && loadData.data != null && loadData.cacheType != cacheType && loadData.cacheType != CacheType.FOREVER_EXIST)
            {
                ChangeCacheType(path, loadData.cacheType, cacheType);
                loadData.cacheType = cacheType;
            }

            if (loadData != null && loadData.data == null)
            {
                Debug.LogError("data null " + path);
            }

            return loadData;
        }

        /// <summary>
        /// Removes only the by-path lookup; the CacheData stays in its CacheType list.
        /// </summary>
        public void ClearDateDic(string path)
        {
            LoadData loadData = null;
            if (dataDic.TryGetValue(path, out loadData))
            {
                dataDic.Remove(path);
            }
        }


        /// <summary>
        /// When no entry in the old list has the path, nothing moves. The target list is created on
        /// demand.
        /// </summary>
        public void ChangeCacheType(string path, CacheType cacheTypeOld, CacheType cacheTypeNew)
        {
            LoadData loadData = null;
            List<CacheData> cacheDatas = null;
            CacheData findCacheData = null;
            if (cacheDataDic.TryGetValue(cacheTypeOld, out cacheDatas))
            {
                for (int i = 0; i < cacheDatas.Count; i++)
                {
                    CacheData cacheData = cacheDatas[i];
                    if (cacheData != null && cacheData.path == path)
                    {
                        findCacheData = cacheData;

                        cacheDatas.Remove(cacheData);
                    }
                }
            }
            if (findCacheData != null)
            {
                if (!cacheDataDic.TryGetValue(cacheTypeNew, out cacheDatas))
                {
                    cacheDatas = new List<CacheData>();
                    cacheDataDic[cacheTypeNew] = cacheDatas;
                }
                cacheDatas.Add(findCacheData);
            }
        }

        protected void ItemDone(LoadData loadData)
        {
            if (loadData != null)
            {
                CacheTempData cacheTempData = null;
                if (loadingDic.TryGetValue(loadData.path, out cacheTempData))
                {
                    LoadData tempData = null;
                    if (!dataDic.TryGetValue(loadData.path, out tempData))
                    {
                        WWW www = loadData.data as WWW;
                        if (www != null && string.IsNullOrEmpty(www.error))
                        {
                            BaseCacheInterpreter cacheDataInterpreter = null;
                            if (interpreterDic.TryGetValue(cacheTempData.assetType, out cacheDataInterpreter))
                            {
                                List<CacheData> cacheDatas = null;
                                if (!cacheDataDic.TryGetValue(cacheTempData.cacheType, out cacheDatas))
                                {
                                    cacheDatas = new List<CacheData>();
                                    cacheDataDic[cacheTempData.cacheType] = cacheDatas;
                                }
                                // The interpreted object replaces the WWW in loadData.data, so
                                // callbacks and later GetLoadData calls see the asset, not the
                                // download.
                                CacheData autoDisposeTime = cacheDataInterpreter.Interprete(loadData, loadData.path);

                                autoDisposeTime.path = loadData.path;
                                cacheDatas.Add(autoDisposeTime);

                                loadData.data = autoDisposeTime.GetData();
                                dataDic[loadData.path] = loadData;
                            }
                            else
                            {
                                DebugPro.Log(DebugProPriority.SYSTEM, "<color=red>" + "Load Wrong" + "</color>:" + loadData.path + " " + "找不到該资源");
                            }
                        }
                    }
                    else
                    {
                        loadData = tempData;
                    }
                }

                if (cacheTempData.luaLoadDone != null)
                {
                    foreach (LuaFunction fun in cacheTempData.luaLoadDone)
                    {
                        fun.Call(loadData);
                    }
                }

                if (cacheTempData.loadDone != null)
                {
                    foreach (Action<LoadData> callback in cacheTempData.loadDone)
                    {
                        callback(loadData);
                    }
                }

                if (cacheTempData.paramLoadCallBacks != null)
                {
                    foreach (CacheTempData.ParamLoadWrap paramWrap in cacheTempData.paramLoadCallBacks)
                    {
                        paramWrap.callback(loadData, paramWrap.param);
                    }
                }

                // Dropping the pending entry lets a later request for this path start fresh or be
                // served from dataDic.
                if (loadData != null)
                {
                    loadingDic.Remove(loadData.path);
                }

                // Runs after every finished item and can free the asset just delivered. That is
                // why callers must take data from the callback and not look it up later.
                ClearData(CacheType.UNLOAD_IMMIDIATLY);
            }
        }

        public void StartLoad(Action onLoaded)
        {
            StartLoad(onLoaded, null);
        }

        /// <summary>
        /// With nothing pending, progress is reported as 1 and completion fires synchronously,
        /// without involving the loader.
        /// </summary>
        public void StartLoad(Action onLoaded, Action<float> onProgress)
        {
            allDone = onLoaded;
            if (loadingDic.Count > 0)
            {
                loader.StartLoad(LoadDone, onProgress);
            }
            else
            {
                if (onProgress != null)
                {
                    onProgress(1);
                }
                LoadDone();
            }
        }

        public void LuaStartLoad(LuaFunction onLoaded)
        {
            LuaStartLoad(onLoaded, null);
        }

        /// <summary>
        /// Lua twin of StartLoad; it fills luaAllDone instead of allDone and reports progress as
        /// 1.0.
        /// </summary>
        public void LuaStartLoad(LuaFunction onLoaded, LuaFunction onProgress)
        {
            luaAllDone = onLoaded;
            if (loadingDic.Count > 0)
            {
                loader.StartLoad(LoadDone, onProgress);
            }
            else
            {
                if (onProgress != null)
                {
                    onProgress.Call(1.0);
                }
                LoadDone();
            }
        }

        /// <summary>
        /// 加载资源（要数据直接从回调获取，不要从GetData获取，有清除机制会自动清除）
        /// </summary>
        public void LoadAsset(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData> loadDone)
        {
            LoadAsset(path, loadType, assetType, cacheType, loadDone, null);
        }

        /// <summary>
        /// 加载资源（要数据直接从回调获取，不要从GetData获取，有清除机制会自动清除）
        /// </summary>
        public void LoadAsset(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData, object> loadDone, object param)
        {
            // StartLoad(null) resets allDone but not luaAllDone, so both are cleared here to keep
            // an earlier batch's completion from firing.
            allDone = null;
            luaAllDone = null;
            AddCacheData(path, loadType, assetType, cacheType, loadDone, param, null);
            StartLoad(null);
        }




        /// <summary>
        /// 加载资源（要数据直接从回调获取，不要从GetData获取，有清除机制会自动清除）
        /// </summary>
        public void LoadAsset(string path, int loadType, AssetType assetType, CacheType cacheType, Action<LoadData> loadDone, Action<LoadData, float> onProgress)
        {
            allDone = null;
            luaAllDone = null;
            AddCacheData(path, loadType, assetType, cacheType, loadDone, onProgress);
            StartLoad(null);
        }


        /// <summary>
        /// 加载资源（要数据直接从回调获取，不要从GetData获取，有清除机制会自动清除）
        /// </summary>
        public void LuaLoadAsset(string path, int loadType, int assetType, int cacheType, LuaFunction loadDone)
        {
            LuaLoadAsset(path, loadType, assetType, cacheType, loadDone, null);
        }

        /// <summary>
        /// 加载资源（要数据直接从回调获取，不要从GetData获取，有清除机制会自动清除）
        /// </summary>
        public void LuaLoadAsset(string path, int loadType, int assetType, int cacheType, LuaFunction loadDone, LuaFunction onProgress)
        {
            allDone = null;
            luaAllDone = null;
            // The int arguments are cast straight to the enums, so values outside them pass
            // through unchecked.
            LuaAddCacheData(path, loadType, (AssetType)assetType, (CacheType)cacheType, loadDone, onProgress);
            StartLoad(null);
        }

        /// <summary>
        /// Empties every pending entry at once, then fires the C# and Lua completions in that
        /// order.
        /// </summary>
        private void LoadDone()
        {
            loadingDic.Clear();

            if (allDone != null)
            {
                allDone();
            }

            if (luaAllDone != null)
            {
                luaAllDone.Call();
            }
        }

        /// <summary>
        /// 清除相应的缓存
        /// </summary>
        /// <param name="cacheType"></param>
        public void ClearData(CacheType cacheType)
        {
            // Each entry is disposed and its path removed from dataDic before the list is cleared.
            // A CacheType with no list does nothing.
            List<CacheData> datas = null;
            if (cacheDataDic.TryGetValue(cacheType, out datas))
            {
                foreach (CacheData cacheData in datas)
                {
                    cacheData.Dispose();

                    dataDic.Remove(cacheData.path);
                }

                datas.Clear();
            }
        }

        /// <summary>
        /// 清除相应的缓存
        /// </summary>
        /// <param name="cacheType"></param>
        public void LuaClearData(int cacheType)
        {
            ClearData((CacheType)cacheType);
        }

        /// <summary>
        /// 清除相应的缓存
        /// </summary>
        /// <param name="assetName"></param>
        public void ClearDataByName(string assetName)
        {
            // Matches by substring, so "bag" also hits "ui/bag_big". Only the first match in
            // enumeration order is removed; returning right after Remove also avoids continuing a
            // foreach over a changed list.
            List<CacheData> datas = null;
            foreach (KeyValuePair<CacheType, List<CacheData>> key in cacheDataDic)
            {
                foreach (CacheData data in key.Value)
                {
                    if (data.path.Contains(assetName))
                    {
                        key.Value.Remove(data);
                        data.Dispose();
                        // Removes dataDic by the full path of the matched entry.
                        ClearDateDic(data.path);
                        return;
                    }
                }
            }
        }

    }
}
