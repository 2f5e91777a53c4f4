/*
 * Keeps named XPool object pools and ages them on a timer, so pools left unused for a while are
 * emptied and dropped. Pools sit in one list per generation, from 0 to maxGeneration, and
 * m_poolIndexes finds them by name; the two must always be changed together. The constructor
 * registers UpdateGeneration with the caller's update hook, and Dispose unregisters it and clears
 * every pool. GetItem and Recyle stamp the pool with the last tick seen. UpdateGeneration later
 * compares that stamp with the current tick to decide whether the pool moves up or down.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GenerationPool
{
    #region Variable and Const
    /// <summary>
    /// Base period: generation g is checked every (g+1) times this many ticks. It must be nonzero,
    /// because it is used as a divisor.
    /// </summary>
    private int m_updateGenerationTicks = 0;
    private RegistUpdateDel m_registUpdateFunc = null;
    private RegistUpdateDel m_unregistUpdateFunc = null;
    private uint m_maxGeneration = 0;
    private Dictionary<uint, List<XPool>> m_pools = null;
    private Dictionary<string, XPool> m_poolIndexes = null;
    private long m_lastTick = 0;
    #endregion

    #region Function
    /// <param name="updateGenerationTicks">池子一个世代所需的时间间隔（TickCount）</param>
    /// <param name="registUpdateFunc">向游戏框架的Update定时器注册的方法</param>
    /// <param name="unregistUpdateFunc">向游戏框架的Update定时器取消注册的方法</param>
    /// <param name="maxGeneration">池子一个最大世代</param>
    public GenerationPool(int updateGenerationTicks, RegistUpdateDel registUpdateFunc, 
        RegistUpdateDel unregistUpdateFunc, uint maxGeneration)
    {
        m_updateGenerationTicks = updateGenerationTicks;
        m_registUpdateFunc = registUpdateFunc;
        m_unregistUpdateFunc = unregistUpdateFunc;
        m_registUpdateFunc(UpdateGeneration);
        m_maxGeneration = maxGeneration;
        m_lastTick = 0;
        m_pools = new Dictionary<uint, List<XPool>>();
        // One list per generation, maxGeneration included, so m_pools[pool.Generation] exists for
        // every clamped generation.
        for (uint i = 0; i <= maxGeneration; ++i)
            m_pools[i] = new List<XPool>();
        m_poolIndexes = new Dictionary<string, XPool>();
    }

    /// <summary>
    /// 销毁函数
    /// </summary>
    public void Dispose()
    {
        m_unregistUpdateFunc(UpdateGeneration);
        foreach (var kvp in m_pools)
        {
            for (int i = 0; i < kvp.Value.Count; ++i)
            {
                XPool pool = kvp.Value[i];
                pool.Dispose();
            }
        }
        m_pools.Clear();
        m_poolIndexes.Clear();
    }

    /// <summary>
    /// 世代更新逻辑
    /// </summary>
    private void UpdateGeneration(long tick)
    {
        m_lastTick = tick;
        for (uint curGeneration = 0; curGeneration <= m_maxGeneration; curGeneration++)
        {
            // Example with 100 ticks and maxGeneration 3: the periods are 100, 200, 300 and 400,
            // so at tick 400 generations 0, 1 and 3 are checked and generation 2 is not. A pool
            // moved up can be checked again later in the same call if the next generation's period
            // also divides tick.
            long curTickPeriod = (curGeneration + 1) * m_updateGenerationTicks;

            if (tick % curTickPeriod == 0)
            {
                // Runs backwards because each visited pool is removed and added again, possibly at
                // the end of this same list.
                for (int i = m_pools[curGeneration].Count - 1; i >= 0; --i)
                {
                    XPool pool = m_pools[curGeneration][i];
                    // A pool left untouched for a whole period moves down by a step that grows by
                    // one each time. A pool that was used moves up by one, and its step is reset.
                    if (tick - pool.LastUpdateTick >= curTickPeriod)
                    {
                        m_pools[pool.Generation].Remove(pool);
                        pool.SubGeneration();
                        m_pools[pool.Generation].Add(pool);

                        // 回收池子
                        if (pool.Generation == 0 && pool.ReferenceCount == 0)
                        {
                            // Only a pool that has sunk to generation 0 and has no items handed
                            // out is emptied and removed.
                            pool.Clear();
                            RemovePool(pool.Name);
                        }
                    }
                    else
                    {
                        m_pools[pool.Generation].Remove(pool);
                        pool.AddGeneration();
                        m_pools[pool.Generation].Add(pool);
                    }

                }
            }
        }
    }

    /// <summary>
    /// 池子个数判断
    /// </summary>
    /// <param name="poolName"></param>
    /// <returns></returns>
    public bool HasPool(string poolName)
    {
        return m_poolIndexes.ContainsKey(poolName);
    }

    public XPool GetPool(string poolName)
    {
        if (m_poolIndexes.ContainsKey(poolName))
            return m_poolIndexes[poolName];
        return null;
    }

    /// <summary>
    /// 池子中物品数量
    /// </summary>
    /// <param name="poolName"></param>
    /// <returns></returns>
    public uint PoolItemCount(string poolName)
    {
        if (m_poolIndexes.ContainsKey(poolName))
            return (uint)m_poolIndexes[poolName].Count();
        return 0;
    }

    /// <summary>
    /// 添加池子
    /// </summary>
    /// <param name="poolName">池子名字</param>
    /// <param name="type">池子类型</param>
    /// <param name="poolCapacity">池子容量</param>
    /// <param name="createInstanceIfEmpty">池子空的时候是否创建实例</param>
    /// <param name="funcOnDispose">池子超容量，物品回收时如何处理</param>
    /// <param name="funcOnRecyle">池子物品回收时候需要做的额外操作</param>
    public void AddPool(string poolName, Type type, uint poolCapacity = 10, bool createInstanceIfEmpty = true,
        ObjectFunc funcOnDispose = null, ObjectFunc funcOnRecyle = null)
    {
        // A name that is already present is ignored, so a second call cannot change that pool's
        // type or capacity.
        if (m_poolIndexes.ContainsKey(poolName))
            return;

        XPool newPool = new XPool(poolName, type, poolCapacity, m_maxGeneration, createInstanceIfEmpty,
            funcOnDispose,
            funcOnRecyle);
        m_poolIndexes[poolName] = newPool;
        // New pools start at the top generation, because XPool sets its generation to
        // maxGeneration.
        m_pools[newPool.Generation].Add(newPool);
    }

    /// <summary>
    /// 删除池子
    /// </summary>
    /// <param name="poolName"></param>
    public void RemovePool(string poolName)
    {
        if (!m_poolIndexes.ContainsKey(poolName))
            return;
        XPool pool = m_poolIndexes[poolName];
        m_pools[pool.Generation].Remove(pool);
        m_poolIndexes.Remove(poolName);
        pool.Dispose();
    }

    /// <summary>
    /// 从池子中取出物品
    /// </summary>
    /// <param name="poolName">池子名称</param>
    /// <returns></returns>
    public System.Object GetItem(string poolName)
    {
        XPool pool = null;
        if (m_poolIndexes.TryGetValue(poolName, out pool))
        {
            // Marks the pool as used at the latest tick, so the next check moves it up instead of
            // down.
            pool.LastUpdateTick = m_lastTick;
            return pool.GetItem();
        }

        return null;
    }

    public System.Object GetItem(string poolName, params object[] args )
    {
        XPool pool = null;
        if (m_poolIndexes.TryGetValue(poolName, out pool))
        {
            pool.LastUpdateTick = m_lastTick;
            return pool.GetItem(args);
        }

        return null;
    }

    /// <summary>
    /// 物品回池
    /// </summary>
    /// <param name="poolName">池子名称</param>
    /// <param name="obj">回收物品</param>
    public void Recyle(string poolName, System.Object obj)
    {
        XPool pool = null;
        if (m_poolIndexes.TryGetValue(poolName, out pool))
        {
            pool.LastUpdateTick = m_lastTick;
            pool.Recyle(obj);
        }
    }
    #endregion
}
