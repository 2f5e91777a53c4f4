/*
 * Finishes as soon as it starts, doing nothing beyond the base start; it declares an integer
 * Target property that defaults to zero.
 */
using UnityEngine;

/// <summary>
/// 召唤怪物
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.CallSpritEvent)]
public class CallSpritEvent : LogicEvent
{
    public CallSpritEvent()
        : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        SetDone();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("Target", typeof(int), 0);
    }
}
