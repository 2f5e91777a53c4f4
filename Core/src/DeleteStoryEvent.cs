/*
 * Removes the effect spawned by an earlier EffectStoryEvent of the same story, matching that event
 * by its id.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class DeleteStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int effectEventId;

    public DeleteStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        List<StoryEvent> events = axis.story.eventList;
        // Find returns the first event with the id. If that event is not an EffectStoryEvent, the
        // cast gives null and only the error is logged.
        EffectStoryEvent effectEvent = events.Find(delegate(StoryEvent e)
        {
            return e.id == this.effectEventId;
        }) as EffectStoryEvent;
        if (effectEvent != null)
        {
            EffectManager.RemoveEffect(effectEvent.effectName);
        }
        else
        {
            Debug.LogError("can't get effectEvent by id " + this.effectEventId);
        }
    }
}
