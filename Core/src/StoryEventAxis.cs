/*
 * Plays one Story's events in order. StoryManager calls Update each frame; unless isSuspended is
 * set, each call executes at most one event. Once the list is exhausted, the axis resets and
 * removes itself from the manager.
 */
using UnityEngine;

public class StoryEventAxis
{
    public Story story;
    public bool isSuspended;
    int index = 0;

    public StoryEventAxis(Story story)
    {
        this.story = story;
    }

    public void Update()
    {
        if (isSuspended == false)
        {
            if (story == null )
            {
                return;
            }
            if (story.eventList == null)
            {
                return;
            }
            while (index < story.eventList.Count)
            {
                StoryEvent storyEvent = story.eventList[index];
                // The index advances before Execute, so an event that calls Skip sets where the
                // next Update resumes.
                StoryManager.instance.OnSelectEvent(story.id, index++);

                storyEvent.Execute(this);
                return;
            }

                this.isSuspended = false;
                this.index = 0;
                StoryManager.instance.RemoveStoryAxis(this);
            
        }
    }

    public void Skip(int eventId)
    {
        this.index = story.eventList.FindIndex((e) => { return e.id == eventId; });
    }

    public void Skip(StoryEvent storyEvent)
    {
        Skip(storyEvent.id);
    }
}
