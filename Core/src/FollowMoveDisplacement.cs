/*
 * Moves an entity toward another entity's chest at a fixed speed for a set time. StartMove stores
 * the settings, picks a rotation direction and runs one step at once. FixedUpdate steers toward
 * the chest mount point plus an offset, limits the step with GridRayCast and sets the position. It
 * calls SetDone when the time runs out or followTarget is null, and SetDone calls the done handler
 * given to StartMove.
 */
using UnityEngine;
using System;
using Fight.Core;

public class FollowMoveDisplacement : IDisplacement
{
    private Entity followTarget;
    private Vector3 endOffPosition = Vector3.zero;
    private float duration = 0.0f;
    private float angleSpeed = 0.0f;
    private float startTime = 0.0f;
    private Action<object> doneHandler = null;
    private object param = null;
    private float speed = 0.0f;
    private float yDistance = 0.0f;
    private AnimationCurve yCurve = null;
    private bool followY = false;
    private ROTATE_DIRECTION rotateDir = ROTATE_DIRECTION.CLOCKWISE;
    public void StartMove(Entity target, Entity source, int skillId, Entity followTarget, bool _followY, float angleSpeed, float speed,
                          float duration, Vector3 endOffPosition, Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        this.SkillId = skillId;
        this.ignoreRigidColliderType = ignoreRigidColliderType;
        this.doneHandler = doneHandler;
        this.param = param;

        this.duration = duration;
        this.speed = speed;
        this.followTarget = followTarget;
        this.endOffPosition = endOffPosition;
        this.followY = _followY;
        this.angleSpeed = angleSpeed;
        
        m_target = target;
        Source = source;

        // The plane passes through the world origin and contains the target's forward vector and a
        // point one unit above it. It is therefore vertical and splits directions into the two
        // sides of forward, and GetSide on the unit direction toward followTarget picks the
        // rotation direction.
        Vector3 targetToTest = (followTarget.Position - target.Position).normalized;
        if (new Plane(Vector3.zero, target.transform.forward, new Vector3(target.transform.forward.x, target.transform.forward.y + 1, target.transform.forward.z)).GetSide(targetToTest))
        {
            rotateDir = ROTATE_DIRECTION.ANTICLOCKWISE;
        }
        else
        {
            rotateDir = ROTATE_DIRECTION.CLOCKWISE;
        }
        // Starting one tick in the past makes the immediate FixedUpdate below run at elapsed time
        // zero.
        startTime = -Time.fixedDeltaTime;
        started = true;
        done = false;
        FixedUpdate();
    }

    public override void FixedUpdate(float speedRate)
    {
        if (followTarget == null)
        {
            SetDone();
            return;
        }


        if (started && !done)
        {
            // Elapsed time and step length are both scaled by speedRate, so a rate of 0.5 makes
            // the move last twice as many ticks. For example, fixedDeltaTime 0.02, rate 1 and
            // speed 10 give 0.2 units per tick.
            float fixedDeltaRateTime = Time.fixedDeltaTime * speedRate;
            startTime += fixedDeltaRateTime;
            if (duration > 0f && startTime <= duration)
            {
                float deltaRateAngle = angleSpeed * Time.fixedDeltaTime;

                // endOffPosition is added in world space; neither entity's rotation is applied to
                // it.
                Vector3 chest2FollowTarget = Bones.GetMountPoint(followTarget, MountPoint.Chest).position + endOffPosition - m_target.Position;


                Vector3 tempNormalNotY = chest2FollowTarget;

                float deltaDistance = fixedDeltaRateTime * speed;

                // Once the aim point is within one step, the entity stays still for this tick, but
                // the move keeps running until its duration ends.
                if (chest2FollowTarget.magnitude <= deltaDistance)
                {
                    return;
                }

                // Without followY the vertical part is dropped, so the entity moves only
                // horizontally, and the distance check is repeated on the flattened vector.
                if (!followY)
                {
                    tempNormalNotY.y = 0;
                }


                if (tempNormalNotY.magnitude <= deltaDistance)
                {
                    return;
                }

                tempNormalNotY.Normalize();

                {
                    chest2FollowTarget.Normalize();
                }

                Vector3 nextStep = Vector3.zero;

                if (followY)
                {
                    nextStep = m_target.Position + chest2FollowTarget * fixedDeltaRateTime * speed;
                }
                else
                {
                    nextStep = m_target.Position + tempNormalNotY * fixedDeltaRateTime * speed;
                }

                // GridRayCast stops the step before the first sampled point the target cannot
                // enter or where a rigid collider blocks it.
                Vector3 testTargetNextPosition = GridRayCast(m_target, m_target.Position, nextStep);


                Vector3 nextMoveStep = Vector3.zero;
                switch (m_target.ItemType)
                {
                case EntityType.DEPARTURE_SKILL:
                    nextMoveStep = testTargetNextPosition - followTarget.Position;
                    nextMoveStep.y = 0;
                    m_target.SetPosition(testTargetNextPosition, ChangePositionType.Displacement, false, ignoreRigidColliderType);
                    break;
                default:
                    nextMoveStep = testTargetNextPosition - followTarget.Position;
                    nextMoveStep.y = 0;
                    m_target.SetPosition(testTargetNextPosition, ChangePositionType.Displacement, false, ignoreRigidColliderType);
                    break;
                }
            }
            else
            {
                SetDone();
            }
        }
    }

    public override void SetDone()
    {
        base.SetDone();
        if (doneHandler != null)
        {
            doneHandler(param);
        }
    }
}
