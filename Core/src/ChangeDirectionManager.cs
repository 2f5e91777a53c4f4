/*
 * Drives one timed turn at a time for a Transform, either a fixed-angle spin about one of its own
 * axes (DirectionRotate) or a yaw toward a point or moving Transform (DirectionChange).
 * ChangeDirectionManager takes a pooled instance for each start and ends any running turn through
 * Clear first. It then steps the turn from its own FixedUpdate and recycles it once IsFinish
 * returns true. Either kind calls the caller's done handler with its param when SetDone runs,
 * whether the turn ends by itself or is cut short.
 */
using System;
using UnityEngine;

/// <summary>
/// FixedUpdate advances one physics step, SetDone ends the turn at once and fires the handler, and
/// IsFinish tells the manager the object may go back to its pool.
/// </summary>
public abstract class BaseRotate
{
    public abstract void SetDone();
    public abstract void FixedUpdate();
    public abstract bool IsFinish();
}

public class ChangeDirectionManager
{
    private BaseRotate rotate = null;
    /// <summary>
    /// Each recycled rotation goes back to the pool of its concrete type.
    /// </summary>
    private static Pool pool = new Pool(typeof(DirectionChange), 1);
    private static Pool rotatePool = new Pool(typeof(DirectionRotate), 1);

    public void StartRotate(Transform target, Axis axis, float angle, float duration, Action<object> doneHandler, object param)
    {
        // Clear runs first so a turn still in progress is finished, handler included, before it is
        // replaced. StartRotate then sets every field it reads, so nothing from the pooled
        // object's last run carries over.
        Clear();
        DirectionRotate rotate = rotatePool.GetItem() as DirectionRotate;

        this.rotate = rotate;
        rotate.StartRotate(target, axis, angle, duration, doneHandler, param);
    }

    /// <summary>
    /// 在duration时间内转身，如果好传入为0
    /// </summary>
    /// <param name="target"></param>
    /// <param name="rotateType"></param>
    /// <param name="speed"></param>
    /// <param name="duration"></param>
    /// <param name="followTarget"></param>
    /// <param name="doneHandler"></param>
    /// <param name="param"></param>
    public void StartDirectionChange(Transform target, RotateType rotateType, float speed, float duration, Transform followTarget, Action<object> doneHandler, object param)
    {
        Clear();
        DirectionChange change = pool.GetItem() as DirectionChange;

        this.rotate = change;
        change.StartChange(target, rotateType, speed, duration, followTarget, doneHandler, param);
    }

    public void StartDirectionChange(Transform target, RotateType rotateType, float speed, float duration, Vector3 pos, Action<object> doneHandler, object param)
    {
        Clear();
        DirectionChange change = pool.GetItem() as DirectionChange;

        this.rotate = change;
        change.StartChange(target, rotateType, speed, duration, pos, doneHandler, param);
    }

    public void Stop()
    {
        // Recycles without SetDone, so no handler fires and a DirectionRotate stays where its last
        // step left it. The type test returns the object to the pool it came from.
        if (rotate != null)
        {
            if (rotate is DirectionChange) pool.Recycle(rotate);
            else rotatePool.Recycle(rotate);
            rotate = null;
        }
    }

    public void Clear()
    {
        if (rotate != null)
        {
            // Unlike Stop, this ends the turn first: a DirectionRotate snaps to its full angle,
            // and either kind fires its done handler before being recycled.
            rotate.SetDone();
            Stop();
        }
    }

    public void FixedUpdate()
    {
        if (rotate != null)
        {
            rotate.FixedUpdate();

            // rotate.FixedUpdate may run SetDone and so the caller's handler, which can clear or
            // replace rotate through this manager, so the field is read again. A replacement is
            // not finished, so it keeps running.
            if(rotate != null)
            {
                //没有在转身
                if (rotate.IsFinish())
                {
                    Stop();
                }
            }            
        }
    }
}

//旋转
public class DirectionRotate : BaseRotate
{
    Transform target = null;
    Quaternion startRotation;

    //转身
    float speed = 0;
    float duration = 0;

    float angle = 0;
    float startTime = 0;

