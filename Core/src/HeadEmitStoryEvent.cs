/*
 * Shows head text for belongRoleId for duration seconds without touching the axis's suspension.
 * Execute calls onHeadEmitEvent with true and starts a per-frame timer. UpdateAction calls it with
 * false once duration elapses, then unsubscribes.
 */
using System;
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class HeadEmitStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public string languageId;
    [ProtoMember(2)]
    public float duration;
    float startTimePoint;

    public HeadEmitStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        // Remove-then-add keeps a single subscription if this instance executes again before its
        // timer ends.
        Singleton<StoryManager>.instance.updateAction -= new Action(UpdateAction);
        Singleton<StoryManager>.instance.updateAction += new Action(UpdateAction);
        startTimePoint = Time.time;
        if (StoryActions.onHeadEmitEvent != null)
        {
            StoryActions.onHeadEmitEvent(belongRoleId, languageId,true);
        }
    }

    void UpdateAction()
    {
        if (Time.time - startTimePoint >= duration)
        {
            Singleton<StoryManager>.instance.updateAction -= new Action(UpdateAction);
            if (StoryActions.onHeadEmitEvent != null)
            {
                StoryActions.onHeadEmitEvent(belongRoleId, languageId, false);
            }
        }
    }
}
