/// <summary>
/// Area shape kinds: a sector, a round area or a cube.
/// </summary>
public enum AreaType
{
    Sector,
    Round,
    Cube,
}
