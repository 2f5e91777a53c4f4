/// <summary>
/// Four movement modes, valued 0 to 3 in declared order.
/// </summary>
public enum MoveToType
{
    PositionMove,
    DirectionMove,
    FollowTarget,
    RandomMove,
}
