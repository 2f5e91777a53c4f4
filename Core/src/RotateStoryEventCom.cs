/*
 * Rotates this object's transform over duration seconds toward a target computed once in SetData.
 * World mode sets one Euler axis to the absolute angle, while self mode turns by angle about the
 * object's own axis. LateUpdate interpolates each frame and destroys the component when done.
 */
using UnityEngine;

public class RotateStoryEventCom : MonoBehaviour
{

    private float duration;//时间
    private float angle;//角度
    private RotateStoryEvent.Axis axis;
    private RotateStoryEvent.SpaceType spaceType;
    private Quaternion from;
    private Quaternion to;
    private float timePoint;//时间点

    public void SetData(float duration, float angle, RotateStoryEvent.Axis axis, RotateStoryEvent.SpaceType spaceType)
    {
        this.duration = duration;
        this.angle = angle;
        this.axis = axis;
        this.spaceType = spaceType;
        if (spaceType == RotateStoryEvent.SpaceType.World)
        {
            SetWorldState();
        }
        else
        {
            SetSelfState();
        }

        if (this.duration == 0)
        {
            Debug.LogError("duration must be above zero in RotateStoryEvent");
        }
    }

    private void SetWorldState()
    {
        from = transform.rotation;
        Vector3 vec3 = transform.eulerAngles;
        switch (axis)
        {
            case RotateStoryEvent.Axis.X:
                // Euler (10,30,0) with axis Y and angle 90 targets (10,90,0); the other two angles
                // are kept.
                to = Quaternion.Euler(angle, vec3.y, vec3.z);
                break;
            case RotateStoryEvent.Axis.Y:
                to = Quaternion.Euler(vec3.x, angle, vec3.z);
                break;
            case RotateStoryEvent.Axis.Z:
                to = Quaternion.Euler(vec3.x, vec3.y, angle);
                break;
            default: break;
        }
        timePoint = Time.time;
    }

    private void SetSelfState()
    {
        from = transform.rotation;
        switch (axis)
        {
            case RotateStoryEvent.Axis.X:
                // Multiplying on the right applies the turn in local space, so angle is relative:
                // 90 about Y is a quarter turn about the object's own up axis.
                to = from * Quaternion.Euler(angle, 0, 0);
                break;
            case RotateStoryEvent.Axis.Y:
                to = from * Quaternion.Euler(0, angle, 0);
                break;
            case RotateStoryEvent.Axis.Z:
                to = from * Quaternion.Euler(0, 0, angle);
                break;
            default: break;
        }
        timePoint = Time.time;
    }

    /// <summary>
    /// Self-mode targets are composed from world rotation about the object's own axes and written
    /// to world rotation.
    /// </summary>
    void LateUpdate()
    {
        // Quaternion.Lerp clamps rate to 1, so the final frame sets the rotation exactly to the
        // target before the component is destroyed.
        float rate = (Time.time - timePoint) / duration;
        transform.rotation = Quaternion.Lerp(from, to, rate);
        if (rate >= 1)
        {
            Destroy(this);
        }
    }
}
