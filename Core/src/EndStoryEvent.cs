/*
 * Ends the story by removing its axis from StoryManager.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class EndStoryEvent : ContinueStoryEvent
{
    public EndStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Singleton<StoryManager>.instance.RemoveStoryAxis(axis);
    }
}
