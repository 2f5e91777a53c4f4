/*
 * Runs one skill instance. It loads the event list from skill data, wires each event to the
 * casting entity and to this Skill, starts the root event, then updates running events each frame
 * until every non-root event reports done. Completion and the teardown paths Reset, Cancel,
 * PreDone, Stop, StopAll and Dispose all go through DoneHandler. DoneHandler fires the finish
 * callback at most once, unregisters capsule colliders and recycles pooled hit-ignore entries.
 * RigidList keeps the colliders added for the caster in step with EntityManager's registry, and
 * CheckIgnoreItem records per-target windows during which GetCanBeChecked answers false. Update
 * does nothing until Play has set isPlaying.
 */
using System;
using System.Collections.Generic;
using static DBTables;
using UnityEngine;
using static Fight.Core.Models;
using Core.Manager;
using PBMessage;
using System.Linq;
using Fight.Core;

/// <summary>
/// Collects the capsule colliders added for one entity so they can be unregistered from
/// EntityManager together. No adds or removes take effect until Init has supplied an entity.
/// </summary>
public class RigidList
{
    private Entity sceneItem;

    private List<RigidCollider> colliderList = new List<RigidCollider>();

    public RigidList() { }

    public void Init(Entity item)
    {
        sceneItem = item;
    }

    /// <summary>
    /// Copies the capsule's radius, height, direction axis and center into a RigidCollider
    /// snapshot. Transforms without a CapsuleCollider are ignored, and adding the same transform
    /// twice creates two entries.
    /// </summary>
    public void AddRigidCollider(Transform ts)
    {
        if (sceneItem != null && ts != null)
        {
            var cc = ts.GetComponent<CapsuleCollider>();
            if (cc != null)
            {
                RigidCollider r = new RigidCollider();
                r.root = ts;
                r.radius = cc.radius;
                r.height = cc.height;
                r.direction = cc.direction;
                r.center = cc.center;
                colliderList.Add(r);
                ISingleton<EntityManager>.Instance.AddRigidCollider(r);
            }
        }
    }

    public void RemoveRigidCollider(Transform ts)
    {
        if (sceneItem != null)
        {
            for (int i = 0; i < colliderList.Count; i++)
            {
                // Only the first entry with a matching root is removed; a second entry for the
                // same transform stays registered.
                if (colliderList[i].root == ts)
                {
                    ISingleton<EntityManager>.Instance.RemoveRigidCollider(colliderList[i]);
                    colliderList.RemoveAt(i);
                    break;
                }
            }
        }
        
    }

    public void RemoveAllRigidColliders()
    {
        if (sceneItem != null)
        {
            // Each entry is unregistered before the local list is cleared, so EntityManager is
            // left holding none of them.
            for (int i = 0; i < colliderList.Count; i++)
            {
                ISingleton<EntityManager>.Instance.RemoveRigidCollider(colliderList[i]);
            }
            colliderList.Clear();
        }
    }
}   

//Buff检测判定
public class CheckIgnoreItem {
    /// <summary>
    /// Pooled record of one target's ignore window: startTime is real seconds since startup, and
    /// duration is its length.
    /// </summary>
    public Entity item;
    public float startTime;
    public float duration;
}


public class Skill
{
    private bool isPlaying = false;
    /// <summary>
    /// AnimationEvent also writes this flag, so it can be true while isPlaying is still true.
    /// </summary>
    public bool isDone = false;
    private SkillData m_data;
    private DBTables.skill m_modelData;
    public int SkillID;       //技能id
    public int skillSeed;     //技能seed

    //技能击中判断
    public bool HitState = true;

    //切换编辑器标示
    public bool isEditorMode = false;

    //事件预览
    public List<BaseEvent> events;
    //对应的actItem
    public Entity sceneItem;


    //动画结束时间1. 用于动作时间一样 攻速不一样问题
    private bool m_SkillActionEnd1;
    public bool SkillActionEnd1
    {
        get { return m_SkillActionEnd1; }
        set
        {
            // Setting true stamps the real time; setting false leaves the previous stamp in place.
            m_SkillActionEnd1 = value;
            if (value)
            {
                SkillActionEnd1Time = Time.realtimeSinceStartup;
            }
        }
    }
    public float SkillActionEnd1Time
    {
        get; private set;
    }

    //动画结束时间2. 用于动作时间一样 攻速不一样问题
    private bool m_SkillActionEnd2;    
    public bool SkillActionEnd2
    {
        get { return m_SkillActionEnd2; }
        set
        {
            m_SkillActionEnd2 = value;
            if (value)
            {
                SkillActionEnd2Time = Time.realtimeSinceStartup;
            }
        }
    }
    public float SkillActionEnd2Time
    {
        get; private set;
    }

