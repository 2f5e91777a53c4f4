/*
 * Recycles objects per type: ObjectPool is a static front that finds or creates a Pool for a Type
 * in the shared Pool.poolDic, and each Pool hands items out, takes them back and releases extras.
 * A Pool gives every item an int index: _indexDic maps index to item, and _itemDic maps item to a
 * signed index, positive while idle and negative while handed out. Idle indices sit on
 * _emptyStack, counted by _emptyCount. GetItem pops from that stack, growing the pool by _range
 * items when it is empty, and Recycle pushes indices back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class ObjectPool
{
    public static T GetItem<T>()
    {
        // Pools created through ObjectPool are keyed by the item type and build items with
        // Activator.CreateInstance, so the type needs a public parameterless constructor.
        return (T)ObjectPool.GetPool(typeof(T)).GetItem();
    }

    public static object GetItem(Type type)
    {
        return ObjectPool.GetPool(type).GetItem();
    }

    public static object AddItem(object item, Action<object> releaseHandler = null)
    {
        // Registers an existing item in its type's pool and returns it marked as handed out, ready
        // for a later Recycle.
        return ObjectPool.GetPool(item.GetType()).AddItem(item, releaseHandler);
    }

    public static void Recycle(object item)
    {
        // Pool.Recycle ignores items that were never obtained from or added to their pool.
        Pool pool = ObjectPool.GetPool(item);
        if (pool != null)
        {
            pool.Recycle(item);
        }
    }

    public static void Recycle(List<object> list)
    {
        if (list != null && list.Count > 0)
        {
            // The whole list is recycled into the pool of its first item's type; items of other
            // types are not tracked there and are skipped.
            ObjectPool.GetPool(list.First<object>().GetType()).Recycle(list);
        }
    }

    public static void SetRange<T>(uint range = 5)
    {
        ObjectPool.SetRange(typeof(T), range);
    }

    public static void SetRange(Type type, uint range = 5)
    {
        ObjectPool.GetPool(type).SetRange((int)range);
    }

    public static void SetMaxSize<T>(uint maxSize = 0)
    {
        ObjectPool.SetMaxSize(typeof(T), maxSize);
    }

    public static void SetMaxSize(Type type, uint maxSize = 0)
    {
        ObjectPool.GetPool(type).SetMaxSize((int)maxSize);
    }

    public static void Clear<T>(uint leftNum = 0)
    {
        ObjectPool.Clear(typeof(T), leftNum);
    }

    public static void Clear(Type type, uint leftNum = 0)
    {
        ObjectPool.GetPool(type).Clear((int)leftNum);
    }

    public static int GetSize<T>()
    {
        return ObjectPool.GetSize(typeof(T));
    }

    public static int GetSize(Type type)
    {
        return ObjectPool.GetPool(type).GetSize();
    }

    public static int GetEmptyCount<T>()
    {
        return ObjectPool.GetEmptyCount(typeof(T));
    }

    public static int GetEmptyCount(Type type)
    {
        return ObjectPool.GetPool(type).GetEmptyCount();
    }

    public static Pool GetPool(object item)
    {
        if (item != null)
        {
            return ObjectPool.GetPool(item.GetType());
        }
        return null;
    }

    public static T GetPool<T>() where T : Pool
    {
        // Looks up the pool registered under the type T itself, not under an item type.
        return (T)((object)ObjectPool.GetPool(typeof(T)));
    }

    public static Pool GetPool(Type type)
    {
        // Creates the pool on first request, so a lookup by type never returns null.
        if (!Pool.poolDic.ContainsKey(type))
        {
            Pool.poolDic[type] = new Pool(type);
        }
        return Pool.poolDic[type];
    }

    public static void RecycleAll<T>()
    {
        ObjectPool.RecycleAll(typeof(T));
    }

    public static void RecycleAll(Type type)
    {
        ObjectPool.GetPool(type).RecycleAll();
    }
}


public class Pool
{
    /// <summary>
    /// Shared by all ObjectPool calls, with one Pool per Type.
    /// </summary>
    public static Dictionary<Type, Pool> poolDic = new Dictionary<Type, Pool>();

    private const int MAX_POOL_SIZE = 1932735232;

    private const int RANGE = 1;

    /// <summary>
    /// The highest index assigned so far; new indices continue from _poolEdge + 1.
    /// </summary>
    private int _poolEdge;
    private int _emptyCount;
    private int _maxSize;
    private Func<object, object> _createFunc;
    private Func<object, bool> _releaseFunc;
    private Stack<int> _emptyStack;
    /// <summary>
    /// A signed index per item: positive while idle, negative while in use.
    /// </summary>
    private Dictionary<object, int> _itemDic;
    private Dictionary<int, object> _indexDic;
    private object _param;
    private Type _type;
    /// <summary>
    /// The number of items created each time GetItem finds no idle item.
    /// </summary>
    private int _range = 1;
    /// <summary>
    /// A reused scratch list of indices to release during Clear.
    /// </summary>
    private List<int> releaseList = new List<int>();

    public Pool(Type type)
    {
        Init(type, null, 1, false);
    }

    public Pool(Type type, int range)
    {
        this.Init(type, null, 1, false);
        this.SetRange(range);
    }

    public Pool(Type type, bool isIncrease)
    {
        this.Init(type, null, 1, isIncrease);
    }

    public Pool(Func<object, object> createFunc, object param = null, Func<object, bool> releaseFunc = null)
    {
        this._param = param;
        this._releaseFunc = releaseFunc;
        this.Init(null, createFunc, 1, false);
    }

    public Pool(Func<object, object> createFunc, object param, Func<object, bool> releaseFunc, int range, bool isIncrease)
    {
        this._param = param;
        this._releaseFunc = releaseFunc;
        this.Init(null, createFunc, range, isIncrease);
    }

    public void SetReleasseFunc(Func<object, bool> releaseFunc)
    {
        _releaseFunc = releaseFunc;
    }

    private void Init(Type type, Func<object, object> createFunc, int range, bool isIncrease)
    {
        this._createFunc = createFunc;
        this._type = type;
        this._itemDic = new Dictionary<object, int>();
        this._indexDic = new Dictionary<int, object>();
        this._emptyStack = new Stack<int>();
        this.SetRange(range);
        if (isIncrease)
        {
            this.Increase();
        }
    }

    public int GetSize()
    {
        return this._indexDic.Count;
    }

    public int GetEmptyCount()
    {
        return this._emptyCount;
    }

    public void Clear()
    {
        this.Clear(0);
    }

    public void Clear(int leftNum)
    {
        this.Clear(leftNum, true);
    }

    public void Clear(int leftNum, bool clearNoneRecycled)
    {
        // Releases idle items first, then, if clearNoneRecycled is set, items still in use, until
        // only leftNum remain. Example: with 10 tracked items, 3 idle and leftNum 4, excess is 6;
        // the 3 idle items are released, then 3 in-use items taken in dictionary enumeration
        // order.
        int excess = this._indexDic.Count - leftNum;
        if (excess > 0)
        {
            int idleCount = (this._emptyCount > excess) ? excess : this._emptyCount;
            for (int i = 0; i < idleCount; i++)
            {
                this._emptyCount--;
                int index = this._emptyStack.Pop();
                object obj = null;
                if (this._indexDic.TryGetValue(index, out obj))
                {
                    this.ReleaseItem(obj, index);
                }
            }
            int remaining = excess - idleCount;
            // remaining is above zero only when every idle index was already popped, so resetting
            // the stack and the count discards nothing.
            if (remaining > 0 && clearNoneRecycled)
            {
                this._emptyStack.Clear();
                this._emptyCount = 0;
                this.releaseList.Clear();
                if (remaining > 0)
                {
                    // Indices are gathered first because ReleaseItem removes entries from
                    // _indexDic, which cannot change while it is being enumerated.
                    foreach (var item in this._indexDic)
                    {
                        if (remaining > 0)
                        {
                            this.releaseList.Add(item.Key);
                            remaining--;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                for (int j = 0; j < this.releaseList.Count; j++)
                {
                    object released = null;
                    this._indexDic.TryGetValue(this.releaseList[j], out released);
                    this.ReleaseItem(released, this.releaseList[j]);
                }
            }
        }
    }

    private void ReleaseItem(object item, int index)
    {
        // When a release function exists it decides; a false result leaves the item in both
        // dictionaries.
        if (this._releaseFunc != null)
        {
            if (this._releaseFunc(item))
            {
                this.DoReleaseItem(item, index);
            }
        }
        else
        {
            this.DoReleaseItem(item, index);
        }
    }

    public void SetRange(int range)
    {
        // Zero or negative ranges are ignored, keeping the previous value.
        if (range > 0)
        {
            this._range = range;
        }
    }

    /// <summary>
    /// Zero disables the limit, since Recycle checks only _maxSize &gt; 0.
    /// </summary>
    public void SetMaxSize(int maxSize = 5)
    {
        this._maxSize = maxSize;
    }

    private void Increase()
    {
        this.DoIncrease(this._range, null);
    }

    private void DoIncrease(int len, object item = null)
    {
        if (len > 0)
        {
            // Indices start at _poolEdge + 1, so 0 is never used; index 0 could not carry the idle
            // or in-use sign.
            for (int i = 1; i <= len; i++)
            {
                object obj;
                if (item == null)
                {
                    if (this._createFunc != null)
                    {
                        obj = this._createFunc.Invoke(this._param);
                    }
                    else if (this._type != null)
                    {
                        obj = Activator.CreateInstance(this._type);
                    }
                    else
                    {
                        obj = null;
                    }
                }
                else
                {
                    obj = item;
                }
                int index = this._poolEdge + i;
                this._emptyStack.Push(index);
                this._itemDic[obj] = index;
                this._indexDic[index] = obj;
            }
            this._emptyCount += len;
            this._poolEdge += len;
            if (this._poolEdge >= 1932735232)
            {
                this._poolEdge = 0;
            }
        }
    }

    public object GetItem()
    {
        // Example: a fresh pool with range 1 creates one item at index 1, pops it and records it
        // as -1.
        if (this._emptyCount <= 0)
        {
            this.Increase();
        }
        object obj = null;
        if (this._emptyCount > 0)
        {
            int index = this._emptyStack.Pop();
            obj = this._indexDic[index];
            this._emptyCount--;
            // The negative index marks the item as handed out; Recycle accepts only items in this
            // state.
            this._itemDic[obj] = -index;
        }
        return obj;
    }

    public object AddItem(object item, Action<object> releaseHandler)
    {
        // The new index is pushed last, so GetItem pops it and returns the same item when item is
        // non-null.
        this.DoIncrease(1, item);
        return this.GetItem();
    }

    public void Recycle(List<object> list)
    {
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                this.Recycle(list[i]);
            }
        }
    }

    public void RecycleAll()
    {
        // Keys are copied first because Recycle can rewrite or remove _itemDic entries while the
        // loop runs; Recycle skips items that are already idle.
        var values = new List<object>(this._itemDic.Keys);
        foreach (var val in values)
        {
            Recycle(val);
        }
    }

    public void Recycle(object item)
    {
        int index = 0;
        // Unknown items and items that are already idle fail this test, so recycling an item twice
        // has no effect.
        if (this._itemDic.TryGetValue(item, out index) && index < 0)
        {
            index = -index;
            // Over the size limit the item is released instead of kept, shrinking the pool by one.
            // Example: with maxSize 5 and 6 tracked items, recycling one releases it and leaves 5.
            // A release function that returns false keeps the item idle instead.
            if (this._maxSize > 0 && this._indexDic.Count > this._maxSize)
            {
                if (this._releaseFunc != null)
                {
                    if (this._releaseFunc(item))
                    {
                        this.DoReleaseItem(item, index);
                    }
                    else
                    {
                        this.DoRecycleItem(item, index);
                    }
                }
                else
                {
                    this.DoReleaseItem(item, index);
                }
            }
            else
            {
                this.DoRecycleItem(item, index);
            }
        }
    }

    private void DoReleaseItem(object item, int index)
    {
        // Removes the item from both maps; its index is not on the empty stack, so nothing else
        // refers to it.
        this._itemDic.Remove(item);
        this._indexDic.Remove(index);
    }

    private void DoRecycleItem(object item, int index)
    {
        // Restores the positive index and makes this index the next one GetItem pops.
        this._emptyCount++;
        this._itemDic[item] = index;
        this._emptyStack.Push(index);
    }
}
