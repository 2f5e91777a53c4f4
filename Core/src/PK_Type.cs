/// <summary>
/// PK types valued 1 to 3; the default 0 is not a member.
/// </summary>
public enum PK_Type
{
    PK_Safe = 1,
    PK_Peace = 2,
    PK_All = 3,
}
