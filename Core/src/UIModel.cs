/*
 * Entity that uses UIModelAnimationComponent for animation.
 */
using Fight.Core;

public class UIModel:Entity
{
    public UIModel()
    {
    }

    protected override AnimationComponent AllocAnimationCom()
    {
        return new UIModelAnimationComponent(this);
    }
}
