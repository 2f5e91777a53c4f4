/// <summary>
/// Senior chains are polled every tick, Normal ones at most each half second.
/// </summary>
public enum AIType
{
    Normal,
    Senior,
}
