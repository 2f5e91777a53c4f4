/*
 * Player fly state with no behaviour beyond the base enter, leave and update.
 */
using Fight.Core;

public class PlayerFlyState : IFSMState
{
    public PlayerFlyState(Entity owner)
        : base(AI_STATE.PLAYER_FLY, owner)
    {
    }
}
