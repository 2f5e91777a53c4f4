/// <summary>
/// Holds one member, CallerPosition, with the default value 0.
/// </summary>
public enum SummonPositionType
{
    CallerPosition,
}
