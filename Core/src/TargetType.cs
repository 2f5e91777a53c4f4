/// <summary>
/// Five target kinds, from Self at 0 through Owner at 4, in order.
/// </summary>
public enum TargetType
{
    Self,
    Target,
    Enemy,
    Alliance,
    Owner,
}
