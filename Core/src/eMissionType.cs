/// <summary>
/// Mission kinds numbered from 1: talk = 1, then 2 to 4 in order.
/// </summary>
public enum eMissionType
{
    talk = 1,
    killallmons,
    attackmons,
    attackanyone,
}
