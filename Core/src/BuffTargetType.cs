/// <summary>
/// Groups a buff can target: itself, the current target, friends or enemies.
/// </summary>
public enum BuffTargetType
{
    Self,
    Current,
    Friends,
    Enemies,
}
