/*
 * Models one step of a skill as a small state machine with started, done and disposed flags, plus
 * parameter packs that describe and record its state. State values are written through
 * SetParamValue, and each write can run CheckNext. CheckNext compares valuePack against every
 * trigger pack key in nextEventParamDic through ParamPackComparer. For each matching pack not yet
 * executed, it starts the steps listed under that pack with this step as parent. SetDone writes
 * Self.Done and then closes unstarted children without letting them trigger anything further.
 * Stop, Reset and Clear clear the executed marks on trigger packs so a chain can fire again, while
 * RealDispose releases the packs for good.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using UnityEngine;
using Fight.Core;

/// <summary>
/// Base of every skill step. Steps chain through nextEventParamDic: when this step's valuePack
/// matches a trigger pack, the steps listed under that pack are started with this step as Parent.
/// </summary>
[Serializable]
public abstract class BaseEvent
{
    [SerializeField]
    public string eventName = string.Empty;

    /// <summary>
    /// Invoked by StartEvent with this step after Parent is assigned but before hasStarted becomes
    /// true, so a handler sees the new parent while GetHasStarted still returns the previous state.
    /// </summary>
    public Action<BaseEvent> eventStartCheck = null;

    /// <summary>
    /// Overwritten on every StartEvent call; CheckNext passes the firing step, so a child's Parent
    /// is whichever step started it most recently.
    /// </summary>
    public BaseEvent Parent = null;    //记录自己的父级事件
    //编辑状态下需要用到的参数
    public int[] selectedIndexArr = new int[100];
    public List<Entity> checkList = new List<Entity>();
    public Skill m_skill;
    /// <summary>
    /// Nothing in this class assigns it, so it stays false unless a subclass sets it; read through
    /// GetIsExclusion.
    /// </summary>
    protected bool isExclusion = false;
    public GameObject rootGameObject;
    public Entity item;

    public bool isEditorMode = false;
    [SerializeField]
    public int eventId = 0;
    // 事件类型
    public SkillEventTypeDefine eventItemType;
    public Entity aiTarget = null;
    protected List<Entity> _aiTargets = new List<Entity>();

    public List<UnityEngine.AnimationClip> clips = new List<UnityEngine.AnimationClip>();
    //下一个事件参数集合
    protected Dictionary<ParamPack, List<BaseEvent>> nextEventParamDic = new Dictionary<ParamPack, List<BaseEvent>>();
    [SerializeField]
    protected ParamPack valueDefine = new ParamPack();   //用于事件完成后可以提供给下个事件使用
    [SerializeField]
    protected ParamPack propertyDefine = new ParamPack();   //用于事件完成后可以提供给下个事件使用
    /// <summary>
    /// CanStart compares this pack against the trigger keys; Clear replaces it with an empty pack
    /// and RealDispose sets it to null.
    /// </summary>
    [SerializeField]
    protected ParamPack valuePack = new ParamPack();   //存储事件的状态值
    /// <summary>
    /// Written only through SetStartParamOperation, read through GetStartParams, and carried across
    /// by Clone and DeepCopy.
    /// </summary>
    [SerializeField]
    protected ParamPack startParamPack = new ParamPack();   //存储事件完成后的状态值，子事件

    /// <summary>
    /// StartEvent sets started and clears done; Stop clears started and sets done; Reset and Clear
    /// clear both; Dispose sets both.
    /// </summary>
    protected bool hasStarted = false;
    protected bool hasDone = false;
    protected bool hasDispose = false;

    public bool isShow = false;
    //是否折叠了参数栏
    public bool fold = true;
    public bool foldProperties = true;
    public bool foldTriggerParams = false;
    public bool triggerEventFold = false;
    //触发行为抽类
    [SerializeField]
    public EventTriggerMode startType = EventTriggerMode.None;

    /// <summary>
    /// InitParams and InitProperties run here, before any subclass constructor body, so overrides
    /// must not rely on subclass fields set in a constructor.
    /// </summary>
    public BaseEvent()
    {
        InitParams();
        InitProperties();
        //事件初始化的时候，把这个参数改为0
        for (int i = 0; i < selectedIndexArr.Length; i++)
        {
            selectedIndexArr[i] = 0;
        }
        hasDispose = false;
    }

    protected abstract void InitParams();

    protected abstract void InitProperties();

    public bool GetIsExclusion()
    {
        return isExclusion;
    }

    /// <summary>
    /// Can be called again on a running step: it overwrites Parent and clears hasDone but leaves
    /// valuePack and the trigger marks as they are.
    /// </summary>
    public virtual void StartEvent(BaseEvent parent)  //开始事件方法
    {
        Parent = parent;
        if (eventStartCheck != null)
        {
            eventStartCheck(this);
        }
        hasStarted = true;
        hasDone = false;
    }

    /**
     * 取得事件的目标
     * */
    public virtual List<Entity> GetTargets()
    {
        return null;
    }

    /// <summary>
    /// 获得事件目标点
    /// </summary>
    /// <returns></returns>
    public virtual List<Vector3> GetTargetPoints()
    {
        return null;
    }

    /// <summary>
    /// On a missing component this adds one and returns the added component.
    /// </summary>
    public T AddIfMissing<T>() where T : Component
    {
        // Returns null when item or its GameObject is missing; Unity's overloaded null check also
        // treats a destroyed GameObject as null here.
        if (item != null && item.gameObject != null)
        {
            T tobj = item.gameObject.GetComponent<T>();
            if (tobj == null)
            {
                tobj = item.gameObject.AddComponent<T>();
            }

            return tobj;
        }

        return null;
    }

    /**
	 * 获取事件标题内容
	 * */
    public virtual string GetTitle()
    {
        return string.Empty;
    }

    /**
     * 获取这个时间定义的参数
     * */
    public ParamPack GetDefinedParams()
    {
        return valueDefine;
    }

    /**
     * 获取startparams参数
     * */
    public ParamPack GetStartParams()
    {
        return startParamPack;
    }

    public bool GetHasDone()
    {
        return hasDone;
    }

    public bool GetHasStarted()
    {
        return hasStarted;
    }

    public void SetStarted()
    {
        hasStarted = true;
    }

    /// <summary>
    /// 强制停止
    /// </summary>
    public virtual void Stop()
    {
        // Clearing the executed marks first lets every trigger pack match again once the step is
        // restarted.
        ResetNextEventParams();
        hasStarted = false;
        hasDone = true;
    }

    /// <summary>
    /// 强制中止，重置
    /// </summary>
    public virtual void Reset()
    {
        //重置下个事件参数
        Stop();
        // Stop leaves hasDone true; clearing it here makes a reset step read as neither started
        // nor done.
        hasDone = false;
    }

    /**
     * 根据传入的参数，查找这个自身的事件触发参数包
     * */
    protected virtual List<BaseEvent> TryGetEventParamPack(ParamPack pack)
    {
        // On a miss this creates and stores an empty list, so any lookup, including RemoveEvent
        // with an unknown pack, registers that pack as a trigger key.
        List<BaseEvent> vos = null;
        if (!nextEventParamDic.TryGetValue(pack, out vos))
        {
            vos = new List<BaseEvent>();
            nextEventParamDic[pack] = vos;
        }

        return vos;
    }
    /**
     * 重置事件参数包
     * */
    private void ResetNextEventParams()
    {
        //重置下个事件参数
        foreach (ParamPack valuePack in nextEventParamDic.Keys)
        {
            // The mark lives on the key object itself, so a pack instance used as a key by more
            // than one step is reset for all of them.
            valuePack.executed = false;
        }
    }

    public Dictionary<ParamPack, List<BaseEvent>> GetNextEvents()
    {
        return nextEventParamDic;
    }

	/**
     * 在事件初始化的时候需要添加事件的参数
     * */
    public virtual void AddEventParamPack(ParamPack pack)
    {
        // A key with no steps still gets its executed mark set when it matches in CheckNext.
        TryGetEventParamPack(pack);
    }

    /**
	 * 在事件初始化的时候需要添加相应的触发触事件
	 * */
    public virtual void AddEvent(ParamPack pack, BaseEvent baseEvent)
    {
        List<BaseEvent> vos = TryGetEventParamPack(pack);
        vos.Add(baseEvent);
    }

    public virtual bool RemoveEvent(ParamPack pack, BaseEvent baseEvent)
    {
        List<BaseEvent> vos = TryGetEventParamPack(pack);
        // Returns false when baseEvent is not in the list; the pack stays registered even if its
        // list ends up empty.
        return vos.Remove(baseEvent);
    }

    //触发下个触发条件参数
    /// <summary>
    /// 检查下个事件
    /// </summary>
    /// <param name="isForceStart">强制启动</param>
    public void CheckNext(bool isForceStart, bool executed)
    {
        // Does nothing until StartEvent or SetStarted has run, and again after Stop or Reset until
        // the step is restarted.
        if (hasStarted)
        {
            foreach (ParamPack triggerNextValuePack in nextEventParamDic.Keys)
            {
                // CanStart rejects packs whose executed mark is set, so with executed true each
                // trigger fires once until Stop, Reset or Clear clears it; with executed false the
                // mark stays clear and the same pack can fire on every later check.
                bool iscanOpen = CanStart(triggerNextValuePack);
                if (iscanOpen)
                {
                    triggerNextValuePack.executed = executed;
                    List<BaseEvent> vos;
                    // The key comes from the same dictionary, so vos is never null here.
                    nextEventParamDic.TryGetValue(triggerNextValuePack, out vos);
                    for (int j = 0; j < vos.Count; j++)
                    {
                        // Force mode restarts children that are already running: Stop clears their
                        // own trigger marks, then StartEvent sets this step as their parent again.
                        if (isForceStart)
                        {
                            if (vos[j].GetHasStarted())
                            {
                                vos[j].Stop();
                            }
                            vos[j].StartEvent(this);
                        }
                        else
                        {
                            // Normal mode leaves running children alone, so repeated matches do
                            // not restart them.
                            if (!vos[j].GetHasStarted())
                            {
                                vos[j].StartEvent(this);
                            }
                        }

                    }

                }
            }
        }

    }

    /// <summary>
    /// 是否可以启动
    /// </summary>
    /// <param name="targetValuePack">目标参数包</param>
    /// <returns></returns>
    public virtual bool CanStart(ParamPack targetValuePack)
    {
        //如果没被执行过
        if (targetValuePack != null && !targetValuePack.executed)
        {
            // Example: a valuePack holding Self.Done=true matches a trigger whose Self.Done entry
            // is Equal true, but not one whose entry is Equal false.
            return ParamPackComparer.GetInstance().CheckValues(this.valuePack.GetParamItems(), targetValuePack.GetParamItems());
        }

        return false;
    }

    /**
     * 获取属性参数
     * */
    public ParamPack GetProperties()
    {
        return propertyDefine;
    }

    /**
    * 定义当前事件的属性参数
    *
    * */
    public void DefineProperty(string propertyName, Type propertyType, object value)
    {
        // Properties live under ParamType.None; defining the same name again overwrites the
        // earlier entry.
        propertyDefine.SetParamItem(ParamType.None, propertyName, ParamOperation.None, propertyType, value);
    }

    /**
     * 取得属性参数的详细内容
     * */
    public object GetProperty(string name)
    {
        // For an unknown name this logs and returns null, and a caller that unboxes the result to
        // a value type then throws.
        if (propertyDefine == null)
        {
            return null;
        }

        ValuePair vo = propertyDefine.GetParamItem(ParamType.None, name);
        if (vo == null)
        {
            Debug.LogError("Property Error:" + name);
            return null;
        }

        return vo.value;
    }

    /**
     * 定义自身的参数
     * */
    public void DefineSelfParam(string paramName, Type valueType)
    {
        DefineParam(ParamType.Self, paramName, valueType);
    }

    /**
	 * 参数参数Paramitem
	 * */
    public virtual void DefineParam(ParamType paramType, string paramName, Type valueType)
    {
        // Defaults are int 0, float 0f, string empty and bool true; any other type gets null.
        object value = null;
        if (valueType == typeof(int))
        {
            value = 0;
        }
        else if (valueType == typeof(float))
        {
            value = (float)0;
        }
        else if (valueType == typeof(string))
        {
            value = string.Empty;
        }
        else if (valueType == typeof(bool))
        {
            value = true;
        }

        DefineParam(paramType, paramName, valueType, value);
    }

    /**
	 * 参数参数Paramitem
	 * */
    public virtual void DefineParam(ParamType paramType, string paramName, Type valueType, object value)
    {
        // Definitions go to valueDefine, not valuePack, so defining a parameter does not make it
        // visible to CanStart.
        valueDefine.SetParamItem(paramType, paramName, ParamOperation.None, valueType, value);
    }

    /**
	 * 设置起始的属性
	 * */
    public void SetStartParamOperation(ParamType paramType, string paramName, ParamOperation paramOperation, Type valueType, object value)
    {
        startParamPack.SetParamItem(paramType, paramName, paramOperation, valueType, value);
    }

    /**
	 * 设置参数和值，此函数会广播值改变。
	 * */
    public void SetParamValue(ParamType paramType, string paramName, Type valueType, object value)
    {
        // The overloads fill in defaults one step at a time: checkNext true, forceCheckStart
        // false, executed true.
        SetParamValue(paramType, paramName, valueType, value, true);
    }

    public void SetParamValue(ParamType paramType, string paramName, Type valueType, object value, bool checkNext)
    {
        SetParamValue(paramType, paramName, valueType, value, checkNext, false);
    }

    public void SetParamValue(ParamType paramType, string paramName, Type valueType, object value, bool checkNext, bool forceCheckStart)
    {
        SetParamValue(paramType, paramName, valueType, value, checkNext, forceCheckStart, true);
    }

    public void SetParamValue(ParamType paramType, string paramName, Type valueType, object value, bool checkNext, bool forceCheckStart, bool executed)
    {
        // The value is stored before CheckNext runs, so the comparison already sees it; entries
        // written here always carry operation None because only trigger packs hold comparison
        // operations.
        valuePack.SetParamItem(paramType, paramName, ParamOperation.None, valueType, value);
        if (checkNext)
        {
            CheckNext(forceCheckStart, executed);
        }
    }

    /**
	 * 获取参数值
	 * */
    public object GetParamValue(ParamType paramType, string paramName)
    {
        ValuePair vo = valuePack.GetParamItem(paramType, paramName);
        if (vo != null)
        {
            return vo.value;
        }
        else
        {
            return null;
        }
    }

    /**
     * 取得此事件产生的特效名称
     * */
    public virtual string GetEffectName()
    {
        return null;
    }

    /// <summary>
    /// Copies state into target. ParamPack.Copy merges, so keys target already has and the source
    /// lacks are kept. DeepCopy is the same with the direction reversed.
    /// </summary>
    public virtual void Clone(BaseEvent target)
    {
        if (target != null)
        {
            // Only the type, the fold flag and the four packs are copied; the lifecycle flags,
            // Parent, targets and nextEventParamDic on target stay as they are.
            target.eventItemType = eventItemType;
            target.fold = fold;
            target.valuePack.Copy(this.valuePack);
            target.valueDefine.Copy(this.valueDefine);
            target.propertyDefine.Copy(this.propertyDefine);
            target.startParamPack.Copy(this.startParamPack);
        }
    }

    /**
     * 拷贝一份跟target一样的
     * */
    public virtual void DeepCopy(BaseEvent target)
    {
        if (target != null)
        {
            eventItemType = target.eventItemType;
            fold = target.fold;
            valuePack.Copy(target.valuePack);
            valueDefine.Copy(target.valueDefine);
            propertyDefine.Copy(target.propertyDefine);
            startParamPack.Copy(target.startParamPack);
        }
    }

    public virtual void Update(float delta)
    {

    }

    public virtual void SetDone()
    {
        // After RealDispose this returns at once, because the packs SetDone would write to are
        // null.
        if (hasDispose)
            return;

        SetDone(true);
    }

    /// <summary>
    /// Writes Self.Done=true first, which can fire matching follow-ups. Then every child not yet
    /// started is marked started and done without checkNext, so branches that were never reached
    /// close quietly instead of running.
    /// </summary>
    public virtual void SetDone(bool checkNext)
    {
        // hasDone is set before the Done write, so steps started by that write's CheckNext already
        // see this step as done.
        hasDone = true;
        SetParamValue(ParamType.Self, "Done", typeof(bool), true, checkNext); //要把done参数设置为true

        //设置后续参数
        if (nextEventParamDic.Count > 0)
        {
            foreach (List<BaseEvent> vos in nextEventParamDic.Values)
            {
                for (int j = 0; j < vos.Count; j++)
                {
                    // Children that are already started, including any just started by the Done
                    // write, are left to finish on their own.
                    if (!vos[j].GetHasStarted())
                    {
                        vos[j].SetStarted();
                        // SetDone(false) recurses down the chain and closes grandchildren that
                        // were never started as well; because SetStarted marks each step before
                        // recursing, a loop of steps stops at the first one already marked.
                        vos[j].SetDone(false);
                    }
                }
            }
        }
    }

	/// <summary>
    /// 中断技能相关调用
	/// </summary>
	public virtual void Clear()
    {
        //重置下个事件参数
        ResetNextEventParams();
        // The fresh pack drops every state value, Done included, so later trigger checks start
        // from empty; valueDefine, the properties and the trigger keys are kept.
        valuePack = new ParamPack();
        hasDone = false;
        hasStarted = false;
    }

    /// <summary>
    /// After this the packs and the dictionary are null. Any later SetParamValue, CheckNext or
    /// GetProperty on this step throws, and SetDone() returns early through hasDispose.
    /// </summary>
    public virtual void RealDispose()
    {
        hasDispose = true;
        if (valueDefine != null)
        {
            valueDefine.Dispose();
            valueDefine = null;
        }

        if (propertyDefine != null)
        {
            propertyDefine.Dispose();
            propertyDefine = null;
        }

        if (valuePack != null)
        {
            valuePack.Dispose();
            valuePack = null;
        }

        if (startParamPack != null)
        {
            startParamPack.Dispose();
            startParamPack = null;
        }

        // The dictionary is set to null only when it held entries; an empty dictionary is left in
        // place.
        if (nextEventParamDic != null && nextEventParamDic.Count > 0)
        {
            foreach (List<BaseEvent> vos in nextEventParamDic.Values)
            {
                for (int j = 0; j < vos.Count; j++)
                {
                    if (vos[j] != null)
                    {
                        // Children get Dispose, not RealDispose, so their own packs stay
                        // allocated.
                        vos[j].Dispose();
                    }
                }
                vos.Clear();
            }
            nextEventParamDic.Clear();
            nextEventParamDic = null;
        }
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    public virtual void Dispose()
    {
        // With both flags set, a parent's SetDone skips this step and a non-forced CheckNext does
        // not start it again, though a forced CheckNext still stops and restarts it.
        this.hasDone = true;
        this.hasStarted = true;
    }
}
