/*
 * Shakes the scene camera through ShakeManager using amplitude, count and attenuationRate over
 * duration.
 */
using UnityEngine;
using Core.Manager;
using ProtoBuf;

[ProtoContract()]
public class ShakeStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;
    [ProtoMember(2)]
    public StoryVector3 amplitude;
    [ProtoMember(3)]
    public int count;
    [ProtoMember(4)]
    public float attenuationRate;

    public ShakeStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        // StoryVector3 is converted to a Vector3 for the shake amplitude.
        Core.Manager.ISingleton<ShakeManager>.Instance.Shake(SceneCamera.GetInstance().gameObject, duration, (Vector3)amplitude, count, attenuationRate, null, null);
    }
}
