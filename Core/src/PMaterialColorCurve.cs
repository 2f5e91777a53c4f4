/*
 * Animates a color property of the effect's material toward secondVector4. Start picks the first
 * of three known color properties the material has and saves its starting color. Each update adds
 * only the change since the last frame to the channels enabled in optionArray, so other writes to
 * that color are kept. Restart puts the saved color back and clears the tracked progress.
 */
using UnityEngine;

public class PMaterialColorCurve : PCurveBase
{
    Vector4 beforeValVector4;
    string propertyName;
    Material material;
    Color saveInitValColor;

    public PMaterialColorCurve() : base()
    {
    }

    public PMaterialColorCurve(PCurveInfo info, PCurveEffect anim) : base(info, anim)
    {
    }

    public override void Start()
    {
        base.Start();
        material = curveAnim.Material;
        Initialize();
    }

    public override void Dispose()
    {
        base.Dispose();
        material = null;
    }

    public override void Restart()
    {
        base.Restart();
        material = curveAnim.Material;
        if (material != null)
        {
            material.SetColor(propertyName, saveInitValColor);
            beforeValVector4 = Vector4.zero;
        }
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        // propertyName stays null when the material has none of the known properties, and then
        // nothing is animated.
        if (propertyName != null && material != null)
        {
            // main color has the highest priority
            Color changeColor = curveInfo.secondVector4 - (Vector4)saveInitValColor;
            Color color = material.GetColor(propertyName);
            for (int i = 0; i < (int)BaseVector.Vector4Count; ++i)
            {
                color[i] += GetNextColorValue(i, changeColor[i] * evaluate);
            }
            material.SetColor(propertyName, color);
        }
    }

    void Initialize()
    {
        string name = GetMaterialColorName(material);
        if (name != null)
        {
            propertyName = name;
            saveInitValColor = material.GetColor(name);
            beforeValVector4 = Vector4.zero;
        }
    }

    /// <summary>
    /// Turns the total change so far into this frame's step and records the total. Disabled
    /// channels add nothing and keep no progress.
    /// </summary>
    float GetNextColorValue(int index, float colorChanged)
    {
        if (curveInfo.optionArray[index])
        {
            float color = colorChanged - beforeValVector4[index];
            beforeValVector4[index] = colorChanged;
            return color;
        }
        else
        {
            return 0;
        }
    }

    string GetMaterialColorName(Material mat)
    {
        // Checked in order, so _Color is used when a material has more than one of these
        // properties.
        string[] names = { "_Color", "_TintColor", "_EmisColor" };
        foreach (string name in names)
        {
            if (mat.HasProperty(name))
            {
                return name;
            }
        }

        return null;
    }
}
