/*
 * Entity kinds numbered from NONE = 0 in declaration order, up to UI_MODEL = 13.
 */
namespace Fight.Core
{
    public enum EntityType
    {
        NONE,
        MAIN_ROLE,
        SERVER_ROLE,
        MONSTER,
        NPC,
        ROBOT,
        CALL_SPIRIT,
        FOLLOW_SPIRIT,
        SPIRIT,
        PVP_SPIRIT,
        DEPARTURE_SKILL,
        STORY_ENTITY,
        DROP_ITEM,
        UI_MODEL,
    }
}
