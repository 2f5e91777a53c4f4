/*
 * For UI models, every GetNextState call made by the base Update yields UIStand, so an idle UI
 * model goes back to UIStand.
 */
using Fight.Core;

// jus for ui
public class UIModelAnimationComponent : AnimationComponent
{
    // -------------------------------------------------------------------
    public UIModelAnimationComponent(Entity owner)
        : base(owner)
    {
        
    }

    // -------------------------------------------------------------------
    protected override RoleAnimationState GetNextState()
    {
        return RoleAnimationState.UIStand;
    }
}
