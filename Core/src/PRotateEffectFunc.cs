using UnityEngine;

public class PRotateEffectFunc : PEffectFunc
{
    public Vector3 rotationSpeed = new Vector3(0.0f, 360.0f, 0.0f);

    /// <summary>
    /// Always counts as ended, because the spin never stops.
    /// </summary>
    public override bool IsEnd
    {
        get
        {
            return true;
        }
    }

    protected override void LateUpdate()
    {
        // The speeds are in degrees per second around local axes, so the rate does not depend on
        // frame rate.
        transform.Rotate(Time.deltaTime * rotationSpeed.x, Time.deltaTime * rotationSpeed.y, Time.deltaTime * rotationSpeed.z, Space.Self);
    }
}
