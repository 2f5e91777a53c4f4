using UnityEngine;

/// <summary>
/// A segment on the ground plane; heights are ignored.
/// </summary>
public class LineSegment
{
    public Vector3 start;
    public Vector3 end;

    public LineSegment(Vector3 start, Vector3 end)
    {
        this.start = start;
        this.end = end;
    }

    /// <summary>
    /// True when a circle of the given radius around point touches the segment.
    /// </summary>
    public bool Contains(Vector3 point, float radius)
    {
        Vector2 a = new Vector2(start.x, start.z);
        Vector2 ab = new Vector2(end.x, end.z) - a;
        Vector2 ap = new Vector2(point.x, point.z) - a;
        float len2 = ab.sqrMagnitude;
        float t = len2 > 0f ? Mathf.Clamp01(Vector2.Dot(ap, ab) / len2) : 0f;
        return (ap - ab * t).magnitude <= radius;
    }
}
