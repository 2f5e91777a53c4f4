/*
 * Only runs the base Execute; taskId is carried as data.
 */
using ProtoBuf;

[ProtoContract]
public class TaskFinishStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int taskId;

    public TaskFinishStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
    }
}
