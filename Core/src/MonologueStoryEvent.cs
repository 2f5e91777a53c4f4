/*
 * Passes languageId, speed and align to the monologueEvent callback. It keeps the axis until
 * monologueEventFinished is invoked, which resumes the axis and clears that callback.
 */
using ProtoBuf;

[ProtoContract]
public class MonologueStoryEvent : UncontinueStoryEvent
{
    public enum AlignType
    {
        TopLeft,
        Center
    }

    [ProtoMember(1)]
    public int languageId;
    [ProtoMember(2)]
    public float speed;
    [ProtoMember(3)]
    public AlignType align;

    StoryEventAxis axis;

    public MonologueStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        this.axis = axis;
        if (StoryActions.monologueEvent != null)
        {
            // align is sent as its enum value: TopLeft 0, Center 1.
            StoryActions.monologueEvent(languageId, speed, (int)align);
        }
        StoryActions.monologueEventFinished = FinishEvent;
    }

    void FinishEvent()
    {
        axis.isSuspended = false;
        axis = null;
        StoryActions.monologueEventFinished = null;
    }
}
