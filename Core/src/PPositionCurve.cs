/*
 * Moves the effect's transform by the curve value times valScale on each axis enabled in
 * optionArray. Start saves the local position. Each update adds only the change since the last
 * frame, so movement from other sources is kept. With isAxisMove the step follows the object's own
 * axes; otherwise it is added to localPosition. Restart puts the saved position back and clears
 * the tracked value.
 */
using UnityEngine;

public class PPositionCurve : PCurveBase
{
    Vector3 beforeValVector3;
    Vector3 saveInitValVector3;

    public PPositionCurve() : base()
    {
    }

    public PPositionCurve(PCurveInfo info, PCurveEffect anim) : base(info, anim)
    {
    }

    public override void Start()
    {
        base.Start();
        beforeValVector3 = Vector3.zero;
        saveInitValVector3 = curveAnim.transform.localPosition;
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void Restart()
    {
        base.Restart();
        beforeValVector3 = Vector3.zero;
        if (curveAnim != null)
        {
            curveAnim.transform.localPosition = saveInitValVector3;
        }
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        float evaluateScale = evaluate * curveInfo.valScale;
        float valX = GetIncreasedValue(evaluateScale, (int)BaseVector.X);
        float valY = GetIncreasedValue(evaluateScale, (int)BaseVector.Y);
        float valZ = GetIncreasedValue(evaluateScale, (int)BaseVector.Z);

        // position type need transform using local coordinates
        if (curveInfo.isAxisMove)
        {
            curveAnim.transform.Translate(valX, valY, valZ, Space.Self);
        }
        else
        {
            curveAnim.transform.localPosition += new Vector3(valX, valY, valZ);
        }
    }

    float GetIncreasedValue(float evaluateScale, int index)
    {
        if (curveInfo.optionArray[index])
        {
            // With valScale 2 and the curve going from 0.3 to 0.5, the step is 0.4. Disabled axes
            // add nothing and keep no progress.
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
