/*
 * Base for displacement moves: holds the moving entity, its source, skill id, progress flags and
 * collider-ignore mode. It also provides per-tick stepping, a position delta and a
 * collision-limited line test.
 */
using System;
using UnityEngine;
using Fight.Core;

public class IDisplacement
{
    public Entity m_target = null;
    public Entity Source = null;
    public int SkillId = 0;
    public bool started = false;
    public bool done = false;
    public IgnoreRigidColliderType ignoreRigidColliderType = IgnoreRigidColliderType.None;

    /// <summary>
    /// Returns the movement since the previous call and stores the current position; the first call
    /// measures from the origin.
    /// </summary>
    public Vector3 GetPositionDelta()
    {
        Vector3 ret = m_target.Position - lastPosition;
        lastPosition = m_target.Position;
        return ret;
    }

    public virtual void SetDone()
    {
        started = false;
        done = true;
    }

    public virtual void FixedUpdate()
    {
        FixedUpdate(1f);
    }
    public virtual void FixedUpdate(float speedRate)
    {
        
    }

    private Vector3 lastPosition = Vector3.zero;

    /// <summary>
    /// Samples max(10, ceil(distance)) points from t = 0 to (step-1)/step and returns the last
    /// passable one before the first blocked sample. endPoint itself is never tested, so 0.5 units
    /// gives 10 samples and at most 0.45 units of travel.
    /// </summary>
    public virtual Vector3 GridRayCast(Entity targrt, Vector3 startPoint, Vector3 endPoint)
    {
        Vector3 ret = startPoint;
        if (startPoint == endPoint)
        {
            return ret;
        }

        float distance = (startPoint - endPoint).magnitude;

        int step = 10;
        step = step < distance ? (int)Math.Ceiling(distance) : step;

        for (int i = 0; i < step; i++)
        {
            Vector3 testPoint = Vector3.Lerp(startPoint, endPoint, (float)i / step);
            if (targrt.CanEnter(testPoint) && null == targrt.RigidColliderTest(testPoint, ignoreRigidColliderType))
            {
                ret = testPoint;
            }
            else
            {
                break;
            }
        }

        return ret;
    }
}
