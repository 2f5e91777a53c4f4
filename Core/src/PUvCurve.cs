/*
 * Scrolls the main texture offset of the effect's material by the curve value times valScale on
 * the X and Y components enabled in optionArray. Start sets tiling from firstVector4.xy and the
 * offset from firstVector4.zw. Each update adds only the change since the last frame to the
 * current offset, so other offset changes are kept. Restart re-applies those start values and
 * clears the tracked progress.
 */
using UnityEngine;

public class PUvCurve : PCurveBase
{
    Vector2 beforeVector2;
    Material material;

    public PUvCurve() : base()
    {
    }

    public PUvCurve(PCurveInfo info, PCurveEffect anim) : base(info, anim)
    {
    }

    public override void Start()
    {
        base.Start();
        material = curveAnim.Material;
        if (material != null)
        {
            Vector4 firstOption = curveInfo.firstVector4;
            material.mainTextureScale = new Vector2(firstOption.x, firstOption.y);
            material.mainTextureOffset = new Vector2(firstOption.z, firstOption.w);
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        material = null;
    }

    public override void Restart()
    {
        // Uses the material found in Start; when Start found none, the start values are not
        // applied.
        if (material != null)
        {
            Vector4 firstOption = curveInfo.firstVector4;
            material.mainTextureScale = new Vector2(firstOption.x, firstOption.y);
            material.mainTextureOffset = new Vector2(firstOption.z, firstOption.w);
        }
        beforeVector2 = Vector2.zero;
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        if (material != null)
        {
            // main texture offset has the highest priority
            float evaluateScale = evaluate * curveInfo.valScale;
            float valX = material.mainTextureOffset.x + GetIncreasedValue(evaluateScale, (int)BaseVector.X);
            float valY = material.mainTextureOffset.y + GetIncreasedValue(evaluateScale, (int)BaseVector.Y);
            material.mainTextureOffset = new Vector2(valX, valY);
        }
    }

    float GetIncreasedValue(float evaluateScale, int index)
    {
        if (curveInfo.optionArray[index])
        {
            // With valScale 1 and the curve going from 0.2 to 0.6, the offset on that axis grows
            // by 0.4.
            float val = evaluateScale - beforeVector2[index];
            beforeVector2[index] = evaluateScale;
            return val;
        }
        else
        {
            return 0;
        }
    }
}
