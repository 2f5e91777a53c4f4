/*
 * Suspends the story axis through the base event and only logs a start message.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class AudioStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public string audioName;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Debug.Log("AudioStoryEvent Start");
    }
}
