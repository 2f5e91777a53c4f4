/*
 * Story event that pauses its axis, spawns a named effect, and resumes the axis once the effect
 * has loaded.
 */
using ProtoBuf;
using UnityEngine;

[ProtoContract]
public class UnEffectStoryEvent : UncontinueStoryEvent
{
    [ProtoMember(2)]
    public StoryVector3 offsetPosition = default(StoryVector3);
    [ProtoMember(6)]
    public StoryVector3 rotation = default(StoryVector3);
    [ProtoMember(3)]
    public TrackType trackType = TrackType.Normal;
    [ProtoMember(4)]
    public MountPoint mountPoint;
    [ProtoMember(5)]
    public string effectName = string.Empty;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        EffectManager.CreateEffect(effectName, CacheType.UNLOAD_ON_SCENE_CHANGE, (GameObject effectObj, object p) =>
        {
            // Role id 0 places the effect at offsetPosition in world space. Otherwise the effect
            // is parented to the role's mount point with offsetPosition as a local offset. If the
            // role is not found, the effect keeps its spawn position.
            if (belongRoleId == 0)
            {
                effectObj.transform.position = offsetPosition;
            }
            else
            {
                var roleEntity = StoryUtility.GetEntity(belongRoleId);
                if (roleEntity != null)
                {
                    Transform parent = Bones.GetMountPoint(roleEntity, mountPoint);
                    UIUtility.AddChild(parent, effectObj);
                    effectObj.transform.localPosition = offsetPosition;
                }
            }
            effectObj.transform.localRotation = Quaternion.Euler(rotation);
            // The axis stays suspended until this callback runs.
            axis.isSuspended = false;
        });
    }

    public enum TrackType
    {
        Normal,
        Follow,
    }
}
