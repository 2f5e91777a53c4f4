/*
 * Tests whether a selectable entity is hit by a ring-shaped sector anchored at an offset from a
 * Transform. StartCheck stores the shape. CheckInArea then applies a horizontal distance ring, an
 * angle or edge-contact test and a height test in turn, and returns false at the first one that
 * fails.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

public class AreaCheckSector : AreaCheckBase
{
    float m_radius;
    float m_cleanRadius;
    float m_angle;
    float m_height;
    float m_offAngle;

    public void StartCheck(Transform target, float radius, float angle, float offAngle, float height, float cleanRadius, Vector3 offPosition, System.Action<List<Entity>> checkDoneHandler)
    {
        this.checkDoneHandler = checkDoneHandler;
        areaTarget = target;
        m_radius = radius;
        m_offPosition = offPosition;
        m_cleanRadius = cleanRadius;
        m_angle = angle;
        m_height = height;
        m_offAngle = offAngle;
    }

    public override bool CheckInArea(Entity target)
    {
        //需求改了，可以选择不可见的
        if (!target.IsSelectable)
        {
            return false;
        }

        //新需求，攻击方向正前方或者左右两个方向碰到算碰撞
        var offosi = areaTarget.TransformPoint(m_offPosition);
        // The origin takes the target's own height, so only horizontal separation counts. With
        // radius 5, clean radius 1 and BodyRadius 0.5, the accepted distance range is 0.5 to 5.5.
        var dist = Vector3.Distance(new Vector3(offosi.x, target.Position.y, offosi.z), target.Position);
        if (dist > m_radius + target.BodyRadius || dist < m_cleanRadius - target.BodyRadius)
            return false;

        var offsetRotation = Quaternion.AngleAxis(-m_angle / 2f + m_offAngle, Vector3.up);
        var sector_left = (offsetRotation * areaTarget.forward).normalized;
        offsetRotation = Quaternion.AngleAxis(m_angle / 2f + m_offAngle, Vector3.up);
        var sector_right = (offsetRotation * areaTarget.forward).normalized;
        offsetRotation = Quaternion.AngleAxis(m_offAngle, Vector3.up);
        var sector_center = (offsetRotation * areaTarget.forward).normalized;
        var dirToTgs = (target.Position - offosi).normalized;

        var hitTgs = false;
        // Cosines are compared instead of angles. With a 90 degree sector cosLeftAng is about
        // 0.707, so any direction within 45 degrees of the centre line passes.
        var cosLeftAng = Vector3.Dot(sector_center, sector_left);
        var cosToTgs = Vector3.Dot(sector_center, dirToTgs);
        if (cosToTgs >= cosLeftAng)
            hitTgs = true;
        else
        {
            // Outside the cone, a target still counts if its body radius reaches either edge
            // segment of length m_radius.
            var ls_left = new LineSegment(offosi, offosi + sector_left * m_radius);
            if (ls_left.Contains(target.Position, target.BodyRadius))
                hitTgs = true;

            var ls_right = new LineSegment(offosi, offosi + sector_right * m_radius);
            if (ls_right.Contains(target.Position, target.BodyRadius))
                hitTgs = true;
        }

        if (!hitTgs)
            return false;

        var topPlane = new Plane(areaTarget.up, offosi + Vector3.up * m_height);
        var bottomPlane = new Plane(areaTarget.up * -1, offosi);
        var result = Mathf.Abs(topPlane.GetDistanceToPoint(target.Position)) - target.BodyHeight <= m_height
            && Mathf.Abs(bottomPlane.GetDistanceToPoint(target.Position)) - target.BodyHeight <= m_height;

        return result;
    }

    public static float DisPointTwoLine(Vector3 point, Vector3 linePoint1, Vector3 linePoint2)
    {
        Vector3 tempV1 = point - linePoint1;
        Vector3 tempV2 = linePoint2 - linePoint1;
        Vector3 tempV3 = Vector3.Project(tempV1, tempV2);
        // This is the perpendicular distance from the point to the infinite line through both
        // points, by Pythagoras. For point (3,4,0) and a line along x from the origin, sqrt(25 -
        // 9) = 4.
        float dis = Mathf.Sqrt(Mathf.Pow(Vector3.Magnitude(tempV1), 2) - Mathf.Pow(Vector3.Magnitude(tempV3), 2));
        return dis;
    }
}
