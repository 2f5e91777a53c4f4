/*
 * Moves the axis to eventId through Skip.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class JumpStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int eventId;
    public JumpStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        axis.Skip(this.eventId);
    }
}
