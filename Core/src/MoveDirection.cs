/// <summary>
/// Two move directions: AttackerForward (0) and AttackerBeAttacked (1).
/// </summary>
public enum MoveDirection
{
    AttackerForward,
    AttackerBeAttacked,
}
