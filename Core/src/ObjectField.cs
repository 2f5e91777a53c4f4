/// <summary>
/// Field markers valued 2 and 3, the same numbers as GameConst's record opcodes.
/// </summary>
public enum ObjectField
{
    OF_Start = 2,
    OF_End = 3,
}
