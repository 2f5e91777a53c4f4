/*
 * Scales the effect's transform relative to the scale saved at Start. For an enabled axis the
 * target is the start scale times (1 + curve value times valScale). Each update adds only the
 * difference from the last target, so scale changes from elsewhere are kept. Restart takes the
 * current scale as the last target and does not restore the saved one.
 */
using UnityEngine;

public class PScaleCurve : PCurveBase
{
    Vector3 beforeValVector3;
    Vector3 saveInitValVector3;

    public PScaleCurve() : base()
    {
    }

    public PScaleCurve(PCurveInfo info, PCurveEffect anim) : base(info, anim)
    {
    }

    public override void Start()
    {
        base.Start();
        saveInitValVector3 = curveAnim.transform.localScale;
        beforeValVector3 = saveInitValVector3;
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    public override void Restart()
    {
        base.Restart();
        beforeValVector3 = curveAnim.transform.localScale;
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        float evaluateScale = evaluate * curveInfo.valScale;

        float valX = GetIncreasedValue(evaluateScale, (int)BaseVector.X);
        float valY = GetIncreasedValue(evaluateScale, (int)BaseVector.Y);
        float valZ = GetIncreasedValue(evaluateScale, (int)BaseVector.Z);

        curveAnim.transform.localScale += new Vector3(valX, valY, valZ);
    }

    float GetIncreasedValue(float evaluateScale, int index)
    {
        if (curveInfo.optionArray[index])
        {
            // With start scale 2, valScale 1 and the curve at 0.5, the target is 3; after a
            // previous target of 2.5, that axis grows by 0.5.
            float currentVal = saveInitValVector3[index] * (1 + evaluateScale);
            float val = currentVal - beforeValVector3[index];
            beforeValVector3[index] = currentVal;
            return val;
        }
        else
        {
            return 0;
        }
    }
}
