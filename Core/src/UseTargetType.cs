/// <summary>
/// Two target kinds, TargetTransform = 0 and TargetPosition = 1.
/// </summary>
public enum UseTargetType
{
    TargetTransform,
    TargetPosition,
}
