/// <summary>
/// Kinds of damage; None is 0, the default for an unset field.
/// </summary>
public enum DamageType
{
    None,
    BeHit,
    HitBack,
    KnockDown,
    BlowFly,
}
