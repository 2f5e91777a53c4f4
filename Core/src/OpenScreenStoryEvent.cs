/*
 * Opens the curtain in one of the OpenType styles and holds the axis until openScreenFinished is
 * invoked. A non-null openScreenFinished marks an open in progress, so a second Execute meanwhile
 * only logs. FinishEvent is registered before openScreenEvent is called, so a finish reported
 * during that call still resumes the axis.
 */
using UnityEngine;
using ProtoBuf;

//不连续故事事件，幕布的打开
[ProtoContract]
public class OpenScreenStoryEvent : UncontinueStoryEvent
{
    public enum OpenType
    {
        AtOnce = 1,//直接打开
        TwoSides=2,//两侧打开
        Rotate=3
    }

    [ProtoMember(1)]
    public OpenType openType = OpenType.AtOnce;

    [ProtoMember(2)]
    public float duration;

    StoryEventAxis axis;

    public OpenScreenStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        // When an open is already pending, base.Execute is not run and the axis reference is not
        // stored.
        if (StoryActions.openScreenFinished == null)
        {
            base.Execute(axis);
            this.axis = axis;
            StoryActions.openScreenFinished = FinishEvent;
            if (StoryActions.openScreenEvent != null)
            {
                // The type is sent as its enum value, 1 to 3.
                StoryActions.openScreenEvent((int)openType,duration);
            }
        }
        else
        {
            Debug.Log("don't open screen twice");
        }
    }

    void FinishEvent()
    {
        axis.isSuspended = false;
        axis = null;
        StoryActions.openScreenFinished = null;

        Debug.Log("Open Finish !!!!!!!!!!!!!");
    }
}
