/*
 * Runs groups of steps, either one after another (RunModeAsync) or all started at once
 * (RunModeSync), and calls a group callback when the group finishes. Each BaseRunVo takes a number
 * from a static counter when it is constructed. AddToDic maps every step's number to one TempRunVo
 * record shared by its group. Run passes a step itself plus Next as its completion delegate. The
 * step reports back by calling that delegate with its index, which lets the derived Next find the
 * group, drop the step and either start more work or call Done.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class BaseRunVo
{
    /// <summary>
    /// Supplied by the caller; it receives this step and a delegate that, called with this step's
    /// index, moves the group on.
    /// </summary>
    public Action<BaseRunVo, Action<int>> RunMethod;
    /// <summary>
    /// Taken from the shared counter at construction, so the first object gets 1; this value is the
    /// dictionary key for the step.
    /// </summary>
    private int _index = GetIndex();
    public int index { get { return _index; } }

    private static int _staticIndex = 0;
    private static int GetIndex()
    {
        _staticIndex += 1;
        // When the counter reaches Int32.MaxValue it is set to 0 and that 0 is returned, so
        // numbering starts again from 1 after that.
        if (_staticIndex >= Int32.MaxValue)
            _staticIndex = 0;
        return _staticIndex;
    }
}

public abstract class BaseRunMode
{
    /// <summary>
    /// One record per Add call, shared by all steps of that call.
    /// </summary>
    protected class TempRunVo
    {
        public Action CallBack;
        public BaseRunVo[] runVoList;
    }

    /// <summary>
    /// Keyed by step index; several keys point to the same record when a group has several steps.
    /// </summary>
    protected Dictionary<int, TempRunVo> _runningDic = new Dictionary<int, TempRunVo>();

    protected BaseRunMode()
    { }

    public abstract void Add(Action CallBack, params BaseRunVo[] list);

    protected virtual TempRunVo CreateTempRunVo(BaseRunVo[] list)
    {
        return new TempRunVo();
    }

    /// <summary>
    /// A null or empty list calls the callback at once and returns null, so Add runs nothing.
    /// Dictionary.Add throws ArgumentException if an index is already present, for example when the
    /// same BaseRunVo is passed twice.
    /// </summary>
    protected TempRunVo AddToDic(Action CallBack, params BaseRunVo[] list)
    {
        if (list != null && list.Length > 0)
        {
            TempRunVo temp = CreateTempRunVo(list);
            temp.CallBack = CallBack;
            temp.runVoList = list;
            for (int i = 0; i < list.Length; i++)
            {
                _runningDic.Add(list[i].index, temp);
            }
            return temp;
        }
        else
        {
            if (CallBack != null)
                CallBack();
        }
        return null;
    }

    /// <summary>
    /// An unknown or already removed index gives null, so a second report from the same step finds
    /// no group.
    /// </summary>
    protected TempRunVo RemoveFromDic(int index)
    {
        if (_runningDic.ContainsKey(index))
        {
            TempRunVo temp = _runningDic[index];
            _runningDic.Remove(index);
            return temp;
        }
        return null;
    }

    /// <summary>
    /// A step without RunMethod never starts, so nothing reports its completion.
    /// </summary>
    protected void Run(BaseRunVo data)
    {
        if (data.RunMethod != null)
            data.RunMethod(data, Next);
    }

    protected abstract void Next(int index);

    protected void Done(TempRunVo data)
    {
        if (data != null && data.CallBack != null)
            data.CallBack();
    }

    /// <summary>
    /// Distinct records are gathered first because several indexes share one record, so a group
    /// with three pending steps fires its callback once. Callbacks run before the dictionary is
    /// emptied.
    /// </summary>
    public virtual void Clear(bool isRunEndCall = false)
    {
        if (isRunEndCall)
        {
            Dictionary<TempRunVo, TempRunVo> doneDic = new Dictionary<TempRunVo, TempRunVo>();
            foreach (KeyValuePair<int, TempRunVo> pair in _runningDic)
            {
                doneDic[pair.Value] = pair.Value;
            }
            foreach (KeyValuePair<TempRunVo, TempRunVo> pair in doneDic)
            {
                if (pair.Key.CallBack != null)
                    pair.Key.CallBack();
            }
        }
        _runningDic.Clear();
    }
}

/// <summary>
/// Steps run strictly in sequence: Add starts the first, each completion starts the next queued
/// one, and the callback fires after the last.
/// </summary>
public class RunModeAsync : BaseRunMode
{
    public RunModeAsync(Action CallBack = null, params BaseRunVo[] list)
        : base()
    {
        Add(CallBack, list);
    }
    class AsyncTempRunVo : TempRunVo
    {
        public Queue<BaseRunVo> runningList = new Queue<BaseRunVo>();
    }

    /// <summary>
    /// Only the steps from the second onward are queued, because Add starts the first one directly.
    /// </summary>
    protected override TempRunVo CreateTempRunVo(BaseRunVo[] list)
    {
        AsyncTempRunVo temp = new AsyncTempRunVo();
        for (int i = 1; i < list.Length; i++)
        {
            temp.runningList.Enqueue(list[i]);
        }
        return temp;
    }

    public override void Add(Action CallBack, params BaseRunVo[] list)
    {
        TempRunVo temp = AddToDic(CallBack,list);
        if (temp != null && temp.runVoList != null && temp.runVoList.Length > 0)
        {
            Run(temp.runVoList[0]);
        }
    }

    /// <summary>
    /// With steps A and B, Add runs A. When A reports, its entry is removed and B is dequeued and
    /// run. When B reports, the queue is empty and Done fires the callback.
    /// </summary>
    protected override void Next(int index)
    {
        var tempRunVo = RemoveFromDic(index) as AsyncTempRunVo;
        if (tempRunVo != null && tempRunVo.runningList.Count > 0)
        {
            Run(tempRunVo.runningList.Dequeue());
        }
        else
        {
            Done(tempRunVo);
        }
    }
}

/// <summary>
/// Every step of a group is started inside Add, and the callback fires when the remaining count
/// reaches zero.
/// </summary>
public class RunModeSync : BaseRunMode
{
    public RunModeSync(Action CallBack = null, params BaseRunVo[] list)
        : base()
    {
        Add(CallBack, list);
    }

    class SyncTempRunVo : TempRunVo
    {
        public int count;
    }

    protected override TempRunVo CreateTempRunVo(BaseRunVo[] list)
    {
        SyncTempRunVo temp = new SyncTempRunVo();
        temp.count = list.Length;
        return temp;
    }

    public override void Add(Action CallBack, params BaseRunVo[] list)
    {
        var tempRunVo = AddToDic(CallBack, list);
        if (tempRunVo != null && tempRunVo.runVoList.Length > 0)
        {
            for (int i = 0; i < tempRunVo.runVoList.Length; i++)
            {
                Run(tempRunVo.runVoList[i]);
            }
        }
    }

    /// <summary>
    /// With 3 steps the count goes 2, 1, 0, and Done fires on the third report. A repeated report
    /// from one step finds no entry, so it does not count twice.
    /// </summary>
    protected override void Next(int index)
    {
        var tempRunVo = RemoveFromDic(index) as SyncTempRunVo;
        if (tempRunVo != null)
        {
            tempRunVo.count = tempRunVo.count - 1;
            if (tempRunVo.count <= 0)
            {
                Done(tempRunVo);
            }
        }
    }
}
