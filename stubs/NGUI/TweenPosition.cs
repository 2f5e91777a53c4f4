// Stands in for NGUI: TweenPosition, which moves the local position from one value to another.
using UnityEngine;

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = from * (1f - factor) + to * factor;
    }
}
