/*
 * Cloaks the item for Duration seconds of real time, turning cloaking on at start and off through
 * ResetShaders. Update ends the event once elapsed real time reaches Duration.
 */
using UnityEngine;
using Fight.Core;

/// <summary>
/// 隐身事件
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.CloakingEvent)]
public class CloakingEvent : LogicEvent
{
    float startTime;
    float duration;

    public CloakingEvent()
        : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        duration = (float)GetProperty("Duration");
        // A zero Duration ends the event on its first Update.
        startTime = Time.realtimeSinceStartup;
        item.SetCloaking(true);
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);
        if (Time.realtimeSinceStartup - startTime >= duration)
        {
            SetDone();
        }
    }

    public void ResetShaders()
    {
        item.SetCloaking(false);
    }

    public override void Stop()
    {
        base.Stop();
        ResetShaders();
    }

    /// <summary>
    /// Both SetDone and Stop call ResetShaders, so cloaking is removed however the event ends.
    /// </summary>
    public override void SetDone()
    {
        base.SetDone();
        ResetShaders();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("Duration", typeof(float), 0f);
    }
}
