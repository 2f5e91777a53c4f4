/*
 * Turns the object every frame so that its forward axis points toward the camera, flattened into
 * the plane perpendicular to its own up axis, while up stays the same. IsEnd always returns true.
 */
using UnityEngine;

public class PFixedLookAtEffectFunc : PEffectFunc
{
    public override bool IsEnd
    {
        get
        {
            return true;
        }
    }

    protected override void LateUpdate()
    {
        if (Camera.main == null)
        {
            return;
        }
        Vector3 camPos = Camera.main.transform.position;
        Vector3 planeNormal = this.transform.up;
        Vector3 effPos = this.transform.position;
        // Since transform.up is unit length, dstScal times up is the part of the camera-to-object
        // offset along up. localVert is therefore the object-to-camera direction with that part
        // removed.
        float dstScal = Vector3.Dot(effPos - camPos, planeNormal) / Vector3.Dot(planeNormal, planeNormal);
        Vector3 vert = dstScal * planeNormal.normalized + camPos;

        Vector3 localVert = vert - this.transform.position;
        this.transform.rotation = Quaternion.LookRotation(localVert, this.transform.up);
    }
}
