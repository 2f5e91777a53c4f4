/// <summary>
/// Enumeration with two members, LOCAL at 0 and GLOBAL at 1.
/// </summary>
public enum AUTOTYPE
{
    LOCAL,
    GLOBAL,
}
