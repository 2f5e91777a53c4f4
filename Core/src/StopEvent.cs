/*
 * A TimeEvent subtype that adds no behaviour of its own. Every override only calls the base, so it
 * counts from MinTime and finishes at MaxTime exactly as TimeEvent does.
 */
using UnityEngine;
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.StopEvent)]
public class StopEvent : TimeEvent
{
    public StopEvent() : base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
    }

    protected override void InitParams()
    {
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
    }
}
