/// <summary>
/// Protocol value for an AI action, set to 1084.
/// </summary>
public enum CS_PROTOCOL
{
    CSP_AI_ACTION = 1084,
}
