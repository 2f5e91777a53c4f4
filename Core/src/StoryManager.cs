/*
 * Singleton that owns story data and running stories. LoadDatas stores raw bytes per id, GetStory
 * deserializes a story on first request and caches it, and AddStoryAxis starts a StoryEventAxis
 * for a story. Update drives every axis and then raises updateAction for other per-frame
 * callbacks. Axes report each event through OnSelectEvent and call RemoveStoryAxis when they
 * finish.
 */
using System.Collections.Generic;
using System;
using Core.Manager;
using UnityMock;
using Fight.Core;

public class StoryManager : Singleton<StoryManager>
{
    private Dictionary<int, byte[]> storyBytesDic = new Dictionary<int, byte[]>();
    private Dictionary<int, Story> storyDic = new Dictionary<int, Story>();
    private List<StoryEventAxis> storyAxisList = new List<StoryEventAxis>();


    /// <summary>
    /// Content is a run of records laid out as [4-byte id][4-byte size][size bytes]; a record of
    /// size 20 starting at 0 puts the next record at 28. A later record with the same id overwrites
    /// the earlier one, and a truncated record makes BlockCopy throw.
    /// </summary>
    public void LoadDatas(byte[] content)
    {
        int start = 0;
        int maxLength = content.Length;
        while (start < maxLength)
        {
            byte[] idBytes = new byte[4];
            System.Buffer.BlockCopy(content, start, idBytes, 0, 4);
            int storyId = ProtoBufSerializer.GetIntFromBytes(idBytes);
            start += 4;
            byte[] dataSizeBytes = new byte[4];
            System.Buffer.BlockCopy(content, start, dataSizeBytes, 0, 4);
            int dataSize = ProtoBufSerializer.GetIntFromBytes(dataSizeBytes);
            start += 4;
            byte[] dataBytes = new byte[dataSize];
            System.Buffer.BlockCopy(content, start, dataBytes, 0, dataSize);
            storyBytesDic[storyId] = dataBytes;
            start += dataSize;
        }

    }

    /// <summary>
    /// A cached Story takes precedence over bytes loaded later for the same id, because the bytes
    /// are removed once deserialized. An unknown id logs an error and returns null.
    /// </summary>
    public Story GetStory(int storyId)
    {
        Story story = null;
        if (!storyDic.TryGetValue(storyId,out story))
        {
            byte[] storyBytes = null;
            if (storyBytesDic.TryGetValue(storyId, out storyBytes))
            {
                story = ProtoBufSerializer.DeSerialize<Story>(storyBytes);
                storyDic[storyId] = story;
                storyBytesDic.Remove(storyId);
            }
            else
            {
                Debug.LogError("wrong story id " + storyId);
            }
        }
        return story;
    }

    public void AddStoryAxis(int storyId)
    {
        if (Models.playerModel.GetCurSceneId() == 19901)
        {
            CommandManager.Instance.Notify("c197", true);
            CommandManager.Instance.Notify("c399", true);
        }
        var story = GetStory(storyId);
        // Only one axis per story id runs at a time; a repeat request is logged and ignored.
        bool exist = storyAxisList.Exists((e) => { return e.story.id == storyId; });
        if (!exist)
        {
            var axis = new StoryEventAxis(story);
            storyAxisList.Add(axis);
        }
        else
        {
            Debug.Log("Story is playing " + storyId);
        }
        
    }

    public void RemoveStoryAxisByid(int storyid)
    {
        for (int i = 0; i < storyAxisList.Count; i++)
        {
            var axis = storyAxisList[i];
            if (axis.story.id == storyid)
            {
                RemoveStoryAxis(axis);
            }
        }
        
    }

    public void RemoveStoryAxis(StoryEventAxis axis)
    {
        // OverStroy runs while the axis is still listed, and it may start the next story.
        StoryUtility.OverStroy(axis.story.id);
        storyAxisList.Remove(axis);
        if (Models.playerModel.GetCurSceneId() == 19901)
        {
            CommandManager.Instance.Notify("c137", true);
        }
        Debug.Log("StoryEventAxis finished " + axis.story.id);
    }

    public void Update()
    {
        // Count is reread on every pass, so an axis added during this loop updates in the same
        // frame. An axis that removes itself shifts its successor into its slot, and that
        // successor waits until the next Update.
        for (int i = 0; i < storyAxisList.Count; i++)
        {
            var axis = storyAxisList[i];
            axis.Update();
        }
        if (updateAction != null)
        {
            updateAction();
        }
    }

    public void OnSelectEvent(int storyId, int index)
    {
        if (onSelectEvent != null)
        {
            onSelectEvent(storyId, index);
        }
    }
    public void OnTimeElapsed(float value)
    {
        if (timeElapsedAction != null)
        {
            timeElapsedAction(value);
        }
    }
    
    public event Action<int,int> onSelectEvent;
    public event Action updateAction;
    public event Action<float> timeElapsedAction;
}
