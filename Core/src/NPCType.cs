/// <summary>
/// NPC kinds: General is 0 and Robot is 1.
/// </summary>
public enum NPCType
{
    General,
    Robot,
}
