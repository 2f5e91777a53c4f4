/// <summary>
/// PK states valued 2 to 5; neither 0 nor 1 is a member.
/// </summary>
public enum PK_State
{
    PK_VILLAGE = 2,
    PK_WAR = 3,
    PK_UNION = 4,
    PK_ALL = 5,
}
