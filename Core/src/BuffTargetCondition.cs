/// <summary>
/// Ways to choose which of the candidate units a buff applies to.
/// </summary>
public enum BuffTargetCondition
{
    All,
    Random,
    Nearest,
    Farthest,
    HpLeaset,
    HpTopest,
    Owner,
    OwnerAndSelf,
}
