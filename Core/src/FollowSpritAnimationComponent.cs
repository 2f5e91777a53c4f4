/*
 * Returns None from GetNextState, so Update never switches through it; stun is still entered
 * directly.
 */
using Fight.Core;

public class FollowSpritAnimationComponent : AnimationComponent
{
    public FollowSpritAnimationComponent(Entity owner) : base (owner)
    {

    }


    protected override RoleAnimationState GetNextState()
    {
        return RoleAnimationState.None;
    }
}
