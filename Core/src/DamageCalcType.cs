/// <summary>
/// Two kinds of damage calculation: Physical and Magic.
/// </summary>
public enum DamageCalcType
{
    Physical,
    Magic,
}
