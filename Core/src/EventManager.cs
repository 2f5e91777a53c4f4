/*
 * Dispatches typed events to registered callbacks. Listeners are stored by event type and then by
 * a long key, where -1 holds listeners that hear every occurrence of that type. The callback lists
 * come from a shared XPool and go back to it when RemoveListener empties them. Trigger calls the
 * listeners for the given key first, then the -1 listeners.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 事件管理器
/// </summary>
public class EventManager
{
    // Lazy Singleton
    static EventManager instance_ = null;
    public static EventManager Instance
    {
        get
        {
            if (instance_ == null)
            {
                instance_ = new EventManager();
                // The pool is created together with the first instance, so Instance must be read
                // before any listener is added.
                listPool_ = new XPool("evt", typeof(List<Delegate>), 10, 10, true);
            }
            return instance_;
        }
    }

    static XPool listPool_ = null;
    Dictionary<Type, Dictionary<long, List<Delegate>>> eventListeners_ = new Dictionary<Type, Dictionary<long, List<Delegate>>>();

    public EventManager()
    {
        
    }

    public void AddListener<T>(EventCallBack cb, long key = -1) where T : EventArgs
    {
        Type eventTp = typeof(T);
        if (!eventListeners_.ContainsKey(eventTp))
        {
            eventListeners_[eventTp] = new Dictionary<long, List<Delegate>>();
        }
        Dictionary<long, List<Delegate>> dic = eventListeners_[eventTp];
        if (!dic.ContainsKey(key))
        {
            dic[key] = (List<Delegate>)listPool_.GetItem();
        }
        // A callback added twice is stored twice and runs twice per trigger; each RemoveListener
        // call removes one copy.
        dic[key].Add(cb);
    }

    public void Clear()
    {
        foreach (var d in eventListeners_)
        {
            foreach (var it in d.Value)
            {
                it.Value.Clear();
            }
            d.Value.Clear();
        }
        eventListeners_.Clear();
    }

    public void RemoveListener<T>(EventCallBack cb, long key = -1) where T : EventArgs
    {
        Type eventTp = typeof(T);
        if (!eventListeners_.ContainsKey(eventTp) || !eventListeners_[eventTp].ContainsKey(key))
        {
            return;
        }
        Dictionary<long, List<Delegate>> dic = eventListeners_[eventTp];
        List<Delegate> cbs = null;
        if (dic.TryGetValue(key, out cbs))
        {
            cbs.Remove(cb);
            if (cbs.Count == 0)
            {
                dic.Remove(key);
                listPool_.Recyle(cbs);
            }
        }
    }

    public void Trigger<T>(T e, long key = -1) where T : EventArgs
    {
        try
        {
            Type eventTp = typeof(T);
            if (!eventListeners_.ContainsKey(eventTp))
            {
                return;
            }
            var dics = eventListeners_[eventTp];
            List<Delegate> cbs = null;
            if (dics.TryGetValue(key, out cbs))
            {
                for (int i = 0; i < cbs.Count; ++i)
                {
                    var cb = cbs[i] as EventCallBack;
                    cb.Invoke(e);
                }
            }

            // 监听全局事件
            if (key != -1L)
            {
                // Example: Trigger(e, 42) runs the key 42 listeners and then the -1 listeners.
                // Trigger(e) skips this branch, so the -1 list runs only once.
                List<Delegate> cbs2 = null;
                if (dics.TryGetValue(-1L, out cbs2))
                {
                    for (int i = 0; i < cbs2.Count; ++i)
                    {
                        var cb = cbs2[i] as EventCallBack;
                        cb.Invoke(e);
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            // A throwing callback ends this Trigger call, so callbacks after it in the lists do
            // not run. The exception is logged instead of propagating to the caller.
            Debug.LogError("exception:" + ex.ToString());
        }
    }
}
