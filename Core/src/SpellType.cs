/// <summary>
/// Holds one member, Heti_skill, with the default value 0.
/// </summary>
public enum SpellType
{
    Heti_skill,
}
