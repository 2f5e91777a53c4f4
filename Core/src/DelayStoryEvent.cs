/*
 * Keeps the axis suspended until duration seconds have passed. Execute records the start time and
 * subscribes UpdateAction to StoryManager's per-frame action. UpdateAction unsubscribes and
 * resumes the axis once the time is reached.
 */
using System;
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class DelayStoryEvent : UncontinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;
    float delayStartTime;
    StoryEventAxis axis;

    public DelayStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        this.axis = axis;
        // Removes before adding, so running this instance again does not register the handler
        // twice.
        Singleton<StoryManager>.instance.updateAction -= new Action(UpdateAction);
        Singleton<StoryManager>.instance.updateAction += new Action(UpdateAction);
        delayStartTime = Time.time;
    }

    void UpdateAction()
    {
        if (Time.time - delayStartTime >= duration)
        {
            Singleton<StoryManager>.instance.updateAction -= new Action(UpdateAction);
            axis.isSuspended = false;
            axis = null;
        }
    }
}
