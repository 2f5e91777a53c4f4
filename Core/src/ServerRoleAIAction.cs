/// <summary>
/// A single server AI action code, TACTION_TYPE_IDLE_SPECIAL, fixed at 9.
/// </summary>
public enum ServerRoleAIAction
{
    TACTION_TYPE_IDLE_SPECIAL = 9,
}
