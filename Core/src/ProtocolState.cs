/// <summary>
/// Three connection states, OFF_LINE, CONNECTTING and CONNECTED, valued 0 to 2.
/// </summary>
public enum ProtocolState
{
    OFF_LINE,
    CONNECTTING,
    CONNECTED,
}
