/*
 * Runs a batch of downloads over several frames. Callers queue LoadData entries by path, start the
 * batch, then call Update every frame. Update moves queued entries into an in-flight list of at
 * most maxLoadLine and starts a WWW coroutine for each on SceneRoot.Instance. Each coroutine,
 * whether it succeeds or fails, counts itself, leaves the in-flight list and runs its entry's
 * callbacks. Progress is reported per item and for the batch; when nothing is in flight and every
 * queued entry has ended, LoadDone resets the batch and fires the batch callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using System.IO;
using LuaInterface;
using Fight.Core;

namespace Core.Manager
{
    public class Loader
    {
        public enum State
        {
            STANDBY,
            LOADING,
            PAUSE,
        }

        /// <summary>
        /// Only LOADING lets Update advance the batch; STANDBY is the state between batches.
        /// </summary>
        private State state = State.STANDBY;           //执行状态

        //加载完成
        public Action loadDone;
        public LuaFunction luaLoadDone;

        //加载进度，只包括主资源
        public Action<float> onProgress;
        public LuaFunction luaOnProgress;

        /// <summary>
        /// Index in loadList of the next entry to start, equal to the number handed to loadingList
        /// this batch.
        /// </summary>
        private int loadCount = 0;                         //已经加载完成了几个
        /// <summary>
        /// Counts entries whose coroutine ended, failed ones included; compared with loadList.Count
        /// to detect the end of the batch.
        /// </summary>
        private int loadedCount = 0;                       //目前加载完成了几个,需要预先统计一个 options.items_len

        private List<LoadData> loadList = new List<LoadData>();
        /// <summary>
        /// Maps each path to its latest LoadData for the current batch; cleared with loadList in
        /// LoadDone.
        /// </summary>
        private Dictionary<string, LoadData> loadDic = new Dictionary<string, LoadData>();     //已缓行的列表
        /// <summary>
        /// Entries started but not yet ended; its size is capped by maxLoadLine.
        /// </summary>
        private List<LoadData> loadingList = new List<LoadData>();


        //同时加载线程数
        private int maxLoadLine = 5;

        private string rootPath = string.Empty;
        //加载时候临时路径
		private string tempPath = "/";

        protected LoadData CreateAddLoadData(string path, int loadType, CacheType cacheType, Action<LoadData> loadDone, LuaFunction luaLoadDone)
        {
            LoadData data = null;

            // An existing entry is dropped from the dictionary, so the lookup below then fails and
            // a repeated path gets a new LoadData appended to loadList; the earlier one stays
            // queued and both are loaded.
            if (loadDic.TryGetValue(path, out data))
            {
                loadDic.Remove(path);
            }

            if (!loadDic.TryGetValue(path, out data))
            {
                data = CreateData(path, loadType, cacheType);

                loadDic[path] = data;
                loadList.Add(data);
            }

            if (loadDone != null)
            {   
                if (data == null)
                {
                    Debug.LogError("data is null:" + path);
                }

                if (data.loadDone != null)
                {
                    // Contains compares delegates by value, so the same method on the same target
                    // is added once per entry.
                    if (!data.loadDone.Contains(loadDone))
                    {
                        data.loadDone.Add(loadDone);
                    }
                }
                else
                {
                    Debug.LogError("data.loadDonw is null:" + path);
                }
            }

            if (luaLoadDone != null)
            {
                if (!data.luaLoadDone.Contains(luaLoadDone))
                {
                    data.luaLoadDone.Add(luaLoadDone);
                }
            }           

            return data;
        }

        protected LoadData CreateData(string path, int loadType, CacheType cacheType)
        {
            LoadData data = new LoadData();
            data.loadType = loadType;
            data.path = path;
            data.cacheType = cacheType;

            return data;
        }

        public void SetRootPath(string path)
        {
            rootPath = path;
        }

        private string GetLocalPath(string path)
        {
            // A copy under FileUtility.LocalPathRoot wins over rootPath; rootPath is joined
            // without a separator, so it needs its own trailing slash.
            string localName = FileUtility.LocalPathRoot + "/" + path;
            if (File.Exists(localName))
            {
                Debug.Log("atlas url" + localName);
                return "file:///" + localName;
            }
            else {
                return rootPath + path;
            }
        }

        //路径添加文件头
        private string TryAddFileHead(string path)
        {
            string head = "file://";

            // The head is detected anywhere in the string, not only at its start.
            if (path.IndexOf(head) < 0)
            {
                return head + path;
            }

            return path;
        }

        /// <summary>
        /// Toggles between PAUSE and LOADING and does nothing in STANDBY. Running coroutines are
        /// not paused: they finish and run their item callbacks, but progress and the batch end
        /// wait until loading resumes.
        /// </summary>
        public void Pause()
        {
            if (state == State.PAUSE)
            {
                state = State.LOADING;
            }
            else if (state == State.LOADING)
            {
                state = State.PAUSE;
            }
        }

        public LoadData AddLoadData(string path, int loadType, CacheType cachetype, Action<LoadData> loadDone)
        {
            return CreateAddLoadData(path, loadType, cachetype, loadDone, null);
        }

        public void SetMaxLoadLine(int line)
        {
            maxLoadLine = line;
        }

        public void StartLoad(Action onLoaded)
        {
            // Each StartLoad overload replaces only the callbacks it takes; others from an earlier
            // call stay until LoadDone clears them.
            this.loadDone = onLoaded;
            DoStartLoad();
        }

        public void StartLoad(Action onLoaded, Action<float> onProgress)
        {
            this.loadDone = onLoaded;
            this.onProgress = onProgress;

            DoStartLoad();
        }

        public void StartLoad(LuaFunction onLoaded)
        {
            this.luaLoadDone = onLoaded;
            // This resolves to the two-LuaFunction overload, so it also clears any Lua progress
            // callback.
            StartLoad(onLoaded, null);
        }

        public void StartLoad(LuaFunction onLoaded, LuaFunction onProgress)
        {
            this.luaLoadDone = onLoaded;
            this.luaOnProgress = onProgress;

            DoStartLoad();
        }

        public void StartLoad(Action onLoaded, LuaFunction onProgress)
        {
            this.loadDone = onLoaded;
            this.luaOnProgress = onProgress;

            DoStartLoad();
        }


        private void DoStartLoad()
        {
            if (state != State.LOADING)
            {
                state = State.LOADING;
            }
        }

        public void Update()
        {
            if (state == State.LOADING)
            {
                CheckLoadAssets();

                // CheckLoadAssets may have ended the batch and returned to STANDBY, so progress is
                // reported only if loading continues.
                if (state == State.LOADING)
                {
                    UpdateProgress();
                }
            }
        }

        private void CheckLoadAssets()
        {
            if (state == State.LOADING)
            {
                // With maxLoadLine at zero or below this block never runs, so nothing starts and
                // the batch never ends.
                if (loadingList.Count < maxLoadLine)
                {
                    bool b = false;

                    if (loadList != null && loadList.Count > 0)
                    {
                         // i and loadCount advance together, so loadList[loadCount] is
                         // loadList[i]. Example: maxLoadLine 5, 2 in flight, loadCount 4 of 12:
                         // entries 4, 5 and 6 move over and loadCount becomes 7.
                         for (int i = loadCount; i < loadList.Count;i++)

                        {
                            if (loadingList.Count < maxLoadLine)
                            {
                                loadingList.Add(loadList[loadCount]);

                                loadCount++;

                                b = true;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    // Coroutines start only in a call that moved new entries; each starts once
                    // because its state leaves UNLOAD first.
                    if (b)
                    {
                        if (loadingList != null && loadingList.Count > 0)
                        {
                            foreach (LoadData item in loadingList)
                            {
                                if (item.state == LoadData.LoadSate.UNLOAD)
                                {
                                    item.state = LoadData.LoadSate.LOADING;

                                    switch (item.loadType)
                                    {
                                        case LoadType.FILE_READ:
                                        case LoadType.WWW_HTTP:
                                        case LoadType.WWW_LOCAL:
                                        case LoadType.WWW_TEMP:
                                            SceneRoot.Instance.StartCoroutine(LoadItem(item));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // An empty batch ends on the first Update after StartLoad, since 0 in flight
                    // and 0 ended meet 0 queued.
                    if (loadingList.Count <= 0 && loadedCount >= loadList.Count)
                    {
                        LoadDone();
                    }
                }
            }
        }

        private void UpdateProgress()
        {
            if (loadingList != null && loadingList.Count > 0)
            {
                foreach (LoadData item in loadingList)
                {
                    if (item.state == LoadData.LoadSate.LOADING && item.loadType != LoadType.FILE_READ && null != item.data)
                    {
                        WWW www = item.data as WWW;

                        if (www != null)
                        {
                            if (!www.isDone)
                            {
                                float progress = www.progress;

                                if (item.luaOnProgress != null)
                                {
                                    item.luaOnProgress.Call(item, progress);
                                }

                                if (item.onProgress != null)
                                {
                                    (item.onProgress).Invoke(item, progress);
                                }
                            }
                        }
                    }
                }
            }

            if (onProgress != null && loadList != null)
            {
				// Example: 3 of 12 entries ended gives 0.25; an empty list reports 0.
				int count = loadList.Count;

				if(count>0)
				{
					onProgress (loadedCount / ((float)count));
				}
				else
				{
					onProgress(0);
				}
            }

            if (luaOnProgress != null && loadList != null)
            {
                int count = loadList.Count;
                if (count > 0)
                {
                    luaOnProgress.Call(loadedCount / ((float)count));
                }
                else
                {
                    luaOnProgress.Call(0);
                }
            }
        }

        private IEnumerator LoadItem(LoadData item)
        {
            WWW www = null;

            // WWW_LOCAL and FILE_READ go through GetLocalPath; WWW_HTTP and WWW_TEMP use the path
            // as the URL unchanged.
            switch (item.loadType)
            {
                case LoadType.WWW_LOCAL:
                case LoadType.FILE_READ:

                    string path1 = GetLocalPath(item.path);

                    www = new WWW(path1);

                    break;

                case LoadType.WWW_HTTP:
                    www = new WWW(item.path);
                    break;

                case LoadType.WWW_TEMP:
                    string path4 = item.path;
                    www = new WWW(path4);
                break;

                default:
                    break;
            }

            // Stored before yielding so UpdateProgress can read the WWW's progress while it
            // downloads.
            item.data = www;

            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                if (www.isDone)
                {
                    loadedCount++;

                    ItemDone(item);

                    if (www.assetBundle != null)
                    {
                        www.assetBundle.Unload(false);
                    }

                    www.Dispose();
                }
            }
            else
            {
                // A failed load still counts as ended and still runs the callbacks, which receive
                // a WWW with its error set and must check it.
                DebugPro.Log(DebugProPriority.SYSTEM, "<color=red>Load Wrong</color>:" + item.path + " 找不到該资源");
                loadedCount++;
                ItemDone(item);
                www.Dispose();
            }
        }

        /// <summary>
        /// Lua callbacks run before C# callbacks; leaving loadingList frees a slot for
        /// CheckLoadAssets to fill.
        /// </summary>
        protected void ItemDone(LoadData data)
        {
            data.state = LoadData.LoadSate.LOADED;

            loadingList.Remove(data);

            if (data.luaLoadDone != null)
            {
                foreach (LuaFunction luaFunction in data.luaLoadDone)
                {
                    luaFunction.Call(data);
                }
            }

            if (data.loadDone != null)
            {
                foreach (Action<LoadData> action in data.loadDone)
                {
                    action.Invoke(data);
                }
            }
        }

        protected void LoadDone()
        {
            loadCount = 0;
            loadedCount = 0;

            loadList.Clear();
            loadDic.Clear();

            state = State.STANDBY;

            // Callbacks move to locals and the fields are cleared before any runs, so a callback
            // can start a new batch without its own callbacks being wiped. Order: Lua progress
            // with 1, Lua done, C# progress with 1, C# done.
            LuaFunction doneLuaProgress = luaOnProgress;
            LuaFunction doneLua = luaLoadDone;
            Action<float> doneProgress = onProgress;
            Action done = loadDone;

            luaOnProgress = null;
            luaLoadDone = null;
            onProgress = null;
            loadDone = null;

            if (doneLuaProgress != null)
            {
                doneLuaProgress.Call(1);
            }

            if (doneLua != null)
            {
                doneLua.Call();
            }

            if (doneProgress != null)
            {
                doneProgress(1);
            }

            if (done != null)
            {
                done();
            }
        }

        protected void StartLoad()
        {
            // Callbacks are reset only from STANDBY, so calling this during a batch keeps the
            // current ones.
            if (state == State.STANDBY)
            {
                onProgress = null;
                luaOnProgress = null;
                loadDone = null;
                luaLoadDone = null;
            }

            DoStartLoad();
        }
    }
}
