/// <summary>
/// Three spirit modes: Call valued 0, Follow 1 and Possession 2.
/// </summary>
public enum SpiritType
{
    Call,
    Follow,
    Possession,
}