    bool started = false;
    bool isFinish = false;

    Action<object> doneHandler = null;
    object param = null;

    Axis axis;

    public void StartRotate(Transform target, Axis axis, float angle, float duration, Action<object> doneHandler, object param)
    {
        this.doneHandler = doneHandler;
        this.param = param;

        this.target = target;
        // Degrees per second: angle 90 over duration 0.5 gives 180. With duration 0 the quotient
        // is infinite or NaN, but the first step already passes duration and goes to SetDone,
        // which uses angle instead.
        this.speed = angle / duration;
        this.angle = angle;
        this.duration = duration;
        this.axis = axis;

        startRotation = target.rotation;
        startTime = 0;
        started = true;
        isFinish = false;
    }

    public override void FixedUpdate()
    {
        if (started)
        {
            var dt = Time.fixedDeltaTime;
            startTime += dt;

            if (startTime <= duration)
            {
                // Multiplying on the right turns about the target's own axis. With the numbers
                // above and a 0.02 s step, after 13 steps startTime is 0.26 and the offset is 46.8
                // degrees.
                if (axis == Axis.Y)
                {
                    target.rotation = startRotation * Quaternion.Euler(0, startTime * speed,0);
                }
                else if (axis == Axis.X)
                {
                    target.rotation = startRotation * Quaternion.Euler(startTime * speed, 0, 0);
                }
                else if (axis == Axis.Z)
                {
                    target.rotation = startRotation * Quaternion.Euler(0, 0 , startTime * speed);
                }
            }
            else
            {
                this.SetDone();
            }
        }
    }

    public override void SetDone()
    {
        // This is also reached through Clear mid-turn, which jumps straight to the full angle. The
        // pose is set before the handler runs, so the handler sees it.
        started = false;
        isFinish = true;

        if (axis == Axis.Y)
        {
            target.rotation = startRotation * Quaternion.Euler(0, angle, 0);
        }
        else if (axis == Axis.X)
        {
            target.rotation = startRotation * Quaternion.Euler(angle, 0, 0);
        }
        else if (axis == Axis.Z)
        {
            target.rotation = startRotation * Quaternion.Euler(0, 0, angle);
        }

        if (doneHandler != null)
        {
            doneHandler(param);
        }
    }

    public override bool IsFinish()
    {
        return isFinish;
    }
}
//上下左右
public class DirectionChange : BaseRotate
{
    /// <summary>
    /// Yaws target about world Y. speed is degrees added per fixed step, not per second, and its
    /// sign is the turning direction, which UpdateSpeed flips whenever the gap to the aim point
    /// grows.
    /// </summary>
    Transform target = null;
    RotateType rotateType;

    Quaternion startRotation;

    Vector3 targetPos;

    //转身
    float speed = 0;
    float duration = 0;

    float startTime = 0;
    float angle = 0;
    float latestAngle = 0;
    bool started = false;
    bool isFinish = false;

    Action<object> doneHandler = null;
    object param = null;
    Vector3 startPosition;
    Transform followTarget = null;

    public void StartChange(Transform target, RotateType rotateType,float speed, float duration, Transform followTarget, Action<object> doneHandler, object param)
    {
        // The other overload sets followTarget to null, so followTarget must be assigned after
        // that call returns.
        StartChange(target,rotateType,speed,duration,followTarget.position,doneHandler,param);
        this.followTarget = followTarget;
    }

    /// <summary>
    /// 在duration时间内转身，如果好传入为0
    /// </summary>
    /// <param name="target"></param>
    /// <param name="rotateType"></param>
    /// <param name="speed"></param>
    /// <param name="duration"></param>
    /// <param name="pos"></param>
    /// <param name="doneHandler"></param>
    /// <param name="param"></param>
    public void StartChange(Transform target, RotateType rotateType, float speed, float duration, Vector3 pos, Action<object> doneHandler, object param)
    {
        this.doneHandler = doneHandler;
        this.param = param;

        this.target = target;
        this.rotateType = rotateType;
        this.speed = Mathf.Abs(speed);
        this.latestAngle = 0;
        this.duration = duration;

        targetPos = pos;
        // Both start at the aim point. Only FollowTarget later moves targetPos, so for the other
        // types they stay equal.
        startPosition = pos;
        this.followTarget = null;

        startRotation = target.rotation;
        startTime = 0;
        started = true;
        isFinish = false;

        // Probes the turning direction before the first step. With speed 5 and a 30 degree gap,
        // the first call flips speed to -5 because latestAngle is 0. After that turn, a gap of 35
        // flips it back to 5, while 25 keeps -5.
        if (rotateType == RotateType.RotatingToTimeEnd)
        {
            UpdateSpeed(startPosition);
            target.eulerAngles += new Vector3(0, this.speed, 0);
            UpdateSpeed(startPosition);
        }        
    }

