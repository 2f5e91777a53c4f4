/// <summary>
/// How a chain picks its target; GetTarget switches on these values.
/// </summary>
public enum AITargetType
{
    Self,
    DistanceClosest,
    HpLeast,
    EnmityTop,
    Random,
    NearestTower,
}
