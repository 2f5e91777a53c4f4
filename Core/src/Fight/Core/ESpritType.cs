/*
 * Sprite kind codes with explicit values; elemental and spirit both equal 3.
 */
namespace Fight.Core
{
    public enum ESpritType
    {
        player = 1,
        monster = 2,
        npc = 0,
        robot = 4,
        elemental = 3,
        spirit = 3,
        door = 7,
    }
}