    //施放谁的技能
    private Entity m_owner;

    //技能碰撞线
    private Dictionary<Entity,CheckIgnoreItem> ignoreItemDic = new Dictionary<Entity, CheckIgnoreItem>();
    /// <summary>
    /// Bound to the caster in Play; until then its add and remove calls have no effect.
    /// </summary>
    private RigidList colliderList = new RigidList();

    private Action<Entity, SkillData> m_callBack;

    private List<string> m_Effectname = new List<string>();

    //技能构造函数
    public Skill(int id)
    {
        // Loads both the skill data and the config row for the id. events stays null when the data
        // or its event list is missing, and most methods below guard against that.
        SkillID = id;
        m_data = skillModel.GetSkillData(SkillID, true);
        m_modelData = ISingleton<ConfigManager>.Instance.CReadItem<skill>("skill", "id", id);
        if (m_data != null && m_data.events != null)
        {
            // events is the same list object as m_data.events, and it keeps this list even when
            // Play later replaces m_data.
            events = m_data.events;
        }
    }

    //获取SkillData
    public SkillData GetSkillData()
    {
        return m_data;
    }

    //获取数据库model
    public skill GetSkillModel()
    {
        return m_modelData;
    }

    /// <summary>
    /// Answers false while the target's window is open and expires entries lazily on this call.
    /// Example: a window set at 10.0 s for 0.5 s gives false at 10.3 s; at 10.6 s it gives true and
    /// the entry is removed and recycled. A target with no entry is always checkable.
    /// </summary>
    public bool GetCanBeChecked(Entity item) {
        CheckIgnoreItem ignoreItem = null ;
        if (ignoreItemDic.TryGetValue(item, out ignoreItem)) {
            bool resTem= (Time.realtimeSinceStartup-ignoreItem.startTime) >= ignoreItem.duration;
           if(resTem){
               ignoreItem.duration=0f;
               ignoreItemDic.Remove(item);
               ObjectPool.Recycle(ignoreItem);
           }

            return resTem;
        }
        return true;
    }

    /// <summary>
    /// Starts a fresh window and replaces any existing one instead of extending it. The old entry
    /// is recycled and a new pooled one is taken, with all three fields overwritten.
    /// </summary>
    public void SetEludeFromCheckTime(Entity item, float time) {

        CheckIgnoreItem ignoreItem = null;
        if (ignoreItemDic.TryGetValue(item, out ignoreItem)) {
            ignoreItemDic.Remove(item);
            ObjectPool.Recycle(ignoreItem);
            ignoreItem = null;
        }

        if (ignoreItem == null) {
            ignoreItem =ObjectPool.GetItem<CheckIgnoreItem>();
        } 
        ignoreItem.item = item;
        ignoreItem.startTime = Time.realtimeSinceStartup;
        ignoreItem.duration = time;

        ignoreItemDic[item] = ignoreItem;
    }


    public void AddRigidCollider(Transform ts)
    {
        colliderList.AddRigidCollider(ts);
    }

    public void RemoveRigidCollider(Transform ts)
    {
        colliderList.RemoveRigidCollider(ts);
    }

    public void RemoveAllRigidColliders()
    {
        colliderList.RemoveAllRigidColliders();
    }


    /// <summary>
    /// Accumulates into a member list across calls, so each name appears once and names from
    /// earlier calls remain. Null or empty names are skipped, and the same list instance is
    /// returned each time.
    /// </summary>
    public List<string> GetEffectsName()
    {
        if (events == null)
        {
            return null;
        }
        for (int i = 0 ; i < events.Count ; ++i)
        {
            string name = events[i].GetEffectName();
            if (name != null && name != string.Empty && !m_Effectname.Contains(name))
            {
                m_Effectname.Add(name);
            }
        }
        return m_Effectname;
    }

