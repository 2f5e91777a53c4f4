/// <summary>
/// NORMAL, MAIN, EXTRA and Force, valued 0 to 3 in order.
/// </summary>
public enum SkillType
{
    NORMAL,
    MAIN,
    EXTRA,
    Force,
}
