/*
 * Holds idle objects of one type for reuse, with a capacity and optional callbacks for recycling
 * and for overflow. It also carries the generation and last-use tick that GenerationPool reads and
 * updates. GetItem hands out the most recently recycled object or, when allowed, creates a new
 * one; Recyle takes an object back. ReferenceCount rises on each hand-out and falls on each
 * return, but never goes below zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class XPool
{
    #region Variable and Const
    private System.Type m_poolType = null;
    private uint m_poolCapacity = 10;
    private System.Collections.ArrayList m_pool = null;
    private string m_name = string.Empty;
    private uint m_maxGeneration = 10;
    private bool m_createInstanceIfEmpty = true;
    private ObjectFunc m_itemDisposeFunc = null;
    private ObjectFunc m_funcOnRecyle = null;
    private long m_lastUpdateTick = 0;
    #endregion

    #region Function

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="name">Pool名字用来区分不同物体的Pool</param>
    /// <param name="t">对象类型</param>
    /// <param name="poolCapacity">Pool可以存储最大的对象容量如果超过此数量，回收对象的时候对象会调用函数处理</param>
    /// <param name="maxGeneration">Pool最大代</param>
    /// <param name="createInstanceIfEmpty">是否在没有Pool对象的时候创建产出</param>
    /// <param name="funcOnFull">当回收的对象Pool中的对象占满的时候如何处理</param>
    /// <param name="funcOnRecyle">当回收对象的时候进行额外处理</param>
    public XPool(string name, System.Type t, uint poolCapacity = 10, uint maxGeneration = 10, bool createInstanceIfEmpty = true,
        ObjectFunc funcOnFull = null,
        ObjectFunc funcOnRecyle = null)
    {
        m_name = name;
        m_poolType = t;
        m_poolCapacity = poolCapacity;
        m_pool = new System.Collections.ArrayList();
        m_lastUpdateTick = 0;
        m_maxGeneration = maxGeneration;
        m_createInstanceIfEmpty = createInstanceIfEmpty;
        m_itemDisposeFunc = funcOnFull;
        m_funcOnRecyle = funcOnRecyle;
        // Starts at the top generation, the one farthest from removal by GenerationPool.
        m_generation = maxGeneration;
        ReferenceCount = 0;
    }

    //PoolName
    public string Name
    {
        get
        {
            return m_name;
        }
    }

    public long LastUpdateTick
    {
        get
        {
            return m_lastUpdateTick;
        }
        set
        {
            m_lastUpdateTick = value;
        }
    }

    /// <summary>
    ///当前池子对象的引用计数，用于一些缓存的回收
    /// </summary>
    public int m_ReferenceCound;
    public int ReferenceCount
    {
        get { return m_ReferenceCound; }
        set
        {
            if (value < 0)
            {
                m_ReferenceCound = 0;
            }
            else
            {
                m_ReferenceCound = value;
            }
        }
    }

    private uint m_generation;
    public uint Generation
    {
        get
        {
            return m_generation;
        }
        set
        {
            // Clamps the value to 0..maxGeneration by way of int. A uint subtraction below zero
            // wraps: 2 - 3 gives 4294967295, which casts to -1 and is clamped to 0.
            uint realGeneration = (uint)(UnityEngine.Mathf.Clamp((int)value, 0, (int)m_maxGeneration));
            if (realGeneration != m_generation)
                m_generation = realGeneration;
        }
    }

    /// <summary>
    /// 默认情况往返一个Generation可能需要经过数次间隔，以下一变量是计数器
    /// </summary>
    public uint CurSubGenerationAccelerated { get; set; }
    public void AddGeneration()
    {
        CurSubGenerationAccelerated = 0;
        ++Generation;
    }

    public void SubGeneration()
    {
        // Each call lowers the generation by one more than the call before. From 5, successive
        // calls give 4, then 2, then 2 - 3, which is clamped to 0. AddGeneration resets the step.
        Generation -= ++CurSubGenerationAccelerated;
    }

    /// <summary>
    /// 清除池子内所有的物品
    /// </summary>
    public void Dispose()
    {
        Clear();
    }

    /// <summary>
    /// 当前池子内的对象数量
    /// </summary>
    /// <returns>池子内对象数量</returns>
    public int Count()
    {
        return m_pool.Count;
    }

    /// <summary>
    /// 分发一个对象，没有的话创造一个
    /// </summary>
    /// <returns></returns>
    public object GetItem()
    {
        if (m_pool.Count > 0)
        {
            // Takes from the end of the list, so the last object recycled is the first one reused.
            object obj = m_pool[m_pool.Count - 1];
            m_pool.RemoveAt(m_pool.Count - 1);
            ReferenceCount += 1;
            return obj;
        }
        else
        {
            if (m_createInstanceIfEmpty)
            {
                ReferenceCount += 1;
                // Activator.CreateInstance needs a public parameterless constructor on the pool's
                // type, or it throws.
                return Activator.CreateInstance(m_poolType);
            }
            else
                return null;
        }
    }

    public object GetItem(params object[] args)
    {
        // args are used only when a new instance is built; a pooled object is returned as it is.
        if (m_pool.Count > 0)
        {
            object obj = m_pool[m_pool.Count - 1];
            m_pool.RemoveAt(m_pool.Count - 1);
            ReferenceCount += 1;
            return obj;
        }
        else
        {
            if (m_createInstanceIfEmpty)
            {
                ReferenceCount += 1;
                return Activator.CreateInstance(m_poolType, args);
            }
            else
                return null;
        }
    }

    /// <summary>
    /// 回收方法
    /// </summary>
    /// <param name="obj">回收对象</param>
    public void Recyle(object obj)
    {
        // The count drops even when the object is not kept. An object already in the pool is not
        // added a second time, and its recycle callback does not run.
        ReferenceCount -= 1;
        if (m_pool.Count < m_poolCapacity)
        {
            if (!m_pool.Contains(obj))
            {
                m_pool.Add(obj);
                if (m_funcOnRecyle != null)
                    m_funcOnRecyle(obj);
            }
        }
        else
        {
            // When the pool is full, the object goes to the overflow callback, or is simply
            // dropped if none was given.
            if (m_itemDisposeFunc != null)
                m_itemDisposeFunc(obj);
        }
    }

    /// <summary>
    /// 当前池子中是否包含指定对象
    /// </summary>
    /// <param name="obj">指定对象</param>
    /// <returns>是否包含</returns>
    public bool Contains(object obj)
    {
        return m_pool.Contains(obj);
    }

    /// <summary>
    /// 清除池子中对象
    /// </summary>
    public void Clear()
    {
        // Each idle object is passed to the overflow callback before the list is emptied; Dispose
        // goes through this same path.
        if (m_pool.Count > 0)
        {
            for (int i = 0; i < m_pool.Count; ++i)
            {
                if (m_itemDisposeFunc != null)
                    m_itemDisposeFunc(m_pool[i]);
            }
            m_pool.Clear();
        }
    }

    /// <summary>
    /// 从池子中删除对象
    /// </summary>
    /// <param name="obj">对象</param>
    public void Remove(object obj)
    {
        // Unlike Clear, this removes the object without calling any callback.
        m_pool.Remove(obj);
    }
    #endregion
}
