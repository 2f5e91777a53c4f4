/*
 * Protobuf-serializable mirror of a Unity AnimationCurve that stores wrap modes as ints and keys
 * as StoryKeyframe values. Implicit conversions go both ways and map null to null.
 */
using UnityEngine;
using ProtoBuf;


[ProtoContract]
public class StoryAnimCurve
{
    [ProtoMember(1)]
    public int postWrapMode;
    [ProtoMember(2)]
    public int preWrapMode;
    [ProtoMember(3)]
    public StoryKeyframe[] keys;

    /// <summary>
    /// Copies the array element by element; StoryKeyframe is a struct, so the clone shares no key
    /// data with the original.
    /// </summary>
    public StoryAnimCurve Clone()
    {
        var curve = new StoryAnimCurve();
        curve.postWrapMode = postWrapMode;
        curve.preWrapMode = preWrapMode;
        if (this.keys != null)
        {
            curve.keys = new StoryKeyframe[this.keys.Length];
            for (int i = 0; i < this.keys.Length; i++)
            {
                curve.keys[i] = this.keys[i];

            }
        }
        return curve;
    }


    /// <summary>
    /// Casts each WrapMode to int for storage; each Keyframe converts through StoryKeyframe's
    /// implicit operator.
    /// </summary>
    public static implicit operator StoryAnimCurve(AnimationCurve curve)
    {
        if (curve != null)
        {
            var curve2 = new StoryAnimCurve();
            curve2.postWrapMode = (int)curve.postWrapMode;
            curve2.preWrapMode = (int)curve.preWrapMode;
            if (curve.keys != null)
            {
                curve2.keys = new StoryKeyframe[curve.length];
                for (int i = 0; i < curve.length; i++)
                {
                    curve2.keys[i] = curve.keys[i];
                }
            }
            return curve2;
        }
        return null;
    }

    /// <summary>
    /// AddKey inserts keys sorted by time and skips a key whose time is already present, so stored
    /// keys with duplicate times are dropped.
    /// </summary>
    public static implicit operator AnimationCurve(StoryAnimCurve storyCurve)
    {
        if (storyCurve != null)
        {
            var curve = new AnimationCurve();
            curve.postWrapMode = (WrapMode)storyCurve.postWrapMode;
            curve.preWrapMode = (WrapMode)storyCurve.preWrapMode;
            if (storyCurve.keys != null)
            {
                for (int i = 0; i < storyCurve.keys.Length; i++)
                {
                    curve.AddKey(storyCurve.keys[i]);
                }
            }
            return curve;
        }
        return null;
    }
}
