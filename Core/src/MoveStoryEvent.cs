/*
 * Moves the owning entity to targetPosition over duration along an easing curve. Execute computes
 * the offset from the current position, turns the entity to face the target, and attaches a
 * MoveStoryEventCom that performs the motion from that offset, duration and curve. If animClipName
 * is not "None" and the clip exists on the model, that clip is played during the move. The
 * AnimCurve property converts the serialized StoryAnimCurve to a Unity curve once and caches it.
 */
using System;
using UnityEngine;
using Core.Manager;
using Fight.Core;
using ProtoBuf;

[ProtoContract()]
public class MoveStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;
    [ProtoMember(2)]
    StoryAnimCurve storyAnimCurve;
    /// <summary>
    /// Runtime cache only; not serialized.
    /// </summary>
    AnimationCurve animCurve;
    [ProtoMember(3)]
    public StoryVector3 targetPosition;
    [ProtoMember(4)]
    public string animClipName = string.Empty;
    public MoveStoryEvent()
    {
    }

    public AnimationCurve AnimCurve
    {
        get
        {
            if (animCurve == null)
            {
                if (storyAnimCurve == null)
                {
                    // With no stored curve, a linear ramp from (0,0) to (1,1) is used, giving
                    // constant-rate progress.
                    animCurve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
                }
                else
                {
                    animCurve = storyAnimCurve;
                }
            }
            return animCurve;
        }
        set { this.animCurve = value; }
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            // An offset, not a length. For example, an entity at (1,0,2) with target (4,0,6) gives
            // (3,0,4).
            Vector3 distance = (Vector3)targetPosition - entity.gameObject.transform.position;
			
            entity.LookAt(targetPosition);
            MoveStoryEventCom moveEvent = entity.gameObject.AddComponent<MoveStoryEventCom>();
            moveEvent.SetData(duration, distance, AnimCurve);
            // "None" skips animation. The default empty string still goes through the clip lookup
            // and logs an error if no clip has that name.
            if (!animClipName.Equals("None"))
            {
                UnityEngine.AnimationClip clip = StoryUtility.GetAnimClipByName(animClipName, entity.model);
                if (clip != null)
                {
                    // The clip is played only after confirming it exists on the entity's model.
                    // MainRole gets -1 as this argument and other entities get int.MaxValue.
                    entity.ChangeAnimationState(RoleAnimationState.UserClip, animClipName, 1f, true, entity is MainRole ? -1 : int.MaxValue, null, null);
                }
                else
                {
                    Debug.LogError("MoveStoryEvent can't get anim clip by name " + animClipName + " with roleId " + entity.GetItemVo().ownerId);
                }
            }
        }
        else
        {
            Debug.LogError("MoveStoryEvent can't find belongObj by roleName " + belongRoleId);
        }
    } 
}
