/*
 * Makes the owning entity visible on start and finishes in the same call.
 */
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.ShowEvent)]
public class ShowEvent : LogicEvent
{
    public ShowEvent()
        : base()
    {
    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        item.SetVisible(true);
        SetDone();
    }
}
