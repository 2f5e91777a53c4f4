/*
 * Base class for events that halt their axis: Execute sets isSuspended, and each subclass must
 * clear it later or the story stops advancing.
 */
using ProtoBuf;

/// <summary>
/// ProtoInclude tags identify subtypes in stored data, so existing tag numbers must stay unchanged.
/// </summary>
[ProtoContract]
[ProtoInclude(1, typeof(TalkStoryEvent))]
[ProtoInclude(7, typeof(CloseScreenStoryEvent))]
[ProtoInclude(6, typeof(OpenScreenStoryEvent))]
[ProtoInclude(5, typeof(DungeonStoryEvent))]
[ProtoInclude(4, typeof(MovieStoryEvent))]
[ProtoInclude(9, typeof(UnEffectStoryEvent))]
[ProtoInclude(8, typeof(MonologueStoryEvent))]
[ProtoInclude(3, typeof(DelayStoryEvent))]
[ProtoInclude(2, typeof(ChoiceStoryEvent))]
[ProtoInclude(10, typeof(UnMonsterRefreshStoryEvent))]
public abstract class UncontinueStoryEvent : StoryEvent
{
    protected UncontinueStoryEvent() : base()
    {

    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        axis.isSuspended = true;
    }
}
