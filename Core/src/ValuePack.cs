/*
 * Holds typed, named parameter values grouped by ParamType and compares them for skill trigger
 * checks. A ParamPack keeps a list of ParamItem groups, one per type when filled through
 * SetParamItem, and each group maps names to ValuePair entries that carry a value, its Type and a
 * comparison operation. Copy and the copy constructor merge another pack in entry by entry through
 * SetParamItem. ParamPackComparer is a lazily created shared instance that checks a source pack's
 * groups against a target pack's entries, applying each target entry's operation, with
 * CompareValue handling the ordered comparisons.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plain holder of a name, a boxed value and the value's Type; comparisons cast value according to
/// valueType.
/// </summary>
public class BaseValue
{
    public string name = null;
    public object value = null;
    public Type valueType = null;
}

/// <summary>
/// operation matters only for entries on the target side of a comparison; paramType repeats the
/// type of the group the entry sits in.
/// </summary>
public class ValuePair : BaseValue
{
    public ParamOperation operation = ParamOperation.None;
    public ParamType paramType = ParamType.None;
}

/// <summary>
/// All values of one ParamType in a pack, keyed by name.
/// </summary>
public class ParamItem
{
    public ParamType type;
    /// <summary>
    /// Keyed by parameter name; SetParamItem stores the entry's name under the same key.
    /// </summary>
    public Dictionary<string, ValuePair> valuesDic = new Dictionary<string, ValuePair>();

    public void Dispose()
    {
        valuesDic.Clear();
        valuesDic = null;
    }
}

/// <summary>
/// 参数包
/// </summary>
public class ParamPack
{
    /// <summary>
    /// Set by BaseEvent.CheckNext when this pack is a trigger key and matches, and cleared by the
    /// event's reset paths; CanStart skips packs with it set.
    /// </summary>
    public bool executed = false;   //表示是否被执行过，比较值
    /// <summary>
    /// Group written by the previous SetParamItem call. RemoveParamItem only removes names and
    /// never whole groups, so the cached group stays in paramItems.
    /// </summary>
    private ParamItem lastParamItem = null;
    /// <summary>
    /// 参数项列表
    /// </summary>
    [SerializeField]
    private List<ParamItem> paramItems = new List<ParamItem>();
    //折叠模式
    public bool fold = true;
    public bool foldTriggerEvent = true;

    public ParamPack()
    {

    }

    /// <summary>
    /// Builds new ValuePair entries, while the value objects themselves are the same references as
    /// in definePack.
    /// </summary>
    public ParamPack(ParamPack definePack)
    {
        Copy(definePack);
    }

    /**
     * 拷贝参数包
     * */
    public void Copy(ParamPack sourcePack)
    {
        // A null source leaves this pack unchanged. Otherwise entries are merged: names missing
        // from the source are kept, names present are overwritten, and executed is not copied.
        if (sourcePack != null)
        {
            fold = sourcePack.fold;
            foldTriggerEvent = sourcePack.foldTriggerEvent;
            List<ParamItem> paramItems = sourcePack.GetParamItems();
            if (paramItems != null)
            {
                for (int i = 0; i < paramItems.Count; i++)
                {
                    ParamItem paramItem = paramItems[i];
                    foreach (KeyValuePair<string, ValuePair> pair in paramItem.valuesDic)
                    {
                        // Uses the entry's own name rather than the dictionary key; SetParamItem
                        // always sets both to the same string, so they agree.
                        this.SetParamItem(paramItem.type, pair.Value.name, pair.Value.operation, pair.Value.valueType, pair.Value.value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 获取参数项列表
    /// </summary>
    /// <returns></returns>
    public List<ParamItem> GetParamItems()
    {
        return paramItems;
    }

    /// <summary>
    /// 获取事件类型和参数名称对应的参数值包
    /// </summary>
    /// <param name="type">事件类型</param>
    /// <param name="paramName">参数名</param>
    /// <returns></returns>
    public ValuePair GetParamItem(ParamType type, string paramName)
    {
        ParamItem paramItem = GetParamItem(type);
        ValuePair pair = null;
        if (paramItem != null)
        {
            // Returns null when either the group or the name is missing.
            paramItem.valuesDic.TryGetValue(paramName, out pair);
        }
        return pair;
    }

    /// <summary>
    /// 获取事件类型参数项
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public ParamItem GetParamItem(ParamType type)
    {
        ParamItem item;
        // Linear scan that returns the first group with the requested type.
        for (int i = 0; i < paramItems.Count; i++)
        {
            item = paramItems[i];
            if (item.type == type)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Insert or overwrite. lastParamItem caches the group used last. On that cached path pair
    /// stays null and a new ValuePair replaces any existing one, which gives the same result.
    /// </summary>
    public ParamItem SetParamItem(ParamType type, string paramName, ParamOperation opration, Type valueType, object value)
    {
        ValuePair pair = null;
        ParamItem paramItem = null;
        if (lastParamItem == null || (lastParamItem != null && lastParamItem.type != type))
        {
            for (int i = 0; i < paramItems.Count; i++)
            {
                if (paramItems[i].type == type)
                {
                    if (!paramItems[i].valuesDic.TryGetValue(paramName, out pair))
                    {
                        pair = new ValuePair();
                        pair.paramType = type;
                        paramItems[i].valuesDic[paramName] = pair;
                    }
                    paramItem = paramItems[i];
                    break;
                }
            }
        }
        else
        {
            paramItem = lastParamItem;
        }

        // Reached on the search path when no group of this type exists yet; appending keeps
        // paramItems in the order types were first written.
        if (paramItem == null)
        {
            paramItem = new ParamItem();
            paramItem.type = type;
            paramItems.Add(paramItem);
        }

        if (pair == null)
        {
            pair = new ValuePair();
            pair.paramType = type;
            paramItem.valuesDic[paramName] = pair;
        }

        //赋值
        pair.name = paramName;
        pair.operation = opration;
        pair.value = value;
        pair.valueType = valueType;

        // Cached after every call, so consecutive writes of the same type skip the search.
        // Example: writing Self.A and then Self.B searches once, for Self.A.
        lastParamItem = paramItem;

        return paramItem;
    }

    /// <summary>
    /// Removes one name from the first group of that type; the group stays even when it becomes
    /// empty, and a missing name is ignored.
    /// </summary>
    public void RemoveParamItem(ParamType type, string paramName)
    {
        ValuePair pair = null;
        ParamItem item;
        for (int i = 0; i < paramItems.Count; i++)
        {
            item = paramItems[i];
            if (item.type == type)
            {
                if (item.valuesDic.TryGetValue(paramName, out pair))
                {
                    item.valuesDic.Remove(paramName);
                }
                break;
            }
        }
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose()
    {
        // After this paramItems is null, so any later call on the pack that touches the list
        // throws a NullReferenceException.
        for (int i = 0; i < paramItems.Count; i++)
        {
            if (paramItems[i] != null)
            {
                paramItems[i].Dispose();
            }
        }
        paramItems.Clear();
        paramItems = null;
    }
}

public class ParamPackComparer
{
    /// <summary>
    /// Created on the first GetInstance call and shared by every caller, together with the scratch
    /// dictionary below.
    /// </summary>
    public static ParamPackComparer instance;

    /// <summary>
    /// Scratch index of the source groups, rebuilt on each CheckValues call, so calls on the shared
    /// instance must not overlap.
    /// </summary>
    private Dictionary<ParamType, Dictionary<string, ValuePair>> _paramDic1 = new Dictionary<ParamType, Dictionary<string, ValuePair>>();

    public ParamPackComparer()
    {

    }

    public static ParamPackComparer GetInstance()
    {
        if (instance == null)
        {
            instance = new ParamPackComparer();
        }
        return instance;
    }

    /// <summary>
    /// Every target group must be present in the source and pass. Inside a group every key must
    /// pass, and a key absent from the source fails. A target group missing from the source, or
    /// an empty target list, fails too.
    /// </summary>
    public bool CheckValues(List<ParamItem> sourceValues, List<ParamItem> values)
    {
        if (sourceValues != null && values != null)
        {
            _paramDic1.Clear();
            bool iscan = false;
            for (int i = 0; i < sourceValues.Count; i++)
            {
                // If the source held two groups of the same type, the later one would replace the
                // earlier one in this index.
                _paramDic1[sourceValues[i].type] = sourceValues[i].valuesDic;
            }
            Dictionary<string, ValuePair> paramsMap = null;
            for (int i = 0, len1 = values.Count; i < len1; i++)
            {
                ParamItem paramItem = values[i];
                // Reset for each target group; a group whose type is absent from the source, or
                // which holds no keys, leaves it false and ends the check.
                iscan = false;
                if (_paramDic1.TryGetValue(paramItem.type, out paramsMap))
                {
                    foreach (KeyValuePair<string, ValuePair> pair in paramItem.valuesDic)
                    {
                        ValuePair vo = null;
                        if (paramsMap.TryGetValue(pair.Key, out vo))
                        {
                            if (pair.Value.operation == ParamOperation.Equal)
                            {
                                if (pair.Value.valueType == typeof(float))
                                {
                                    // Equal on floats allows a difference of 0.00001: 1.000004 vs
                                    // 1.0 matches.
                                    iscan = Mathf.Abs((float)vo.value - (float)pair.Value.value) <= 0.00001f;
                                }
                                else
                                {
                                    // Throws when the source value is null.
                                    iscan = vo.value.Equals(pair.Value.value);
                                }
                            }
                            else
                            {
                                // Other operations go through CompareValue with the source value
                                // first. Example: source Self.Count=5 against target Greater 3
                                // gives 5 > 3, which is true.
                                iscan = CompareValue(vo.valueType, vo.value, pair.Value.operation, pair.Value.valueType, pair.Value.value);
                            }
                        }
                        else
                        {
                            iscan = false;
                        }
                        if (!iscan)
                        {
                            break;
                        }
                    }
                }

                if (!iscan)
                {
                    return iscan;
                }
            }

            // Reached only after every target group has passed.
            if (iscan)
            {
                return iscan;
            }
        }
        return false;
    }

    /**
     * 比较逻辑
     * */
    protected bool CompareValue(Type value1Type, object value1, ParamOperation operation, Type value2Type, object value2)
    {
        // Types must match exactly: an int source against a float target returns false before any
        // value is read.
        if (value2Type == value1Type)
        {
            if (value1Type == typeof(int))
            {
                int queueValue = (int)value2;
                int sourceValue = (int)value1;  //产生条件事件的值
                if (operation == ParamOperation.Greater)
                {
                    return sourceValue > queueValue;
                }
                else if (operation == ParamOperation.EqualGreater)
                {
                    return sourceValue >= queueValue;
                }
                else if (operation == ParamOperation.Less)
                {
                    return sourceValue < queueValue;
                }
                else if (operation == ParamOperation.EqualLess)
                {
                    return sourceValue <= queueValue;
                }
                else if (operation == ParamOperation.None)
                {
                    // None accepts any int value; the float branch below does the same.
                    return true;
                }
            }
            else if (value1Type == typeof(float))
            {
                float queueValue = (float)value2;
                float sourceValue = (float)value1;  //产生条件事件的值
                if (operation == ParamOperation.Greater)
                {
                    return sourceValue > queueValue;
                }
                else if (operation == ParamOperation.EqualGreater)
                {
                    // Values within 0.00001 count as equal here: 2.000005 against 2.0 passes
                    // EqualGreater and also EqualLess.
                    return sourceValue > queueValue || (Mathf.Abs(sourceValue - queueValue) <= 0.00001f);
                }
                else if (operation == ParamOperation.Less)
                {
                    return sourceValue < queueValue;
                }
                else if (operation == ParamOperation.EqualLess)
                {
                    return sourceValue < queueValue || (Mathf.Abs(sourceValue - queueValue) <= 0.00001f);
                }
                else if (operation == ParamOperation.None)
                {
                    return true;
                }
            }
            else if (value1Type == typeof(bool))
            {
                bool queueValue = (bool)value2;
                bool sourceValue = (bool)value1; //产生条件事件的值
                // Only Equal is handled for bool, and CheckValues sends Equal down its own branch,
                // so from CheckValues a bool entry with any other operation fails.
                if (operation == ParamOperation.Equal)
                {
                    return sourceValue == queueValue;
                }
            }
        }
        // Other types, strings included, and any unhandled operation end here as false.
        return false;
    }
}
