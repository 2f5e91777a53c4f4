/*
 * Replaces this story's axis with the story connectedId. Ids of 0 or less are logged and ignored.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class SceneStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int connectedId;

    public SceneStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        if (connectedId > 0)
        {
            // The current axis is removed before the connected story is added.
            Singleton<StoryManager>.instance.RemoveStoryAxis(axis);
            Singleton<StoryManager>.instance.AddStoryAxis(connectedId);
        }
        else
        {
            Debug.Log("Invalid connectedId in SceneStoryEvent "+connectedId);
        }
    }   
}
