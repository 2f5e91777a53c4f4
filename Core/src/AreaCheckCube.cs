/*
 * Tests whether entities or points lie inside a box attached to a Transform. StartCheck stores the
 * anchor, the box size, the local offset, the yaw offset and an optional handler. The inherited
 * Check then calls the entity overload of CheckInArea for each listed entity. Both overloads
 * rebuild six planes from the anchor's current pose on every call, so the box follows the anchor
 * as it moves.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

public class AreaCheckCube : AreaCheckBase
{
    private Vector3 size;
    private float m_offAngle;
    public void StartCheck(Transform target, Vector3 size, Vector3 offPosition, float offAngle, System.Action<List<Entity>> checkDoneHandler = null)
    {
        this.checkDoneHandler = checkDoneHandler;
        areaTarget = target;
        this.size = size;
        m_offPosition = offPosition;
        m_offAngle = offAngle;
    }


    /// <summary>
    /// Each face plane keeps one of the anchor's own axes as its normal. It is placed half a size
    /// from the centre along that axis turned by m_offAngle about world up. A target passes an axis
    /// when its absolute distance to both opposite faces, less its body height or radius, is at
    /// most the full size. For example, with size.x 4 and BodyRadius 0.5, a point 2.5 right of
    /// centre is 4.5 from the left face, and 4.5 - 0.5 = 4 passes.
    /// </summary>
    public override bool CheckInArea(Entity checkTarget)
    {
        var offsetRotation = Quaternion.AngleAxis(m_offAngle, Vector3.up);
        var offPos = areaTarget.TransformPoint(m_offPosition);
        var topPlane = new Plane(areaTarget.up, offPos + (offsetRotation * areaTarget.up).normalized * size.y * 0.5f);
        var bottomPlane = new Plane(areaTarget.up * -1, offPos + (offsetRotation * (areaTarget.up * -1)).normalized * size.y * 0.5f);
        var leftPlane = new Plane(areaTarget.right * -1, offPos - (offsetRotation * areaTarget.right).normalized * size.x * 0.5f);
        var rightPlane = new Plane(areaTarget.right, offPos + (offsetRotation * areaTarget.right).normalized * size.x * 0.5f);
        var forwardPlane = new Plane(areaTarget.forward, offPos + (offsetRotation * areaTarget.forward).normalized * size.z * 0.5f);
        var backPlane = new Plane(areaTarget.forward * -1, offPos - (offsetRotation * areaTarget.forward).normalized * size.z * 0.5f);
        return
            Mathf.Abs(topPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyHeight <= size.y &&
            Mathf.Abs(bottomPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyHeight <= size.y && 
            Mathf.Abs(leftPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyRadius <= size.x &&
            Mathf.Abs(rightPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyRadius <= size.x &&
            Mathf.Abs(forwardPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyRadius <= size.z && 
            Mathf.Abs(backPlane.GetDistanceToPoint(checkTarget.Position)) - checkTarget.BodyRadius <= size.z;
    }

    /// <summary>
    /// 根据位置判断
    /// </summary>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool CheckInArea(Vector3 target)
    {
        var offsetRotation = Quaternion.AngleAxis(m_offAngle, Vector3.up);
        var offPos = areaTarget.TransformPoint(m_offPosition);
        var topPlane = new Plane(areaTarget.up, offPos + (offsetRotation * areaTarget.up).normalized * size.y * 0.5f);
        var bottomPlane = new Plane(areaTarget.up * -1, offPos + (offsetRotation * (areaTarget.up * -1)).normalized * size.y * 0.5f);
        var leftPlane = new Plane(areaTarget.right * -1, offPos - (offsetRotation * areaTarget.right).normalized * size.x * 0.5f);
        var rightPlane = new Plane(areaTarget.right, offPos + (offsetRotation * areaTarget.right).normalized * size.x * 0.5f);
        var forwardPlane = new Plane(areaTarget.forward, offPos + (offsetRotation * areaTarget.forward).normalized * size.z * 0.5f);
        var backPlane = new Plane(areaTarget.forward * -1, offPos - (offsetRotation * areaTarget.forward).normalized * size.z * 0.5f);

        // This is the same face test as the entity overload but with no body extent, so the point
        // itself must lie between each pair of faces.
        if (Mathf.Abs(topPlane.GetDistanceToPoint(target)) <= size.y &&
            Mathf.Abs(bottomPlane.GetDistanceToPoint(target)) <= size.y && Mathf.Abs(leftPlane.GetDistanceToPoint(target)) <= size.x &&
            Mathf.Abs(rightPlane.GetDistanceToPoint(target)) <= size.x &&
            Mathf.Abs(forwardPlane.GetDistanceToPoint(target)) <= size.z && Mathf.Abs(backPlane.GetDistanceToPoint(target)) <= size.z)
            return true;

        return false;

    }

}