    /// <summary>
    /// Measures the horizontal gap between target's forward and the line to targetPosition, with
    /// heights zeroed. Vector3.Angle gives 0 to 180 with no sign, so direction comes from comparing
    /// with the last gap.
    /// </summary>
    void UpdateSpeed(Vector3 targetPosition)
    {
        Vector3 playerPosition = target.position;

        targetPosition.y = 0;
        playerPosition.y = 0;

        Vector3 direction = targetPosition - playerPosition;
        angle = Vector3.Angle(target.rotation * Vector3.forward, direction);
        
        if (angle > latestAngle)
        {
            speed = -speed;
        }
        latestAngle = angle;
    }

    public override void FixedUpdate()
    {
        if (started)
        {
            if (rotateType == RotateType.FollowTarget && followTarget != null)
            {
                targetPos = followTarget.position;
            }
            // A duration of 0 or less turns at once with LookAt, or not at all for
            // RotatingToTimeEnd, and finishes on the first step.
            if (duration <= 0)
            {
                if (rotateType == RotateType.StartRotatToTarget
                    || rotateType == RotateType.Random)
                {
                    target.LookAt(startPosition);
                }
                else if (rotateType ==RotateType.FollowTarget)
                {
                    target.LookAt(targetPos);
                }
                else if(rotateType == RotateType.RotatingToTimeEnd)
                {
                    
                }
                SetDone();
            }
            else
            {
                var dt = Time.fixedDeltaTime;
                startTime += dt;

                if (startTime <= duration)
                {
                    if (rotateType == RotateType.StartRotatToTarget
                        || rotateType == RotateType.Random)
                    {
                        // Example: with speed 5, a gap of 8 is below 10, so the target looks
                        // straight at the point and finishes instead of taking one more step.
                        UpdateSpeed(startPosition);
                        //精度值 两倍步进角度
                        if (angle >= speed * 2)
                        {
                            target.eulerAngles += new Vector3(0,speed,0);
                        }
                        else//接近
                        {                            
                            target.LookAt(targetPos);
                            this.SetDone();
                        }
                    }


                    else if (rotateType == RotateType.FollowTarget)
                    {
                        UpdateSpeed(targetPos);
                        // FollowTarget does not finish on alignment. It keeps facing the moving
                        // point and ends only when duration runs out.
                        if (angle >= speed * 2)
                        {
                            target.eulerAngles += new Vector3(0, speed, 0);
                        }
                        else
                        {
                            target.LookAt(targetPos);
                        }
                    }
                    else if(rotateType == RotateType.RotatingToTimeEnd)
                    {
                        // Spins by speed every step until duration runs out, in the direction
                        // chosen by the probe in StartChange.
                        target.eulerAngles += new Vector3(0, speed, 0); ;
                    }
                }
                else
                {
                    // Time is up. Unlike DirectionRotate, SetDone here leaves the rotation
                    // wherever the last step put it.
                    this.SetDone();
                }
            }
        }
    }

    public override void SetDone()
    {
        started = false;
        isFinish = true;
        if (doneHandler != null)
        {
            doneHandler(param);
        }
    }

    public override bool IsFinish()
    {
        return isFinish;
    }
}
public enum RotateType
{
    StartRotatToTarget,
    FollowTarget,
    RotatingToTimeEnd,
    Random,
    RandomFollow
}
public enum Axis
{
    X,
    Y,
    Z
}
