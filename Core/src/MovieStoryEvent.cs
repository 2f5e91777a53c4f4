/*
 * When executed, only logs a start message; movieId is carried as data.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class MovieStoryEvent : UncontinueStoryEvent
{
    [ProtoMember(1)]
    public int movieId;

    public MovieStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Debug.Log("MovieStoryEvent Start");
    }
}
