/// <summary>
/// Two turning senses: Clockwise valued 0 and Anticlockwise valued 1.
/// </summary>
public enum RotateDirection
{
    Clockwise,
    Anticlockwise,
}
