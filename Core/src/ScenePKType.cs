/// <summary>
/// One scene PK mode, PEACE, given the explicit value 1.
/// </summary>
public enum ScenePKType
{
    PEACE = 1,
}
