/// <summary>
/// Three track modes, numbered 0 to 2 in declaration order.
/// </summary>
public enum TrackType
{
    Normal,
    Follow,
    Departure,
}
