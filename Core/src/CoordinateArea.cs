/// <summary>
/// Whether coordinates are read in local space or in world space.
/// </summary>
public enum CoordinateArea
{
    Local,
    World,
}
