namespace Fight.Core
{
    public enum ESpritType
    {
        player = 1,
        monster,
        npc,
        robot,
        elemental,
        spirit,
        door,
    }
}
