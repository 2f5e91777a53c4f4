/// <summary>
/// Component indices X=0 to W=3; Vector4Count equals 4, the component count.
/// </summary>
public enum BaseVector
{
    X,
    Y,
    Z,
    W,
    Vector4Count,
}
