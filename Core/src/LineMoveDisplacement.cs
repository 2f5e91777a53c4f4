/*
 * Moves an entity along curves over a fixed duration, relative to where it started. Each tick
 * advances normalized time, and CurveEvaluate places the entity at the start position plus
 * forward, sideways and height offsets taken from three AnimationCurves. SetDone places the entity
 * at time 1 and then calls the done handler.
 */
using UnityEngine;
using System;
using Fight.Core;


public class LineMoveDisplacement : IDisplacement
{
    private Action<object> doneHandler = null;
    private object param = null;

    private float xDistance = 0.0f;
    private AnimationCurve xCurve = null;
    private Vector3 xDirection = Vector3.zero;

    private float yDistance = 0.0f;
    private AnimationCurve yCurve = null;

    private float zDistance = 0.0f;
    private AnimationCurve zCurve = null;
    private Vector3 zDirection = Vector3.zero;

    private Vector3 startPosition = Vector3.zero;
    private float duration = 0.0f;
    private float startTime = 0.0f;
    
    private bool targetCheck = false;

    public void StartMove(Entity target, Entity source, int skillId, Vector3 direction,
        float xDistance, AnimationCurve xCurve, float yDistance, AnimationCurve yCurve,
        float zDistance, AnimationCurve zCurve, float duration, Action<object> doneHandler,
        object param, bool targetCheck, IgnoreRigidColliderType ignoreType)
    {
        this.SkillId = skillId;
        this.ignoreRigidColliderType = ignoreType;
        this.targetCheck = targetCheck;
        this.doneHandler = doneHandler;
        this.param = param;
        this.duration = duration;
        this.xDistance = xDistance;
        this.xCurve = xCurve;
        this.yDistance = yDistance;
        this.yCurve = yCurve;
        this.zDistance = zDistance;
        this.zCurve = zCurve;
        this.startPosition = target.Position;

        this.zDirection = direction;
        this.zDirection.y = 0;

        // Rotating 90 degrees about Y gives the sideways axis; for example, direction (0, 0, 1)
        // gives xDirection (1, 0, 0). Both axes are normalized when used, so only the direction's
        // heading matters.
        this.xDirection = Quaternion.Euler(new Vector3(0, 90.0f, 0)) * direction;
        this.xDirection.y = 0;          

        m_target = target;
        Source = source;

        startTime = -Time.fixedDeltaTime;
        started = true;
        done = false;
        FixedUpdate();
    }


    /// <summary>
    /// step is normalized time from 0 to 1. For example, zDistance 5 and zCurve(0.5) = 0.6 put the
    /// entity 3 units along zDirection from its start at half time. A missing curve leaves that
    /// axis at its start value.
    /// </summary>
    private void CurveEvaluate(float step)
    {
        float height = 0f;

        if (null != m_target)
        {
            if (yCurve != null)
            {
                height = this.yDistance * yCurve.Evaluate(step);
            }
            height += startPosition.y;
        }

        Vector3 calcPos = startPosition;

        #region 弹道直线偏移
        if (zCurve != null)//弹道水平偏移运动
        {
            calcPos += zDirection.normalized * this.zDistance * zCurve.Evaluate(step);
        }

        if (xCurve != null)//弹道垂直偏移运动
        {
            calcPos += xDirection.normalized * this.xDistance * xCurve.Evaluate(step);
        }
        #endregion

        calcPos.y = height;

        // DEPARTURE_SKILL entities skip the GridRayCast limit, so they can pass through blocked
        // points.
        if (m_target.ItemType != EntityType.DEPARTURE_SKILL)
        {
            calcPos = GridRayCast(m_target, m_target.Position, calcPos);
        }
        m_target.SetPosition(calcPos, ChangePositionType.Displacement, false, ignoreRigidColliderType);
    }
    public override void FixedUpdate(float speedRate)
    {
        if (started && !done)
        {
            startTime += Time.fixedDeltaTime * speedRate;
            float runtime = startTime;
            // Once the duration has elapsed the move finishes and snaps to its end pose.
            if (duration > 0f && runtime <= duration)
            {

                CurveEvaluate(runtime / duration);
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

        // The manager's CheckDone also calls SetDone, so an interrupted line move jumps to its end
        // pose too.
        CurveEvaluate(1);

        if (doneHandler != null)
        {
            doneHandler(param);
        }
    }
}
