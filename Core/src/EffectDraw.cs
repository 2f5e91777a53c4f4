/*
 * Holds a filtered list of effect events and tracks the GameObjects shown for them. Disabling
 * display destroys every tracked instance.
 */
using Fight.Core;
using System.Collections.Generic;
using UnityEngine;

public class EffectDraw
{
    /// <summary>
    /// 只取了effectEvent类型的数据绘制effect
    /// </summary>
    private List<BaseEvent> effectEvents = new List<BaseEvent>();

    /// <summary>
    /// Maps each effect event to its spawned instance so that Clear can destroy them all.
    /// </summary>
    private Dictionary<EffectEvent, GameObject> showingInstanceDic = new Dictionary<EffectEvent, GameObject>();

    private bool isAbleShow=true;

    public EffectDraw()
    {

    }

    public void SetEnable(bool enable)
    {
        isAbleShow = enable;

        if (!enable)
        {
            Clear();
        }
    }

    public void Clear()
    {
        foreach (var kp in showingInstanceDic)
        {
            if (kp.Value != null)
            {
                // DestroyImmediate removes the objects at once, so the dictionary can be emptied
                // right after.
                GameObject.DestroyImmediate(kp.Value);
            }
        }
        showingInstanceDic.Clear();
    }

    public void SetEvents(List<BaseEvent> events)
    {
        // The previous selection is discarded on every call. A null list leaves the selection
        // empty before drawing.
        effectEvents.Clear();

        if (events != null)
        {
            for (int i=0;i<events.Count;i++)
            {
                if (events[i].eventItemType == SkillEventTypeDefine.EffectEvent)
                {
                    effectEvents.Add(events[i]);
                }
            }
        }

        DrawEffectEvents();
    }

    private void DrawEffectEvents()
    {
        if (isAbleShow)
        {

        }
    }

}
