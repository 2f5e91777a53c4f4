/// <summary>
/// How a position change happens: move, path finding, teleport, displacement, or none.
/// </summary>
public enum ChangePositionType
{
    None,
    MOVE,
    PathFinding,
    Teleport,
    Displacement,
}
