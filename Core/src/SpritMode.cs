/// <summary>
/// Two members: Passive valued 0 and Active valued 1.
/// </summary>
public enum SpritMode
{
    Passive,
    Active,
}
