/*
 * Rotates the effect's transform about each axis enabled in optionArray by the curve value times
 * valScale, in degrees. Start saves the local rotation. Each update multiplies in only the angle
 * change since the last frame, applied in local space on top of any other rotation. Restart puts
 * the saved rotation back and clears the tracked angles.
 */
using UnityEngine;

public class PRotationCurve : PCurveBase
{
    Vector3 beforeValVector3;
    Quaternion saveInitValQuaternion;

    public PRotationCurve() : base()
    {
    }

    public PRotationCurve(PCurveInfo info, PCurveEffect anim)
        : base(info, anim)
    {
    }

    public override void Start()
    {
        base.Start();
        beforeValVector3 = Vector3.zero;
        saveInitValQuaternion = curveAnim.transform.localRotation;
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void Restart()
    {
        base.Restart();
        beforeValVector3 = Vector3.zero;
        curveAnim.transform.localRotation = saveInitValQuaternion;
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        float evaluateScale = evaluate * curveInfo.valScale;
        float valX = GetIncreasedValue(evaluateScale, (int)BaseVector.X);
        float valY = GetIncreasedValue(evaluateScale, (int)BaseVector.Y);
        float valZ = GetIncreasedValue(evaluateScale, (int)BaseVector.Z);

        // Each frame's Euler step is composed on its own, so with several axes enabled the end
        // result can differ from one Euler rotation of the totals.
        curveAnim.transform.localRotation *= Quaternion.Euler(valX, valY, valZ);
    }

    float GetIncreasedValue(float evaluateScale, int index)
    {
        if (curveInfo.optionArray[index])
        {
            // With valScale 90 and the curve going from 0.5 to 1, this frame turns 45 degrees
            // about that axis.
            float val = evaluateScale - beforeValVector3[index];
            beforeValVector3[index] = evaluateScale;
            return val;
        }
        else
        {
            return 0;
        }
    }
}
