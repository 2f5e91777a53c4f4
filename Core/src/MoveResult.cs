/// <summary>
/// Move outcomes: NONE is 0, then REACH, BREAK and FAIL.
/// </summary>
public enum MoveResult
{
    NONE,
    REACH,
    BREAK,
    FAIL,
}
