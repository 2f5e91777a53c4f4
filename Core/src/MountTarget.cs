/// <summary>
/// Four mount target choices, valued 0 to 3 in declared order.
/// </summary>
public enum MountTarget
{
    Current,
    Self,
    Self_Current,
    Random,
}
