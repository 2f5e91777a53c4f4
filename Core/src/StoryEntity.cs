/*
 * Entity that uses StoryEntitylAnimationComponent for animation.
 */
using Fight.Core;

public class StoryEntity:Entity
{
    public StoryEntity()
    {
    }

   protected override AnimationComponent AllocAnimationCom()
    {
        return new StoryEntitylAnimationComponent(this);
    }
}
