/// <summary>
/// Mission states take, complete and finish, valued 0, 1 and 2.
/// </summary>
public enum MissionStatus
{
    take,
    complete,
    finish,
}
