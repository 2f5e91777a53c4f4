/*
 * Rotates the owning entity by angle degrees around rotateAxis, in self or world space, over
 * duration. It does this by attaching a RotateStoryEventCom that performs the rotation.
 */
using Fight.Core;
using ProtoBuf;
using UnityEngine;

[ProtoContract()]
public class RotateStoryEvent : ContinueStoryEvent
{
    public enum Axis
    {
        X,
        Y,
        Z
    }

    public enum SpaceType
    {
        Self,
        World
    }

    [ProtoMember(1)]
    public float duration;
    [ProtoMember(2)]
    public float angle;
    [ProtoMember(3)]
    public Axis rotateAxis;
    [ProtoMember(4)]
    public SpaceType spaceType;

    public RotateStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            RotateStoryEventCom rotateEvent = entity.gameObject.AddComponent<RotateStoryEventCom>();
            rotateEvent.SetData(duration, angle, rotateAxis, spaceType);
        }
        else
        {
            Debug.LogError("BlinkStoryEvent can't find belongObj by belongRoleId " + belongRoleId);
        }
    }
}
