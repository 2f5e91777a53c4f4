/*
 * Story entities only advance their player each frame, skipping the base class's visibility,
 * freeze and automatic state checks.
 */
using Fight.Core;

public class StoryEntitylAnimationComponent : AnimationComponent
{
    public StoryEntitylAnimationComponent(Entity owner)
        : base(owner)
    {

    }

    protected override RoleAnimationState GetNextState()
    {
        return RoleAnimationState.Stand;
    }
    public override void Update()
    {
        m_anmPlayer.Update();
    }
}
