/// <summary>
/// Character attribute ids, with maximum HP as 1 and current HP as 2.
/// </summary>
public enum CharAttribute
{
    MAX_HP = 1,
    CUR_HP = 2,
}
