/// <summary>
/// Kinds of buff: passive, or one placed on the ground.
/// </summary>
public enum BuffType
{
    Passivity,
    ToGround,
}
