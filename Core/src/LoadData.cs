/*
 * LoadType lists the integer load modes that Loader switches on. LoadData describes one queued
 * load: its path and mode, cache type and state, the WWW put in data once started, and the
 * callback lists that Loader.ItemDone runs.
 */
using System;
using System.Collections.Generic;

using LuaInterface;

#region 加载类型
public abstract class LoadType
{
    //通过WWW下载（http）
    public const int WWW_HTTP = 1;
    //通过WWW加载（local）
    public const int WWW_LOCAL = 2;
    //文件读取-只用与加载AssetBundle.Manifest
    public const int FILE_READ = 3;
    //通过WWW加载（服务器）
    public const int WWW_TEMP = 4;
}
#endregion

public class LoadData
{
    #region 加载状态
    public enum LoadSate
    {
        UNLOAD,           //未加载
        LOADING,         //正在加载
        LOADED,           //已加载
    }
    #endregion


    /// <summary>
    /// Each constructed LoadData takes the next value of this static counter, so ids start at 1.
    /// </summary>
    private static int _id = 0;
    public string path;
    public object data;
    public LoadSate state;
    public int loadType = LoadType.WWW_LOCAL;
    public Action<LoadData,float> onProgress;
    public LuaFunction luaOnProgress;
    public List<Action<LoadData>> loadDone = new List<Action<LoadData>>();
    public List<LuaFunction> luaLoadDone = new List<LuaFunction>();
    public int id;
    /// <summary>
    /// Default cache policy when CreateData is not given one.
    /// </summary>
    public CacheType cacheType = CacheType.UNLOAD_ON_SCENE_CHANGE;
    
    
    public LoadData()
    {
        _id++;
        id = _id;
    }
    
    /// <summary>
    /// Both lists become null, so adding a callback or calling Dispose again afterwards throws
    /// NullReferenceException.
    /// </summary>
    public void Dispose()
    {
        loadDone.Clear();
        loadDone = null;
        luaLoadDone.Clear();
        luaLoadDone = null;
    }
}
