/// <summary>
/// Five effect target choices; Current is 0, the default value.
/// </summary>
public enum EffectTargetType
{
    Current,
    Self,
    ItSelf,
    Source,
    Choose,
}