    /// <summary>
    /// 播放技能
    /// </summary>
    public void Play(SkillData data, List<AnimationClip> clips, Entity item, Entity aiTarget)
    {
        // Rebinds this Skill to the caster and fires its attack triggers. It then wires every
        // event and starts the first RootEvent, giving it one zero-delta update so it takes its
        // first step at once instead of waiting for the next Update.
        m_data = data;
        sceneItem = item;
        colliderList.Init(sceneItem);
        m_owner = item;

        // 请求服务器
        if (!item.IsDead() && data.id > 0 && Utility.IsClientControl(m_owner))
        {
            UseSkill_Front_request request = new UseSkill_Front_request();
            if (item.ItemType != EntityType.DEPARTURE_SKILL)
            {
                request.itemId = item.GID;
                request.skillId = data.id;
            }
        }

        // Attack buffs from the data are triggered only when the list is non-empty, but
        // TriggerSkills and TriggerExtraBuffs run either way.
        if (data.triggerBuffList != null && data.triggerBuffList.Count > 0)
        {
            item.TriggerBuffs(data.triggerBuffList, data.level, null, BuffTriggerType.Attack, SkillID);
        }

        item.TriggerSkills(BuffTriggerType.Attack);
        item.TriggerExtraBuffs(BuffTriggerType.Attack);

        //重置完成
        m_SkillActionEnd1 = false;
        // Both flags are cleared through their backing fields, so SkillActionEnd1Time and
        // SkillActionEnd2Time keep their old values until the next time a flag is set to true.
        m_SkillActionEnd2 = false;

        if (data != null && events != null)
        {
            List<Entity> effsCol = new List<Entity>();
            // Every event is wired and cleared before any of them starts, so the root's start
            // finds all fields already set.
            for (int i = 0; i < events.Count; ++i)
            {
                events[i].clips = clips;
                events[i].item = item;
                events[i].rootGameObject = item.gameObject;
                events[i].aiTarget = aiTarget;
                events[i].eventStartCheck = EventStartCheck;
                events[i].m_skill = this;
                events[i].Clear();
            }
            // Only the first RootEvent found is started; any later one stays idle.
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].eventItemType == SkillEventTypeDefine.RootEvent)
                {
                    events[i].StartEvent(null);
                    events[i].Update(0);
                    break;
                }
            }
        }
        // Set after the root's first update, so any isDone value an event wrote during that update
        // is overwritten with false.
        isDone = false;
        isPlaying = true;
    }

    /// <summary>
    /// 通过名字结束技能并发起清理
    /// </summary>
    /// <param name="eventName"></param>
    public void DisposeEvent(string eventName) {
        // Only the first matching event that has started is disposed; matches that have not
        // started are skipped.
        for (int i = 0; i < events.Count; i++) {
            if (events[i].eventName == eventName && events[i].GetHasStarted()) {
                events[i].Dispose();
                break;
            }
        }
    }

    /// <summary>
    /// 事件开始检测
    /// </summary>
    private void EventStartCheck(BaseEvent baseEvent)
    {
        // Given to every event in Play. When an event marked exclusive starts, every other running
        // event of the same type is stopped; for example, a second AnimationEvent stops the first
        // one's clip. Non-exclusive events cause nothing here.
        if (baseEvent != null && baseEvent.GetIsExclusion() && events != null)
        {
            for (int i = 0; i < events.Count; ++i)
            {
                if (events[i] != baseEvent)
                {
                    if (events[i].GetHasStarted() && !events[i].GetHasDone())
                    {
                        if (events[i].eventItemType == baseEvent.eventItemType)
                        {
                            events[i].Stop();
                        }
                    }
                }
            }
        } 
    }

    /// <summary>
    /// 技能是否在播放
    /// </summary>
    /// <returns></returns>
    public bool GetIsPlaying()
    {
        return isPlaying;
    }


    public void Reset()
    {
        ignoreItemDic.Clear();
        // Finishes the skill first, then resets running events. Idle EffectDestroyEvent events are
        // started, and idle TimeEvent and AnimationEvent events are reset as well.
        DoneHandler();
        if (events != null)
        {
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].GetHasStarted() && !events[i].GetHasDone())
                {
                    events[i].Reset();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.EffectDestroyEvent)
                {
                    events[i].StartEvent(null);
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.TimeEvent)
                {
                    events[i].Reset();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.AnimationEvent)
                {
                    events[i].Reset();
                }
            }
        }
    }

    /// <summary>
    /// 结束技能
    /// </summary>
    public void Cancel()
    {
        // Same order as Reset, but running events are stopped instead of reset, and idle ShowEvent
        // events are started along with EffectDestroyEvent ones.
        DoneHandler();
        if (events != null)
        {
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].GetHasStarted() && !events[i].GetHasDone())
                {
                    events[i].Stop();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.EffectDestroyEvent || 
                    events[i].eventItemType == SkillEventTypeDefine.ShowEvent)
                {
                    events[i].StartEvent(null);
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.TimeEvent)
                {
                    events[i].Stop();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.AnimationEvent)
                {
                    events[i].Stop();
                }
            }
        }
    }

    /// <summary>
    /// Reached from AnimationEvent when its clip reports AnimationTriggered. Each event not yet
    /// started is flagged as started and completed without running, TargetCheckEvents that already
    /// started are completed too, and then the skill finishes.
    /// </summary>
    public void PreDone() {

        if (events != null)
        {
            for (int i = 0; i < events.Count; i++)
            {
                    if (!events[i].GetHasStarted())
                    {
                        events[i].SetStarted();
                        events[i].SetDone(false);
                    }
                    else if (events[i].eventItemType == SkillEventTypeDefine.TargetCheckEvent)
                    {
                        events[i].SetDone(false);
                    }                  
            }
        }
        DoneHandler();
    }

    /// <summary>
    /// 通知技能完成
    /// </summary>
    public void Stop()
    {
        // Unlike Reset, only idle EffectDestroyEvent and ShowEvent events are touched; finished
        // TimeEvent and AnimationEvent events are left alone.
        DoneHandler();
        if (events != null)
        {
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].GetHasStarted() && !events[i].GetHasDone())
                {
                    events[i].Reset();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.EffectDestroyEvent ||
                    events[i].eventItemType == SkillEventTypeDefine.ShowEvent)
                {
                    events[i].StartEvent(null);
                }

            }
        }
    }


    /// <summary>
    /// 通知技能完成
    /// </summary>
    public void StopAll() {
        DoneHandler();
        if (events != null) {
            for (int i = 0; i < events.Count; i++) {
                // Resets every started event, finished or not, whereas Stop resets only those
                // still running.
                if (events[i].GetHasStarted()) {
                    events[i].Reset();
                }
                else if (events[i].eventItemType == SkillEventTypeDefine.EffectDestroyEvent ||
                    events[i].eventItemType == SkillEventTypeDefine.ShowEvent) {
                    events[i].StartEvent(null);
                }
            }
        }
    }

    /// <summary>
    /// 设置技能结束回调
    /// </summary>
    /// <param name="doneHander">结束回调</param>
    public void SetFinishCallBack(Action<Entity, SkillData> doneHander)
    {
        // Holds a single callback: a later call replaces it, and DoneHandler drops it after the
        // first invocation.
        m_callBack = doneHander;
    }

    /// <summary>
    /// 计算技能的命中状态
    /// </summary>
    /// <param name="target">目标</param>
    public bool CalcHitState(Entity target) {
        // The target is not consulted; HitState is set to true and returned.
        HitState = true;
        return HitState;
    }

    /// <summary>
    /// 检索技能是否完成
    /// </summary>
    public bool CheckDone()
    {
        // RootEvent is excluded, so the root's own state does not keep the skill open. The result
        // is true when events is null or empty, which lets Update finish such a skill on its first
        // tick.
        if (events != null)
        {
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].eventItemType != SkillEventTypeDefine.RootEvent)
                {
                    bool done = events[i].GetHasDone();
                    if (!done)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 刷新技能
    /// </summary>
    /// <param name="deltaTime"></param>
    public void Update(float deltaTime)
    {
        // Does nothing before Play, and after DoneHandler clears isPlaying, later calls do nothing
        // either.
        if (isPlaying)
        {
            // 每帧更新事件
            BaseEvent ev = null;
            if (events != null)
            {
                for (int i = 0; i < events.Count; ++i)
                {
                    ev = events[i];
                    // Only running events are updated, each at most once per call.
                    if (ev.GetHasStarted() && !ev.GetHasDone())
                    {
                        ev.Update(deltaTime);
                    }
                }
            }

            // Checked after the updates, so an event that finishes in this frame can end the skill
            // in the same frame.
            if (CheckDone())
            {
                DoneHandler();
            }
        }
    }

    private void DoneHandler()
    {
        // The callback is copied and nulled before it is invoked. If the callback calls Stop,
        // Cancel or Dispose again, DoneHandler runs again without invoking it a second time.
        if (m_callBack != null)
        {
            Action<Entity, SkillData> 
            untiy = m_callBack;
            m_callBack = null;
            untiy(sceneItem, m_data);
        }
        // Runs on every call, so colliders and ignore entries are released even when no callback
        // was set.
        RemoveAllRigidColliders();

        // Entries are recycled and the dictionary is cleared, so no entry points to a pooled
        // object.
        foreach (var item in ignoreItemDic)
        {
            ObjectPool.Recycle(item.Value);
        }
        ignoreItemDic.Clear();

        //完成
        isDone = true;
        isPlaying = false;
    }


    /// <summary>
    /// 技能被挂起
    /// </summary>
    public void Dispose() {
        // Only finishes the skill; events keep their state until RealDisposeEvent.
        DoneHandler();
    }

    /// <summary>
    /// Disposes each event in both ways, then empties and drops the list. Afterwards Play starts no
    /// events and GetEffectsName returns null.
    /// </summary>
    public void RealDisposeEvent() {
        if (events != null) {
            for (int i = 0; i < events.Count; i++) {
                events[i].Dispose();
                events[i].RealDispose();
            }
            // Clear empties the list object itself, which is the same list the constructor took
            // from the skill data.
            events.Clear();
            events = null;
        }
    }
}
