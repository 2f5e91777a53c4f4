/// <summary>
/// PK modes numbered from 1, so the default value 0 names none.
/// </summary>
public enum PKModel
{
    SAFE = 1,
    PEACE = 2,
    ONENESS_FIGHT = 3,
}
