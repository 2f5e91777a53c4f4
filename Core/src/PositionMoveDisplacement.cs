/*
 * Moves an entity horizontally toward a destination over a duration while keeping it on the
 * ground, with an optional arc. StartMove fixes the start, end, direction and distance and runs
 * one step at once. FixedUpdate places the entity along the path by curve value, then finishes at
 * the end point and calls SetDone, which fires the done handler.
 */
using UnityEngine;
using System;
using Fight.Core;

public class PositionMoveDisplacement : IDisplacement
{
    private Entity target = null;
    private Vector3 direction = Vector3.zero;
    private Vector3 endPosition = Vector3.zero;
    private Vector3 startPosition = Vector3.zero;
    private float offPositionY = 0.0f;
    private float duration = 0.0f;
    private float distance = 0.0f;
    private AnimationCurve curve = null;
    private float startTime = 0.0f;
    private Action<object> doneHandler = null;
    private object param = null;

    private float yDistance = 0.0f;
    private AnimationCurve yCurve = null;

    public void StartMove(Entity target, Entity source, int skillId, Vector3 endPosition, float duration,
        AnimationCurve curve, Vector3 endOffPosition,
        float yDistance, AnimationCurve yCurve,
        Action<object> doneHandler, object param, IgnoreRigidColliderType ignoreRigidColliderType)
    {
        this.SkillId = skillId;
        this.ignoreRigidColliderType = ignoreRigidColliderType;
        this.yDistance = yDistance;
        this.yCurve = yCurve;

        this.doneHandler = doneHandler;
        this.param = param;

        this.target = target;

        this.duration = duration;
        this.curve = curve;

        // endOffPosition is rotated by the target's rotation, so it acts as an offset in the
        // target's own frame.
        this.endPosition = endPosition + target.transform.rotation * endOffPosition.normalized * endOffPosition.magnitude;
        Vector3 movePos = this.endPosition - target.Position;
        distance = movePos.magnitude;
        direction = movePos.normalized;
        // Zeroing y after normalizing makes direction * distance equal the horizontal part of
        // movePos, so a curve value of 1 lands exactly above the end point. For example, an end
        // point 3 units along z and 4 up gives distance 5, direction (0, 0, 0.6) and 3 units of
        // horizontal travel.
        direction.y = 0;

        startPosition = target.Position;

        m_target = target;
        Source = source;

        startTime = -Time.fixedDeltaTime;
        started = true;
        done = false;
        FixedUpdate();
    }

    public override void FixedUpdate(float speedRate)
    {
        if (started && !done)
        {
            startTime += Time.fixedDeltaTime * speedRate;
            if (duration > 0f && startTime <= duration && curve != null)
            {
                float step = startTime / duration;

                float height = 0f;

                if (null != m_target)
                {
                    if (yDistance > 0f && yCurve != null)
                    {
                        height = this.yDistance * yCurve.Evaluate(step);
                    }

                    // Height follows the ground under the current position, plus the arc when
                    // yDistance is positive. The end point's own height is not used.
                    height += this.offPositionY + Fight.Core.SceneRoot.Instance.GetPointOnGround(m_target.Position).y;
                }

                Vector3 tmpCalcPos = startPosition + direction * distance * curve.Evaluate(step);
                // The limit is applied before the height is set, so it tests points at the start
                // height.
                tmpCalcPos = GridRayCast(m_target, m_target.Position, tmpCalcPos);
                tmpCalcPos.y = height;
                m_target.SetPosition(tmpCalcPos, ChangePositionType.Displacement, false, ignoreRigidColliderType);

            }
            else
            {
                // With no curve or a non-positive duration, the move ends on its first step and
                // places the entity at the limited end point on the ground.
                Vector3 finalPos = startPosition + direction * distance;
                finalPos = GridRayCast(m_target, m_target.Position, finalPos);
                finalPos.y = this.offPositionY + Fight.Core.SceneRoot.Instance.GetPointOnGround(finalPos).y;
                m_target.SetPosition(finalPos, ChangePositionType.Displacement, false, ignoreRigidColliderType);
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
