/*
 * Serializable settings for one curve: the property it animates, its curve over normalized time,
 * per-component flags in optionArray, a value scale, and two vectors whose use depends on the
 * curve type.
 */
using UnityEngine;
using System;

[Serializable]
public class PCurveInfo
{
    public enum AnimType
    {
        Position,
        Rotation,
        Scale,
        MaterialColor,
        TextureUV,
        MeshColor
    }

    public AnimType animType = AnimType.Position;
    public bool isAxisMove = false;

    // the function of anim
    public AnimationCurve animCurve = AnimationCurve.Linear(0, 0, 1, 1);    
    public bool[] optionArray = new bool[(int)BaseVector.Vector4Count];
    public float valScale = 1.0f;
    
    public Vector4 firstVector4 = new Vector4(1, 1, 0, 0);
    public Vector4 secondVector4 = Color.white;
}
