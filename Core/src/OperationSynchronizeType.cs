/// <summary>
/// Sync operation kinds valued 1 through 8; the default 0 is not a member.
/// </summary>
public enum OperationSynchronizeType
{
    MoveToBegin = 1,
    MoveToEnd = 2,
    NearToBegin = 3,
    NearToEnd = 4,
    SimpleMoveToBegin = 5,
    TowardToEnd = 6,
    Aichain = 7,
    Skill = 8,
}
