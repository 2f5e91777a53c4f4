/// <summary>
/// Explicit values make AF_Start 4 and AF_End 3, so AF_End is smaller.
/// </summary>
public enum ArrayField
{
    AF_Start = 4,
    AF_End = 3,
}
