/*
 * Spawns the named effect through EffectManager, cached until the next scene change, and positions
 * it in the load callback. With belongRoleId 0, offsetPosition is a world position. Otherwise the
 * effect is parented to the entity's mount point and the offset is local to that point.
 */
using Core.Manager;
using Fight.Core;
using ProtoBuf;
using UnityEngine;

[ProtoContract]
public class EffectStoryEvent : ContinueStoryEvent
{
    [ProtoMember(2)]
    public StoryVector3 offsetPosition;
    [ProtoMember(6)]
    public StoryVector3 rotation;
    [ProtoMember(5)]
    public string effectName = string.Empty;
    [ProtoMember(3)]
    public EffectStoryEvent.TrackType trackType;
    [ProtoMember(4)]
    public MountPoint mountPoint;
    public EffectStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        EffectManager.CreateEffect(effectName, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(GameObject effectObj, object p)
        {
            if (belongRoleId == 0)
            {
                effectObj.transform.position = offsetPosition;
            }
            else
            {
                Entity mBind = StoryUtility.GetEntity(this.belongRoleId);
                // If the entity is not found, the effect keeps its spawn position and only the
                // rotation below is applied.
                if (mBind != null)
                {
                    Transform t = Bones.GetMountPoint(mBind, this.mountPoint);
                    UIUtility.AddChild(t, effectObj);
                    effectObj.transform.localPosition = this.offsetPosition;
                }
            }
            // Applied as a local rotation in both branches. For the unparented case this matches
            // world rotation when the object has no parent.
            effectObj.transform.localRotation = Quaternion.Euler(this.rotation);
        }, null);
    }

    public enum TrackType
    {
        Normal,
        Follow
    }

}
