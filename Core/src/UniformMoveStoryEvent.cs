/*
 * Moves the owning entity to targetPosition at a constant speed on the XZ plane. Execute measures
 * the flat distance, sets duration to distance divided by speed, faces the target and subscribes
 * Update to StoryManager's per-frame action; for example, 10 units at speed 2 gives 5 seconds.
 * Each frame, Update steps the entity along direction until passedTime exceeds duration. It then
 * reports the final position to the server when guid and LevelId differ, unsubscribes, snaps the
 * entity to targetPosition, switches it to Stand and releases it. The fields duration, passedTime,
 * direction and target are shared state between Execute and Update.
 */
using Fight.Core;
using PBMessage;
using ProtoBuf;
using UnityEngine;
using Core.Manager;

[ProtoContract()]
public class UniformMoveStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float speed;
    [ProtoMember(2)]
    public StoryVector3 targetPosition;
    [ProtoMember(3)]
    public string animClipName = string.Empty;
    /// <summary>
    /// Seconds the walk should take, set in Execute.
    /// </summary>
    float duration;
    /// <summary>
    /// Seconds elapsed since the walk began.
    /// </summary>
    float passedTime;
    /// <summary>
    /// Unit direction on the XZ plane.
    /// </summary>
    Vector3 direction;
    /// <summary>
    /// Entity being moved; null once the walk has finished.
    /// </summary>
    Entity target;
    public UniformMoveStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            // A zero speed would make duration a division by zero, so it is logged and no move
            // starts.
            if (speed != 0)
            {
                target = entity;
                Vector3 position = entity.gameObject.transform.position;
                entity.LookAt(targetPosition);
                passedTime = 0;
                // Heights are dropped so a vertical difference does not change the direction or
                // the duration.
                Vector3 origin = new Vector3(position.x, 0, position.z);
                Vector3 goal = new Vector3(targetPosition.x, 0, targetPosition.z);
                // If the start and goal coincide, direction is zero and duration is 0. The first
                // Update then moves nothing, because passedTime 0 <= 0, and the next Update
                // finishes the walk.
                direction = (goal - origin).normalized;
                float distance = Vector3.Distance(origin, goal);
                duration = distance / speed;
                Singleton<StoryManager>.instance.updateAction += Update;
                if (!animClipName.Equals("None"))
                {
                    AnimationClip clip = StoryUtility.GetAnimClipByName(animClipName, entity.model);
                    if (clip != null)
                    {
                        entity.ChangeAnimationState(RoleAnimationState.UserClip, animClipName, 1f, true,int.MaxValue,null, null);
                    }
                    else
                    {
                        Debug.LogError("UniformMoveStoryEvent can't get anim clip by name " + animClipName + " with roleId " + entity.GetItemVo().ownerId);
                    }
                }
            }
            else
            {
                Debug.LogError("UniformMoveStoryEvent speed can't be zero");
            }
        }
        else
        {
            Debug.LogError("UniformMoveStoryEvent can't find belongObj by roleName " + belongRoleId);
        }
    }

    void Update()
    {
        if (this.passedTime <= this.duration)
        {
            Vector3 pos = this.target.Position;
            Vector3 dir = this.direction * Time.deltaTime * this.speed;
            // Keeps the step horizontal so the entity's height is not changed by the step.
            dir.y = 0;
            pos += dir;
            this.target.SetPosition(pos, ChangePositionType.None, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            // Time advances after the step, so the final step can overshoot the goal slightly. The
            // snap to targetPosition below corrects this.
            this.passedTime += Time.deltaTime;
        }
        else
        {
            // A server update is sent only when guid and LevelId differ.
            if (this.target != null)
            {
                EntityData data = this.target.GetItemVo();
                if (data.LevelId != data.guid)
                {
                    Update_position_request request = new Update_position_request();
                    SceneSpriteMove senceSprite = new SceneSpriteMove();
                    senceSprite.id = data.guid;
                    senceSprite.face = 0;
                    // Coordinates are sent as truncated hundredths, with world z reported as y;
                    // for example, x 3.456 becomes 345.
                    senceSprite.x = (int)(this.target.gameObject.transform.position.x * 100f);
                    senceSprite.y = (int)(this.target.gameObject.transform.position.z * 100f);
                    request.infos = senceSprite;
                    request.islind = 0;
                    ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Update_position, request);
                }
            }
            // Unsubscribed before the final snap so Update stops running for this walk.
            Singleton<StoryManager>.instance.updateAction -= this.Update;
            this.target.SetPosition(targetPosition, ChangePositionType.None, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            //停下来站立
            this.target.ChangeAnimationState(RoleAnimationState.Stand);
            // Released so the entity is no longer referenced by this event.
            this.target = null;
        }
    }
}
