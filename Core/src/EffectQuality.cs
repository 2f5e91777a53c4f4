/// <summary>
/// Effect quality levels, ordered Off = 0, Low = 1, High = 2.
/// </summary>
public enum EffectQuality
{
    Off,
    Low,
    High,
}
