/// <summary>
/// Two kill kinds, Stroy and newHandTask, valued 0 and 1.
/// </summary>
public enum KillType
{
    Stroy,
    newHandTask,
}
