/*
 * Event ids for GameEvent; CREATURE_FLY is the only one, valued 0.
 */
namespace Fight.Core
{
    public enum GameEventID
    {
        CREATURE_FLY,
    }
}
