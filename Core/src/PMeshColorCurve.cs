/*
 * Sets the vertex colors of the effect's mesh to a blend of firstVector4 and secondVector4,
 * weighted by the curve value. Start makes sure the mesh has a color array: it fills white when
 * there are vertices but no colors, or hands the filter to EffectUtility when there are no
 * vertices. It then applies the color at curve time 0, and Restart re-applies that color. Only
 * channels enabled in optionArray are written, and they are written on every vertex.
 */
using UnityEngine;

public class PMeshColorCurve : PCurveBase
{
    Mesh mesh;

    public PMeshColorCurve() : base()
    {
    }

    public PMeshColorCurve(PCurveInfo info, PCurveEffect anim) : base(info, anim)
    {

    }

    public override void Start()
    {
        base.Start();
        MeshFilter meshFilter = curveAnim.transform.GetComponent<MeshFilter>();
        // MeshFilter.mesh gives this filter its own copy of the mesh, so color changes do not
        // reach the shared asset.
        mesh = meshFilter.mesh;
        if (mesh.colors.Length != 0)
        {
            //if mesh used a material containing sharder, Mesh.colors work at shader's use of COLOR semantic
        }
        else if (mesh.vertices.Length == 0)
        {
            // No vertex, means no colors, neither, should create emtpy vert for anim mesh color
            EffectUtility.SetEmptyMesh(meshFilter);
        }
        else
        {
            Color[] colors = new Color[mesh.vertices.Length];
            for (int i = 0; i < colors.Length; ++i)
            {
                colors[i] = Color.white;    // a default color is needed or it would be transparent
            }
            mesh.colors = colors;
        }

        float evaluate = curveInfo.animCurve.Evaluate(0);
        // With first (1,0,0,1), second (0,0,1,1) and evaluate 0.25, the color is (0.75,0,0.25,1).
        Color color = Color.Lerp(curveInfo.firstVector4, curveInfo.secondVector4, evaluate);
        SetMeshColor(color);
    }

    public override void Dispose()
    {
        base.Dispose();
        mesh = null;
    }

    public override void Restart()
    {
        base.Restart();

        if (curveInfo != null && curveInfo.animCurve != null)
        {
            float evaluate = curveInfo.animCurve.Evaluate(0);
            Color color = Color.Lerp(curveInfo.firstVector4, curveInfo.secondVector4, evaluate);
            SetMeshColor(color);
        }        
    }

    protected override void EvaluateUpdate(float evaluate)
    {
        // Color.Lerp clamps its weight, so curve values outside 0 to 1 stop at firstVector4 or
        // secondVector4.
        Color targetColor = Color.Lerp(curveInfo.firstVector4, curveInfo.secondVector4, evaluate);
        SetMeshColor(targetColor);
    }

    void SetMeshColor(Color targetColor)
    {
        // mesh.colors returns a copy, so the edited array must be assigned back for the change to
        // take effect.
        Color[] colors = mesh.colors;
        for (int i = 0; i < colors.Length; ++i)
        {
            for (int index = 0; index < (int)BaseVector.Vector4Count; ++index)
            {
                if (curveInfo.optionArray[index])
                {
                    colors[i][index] = targetColor[index];
                }
            }
        }
        mesh.colors = colors;
    }
}
