/*
 * Starts a screen-closing transition through the StoryActions hooks.
 * StoryActions.closeScreenFinish acts as a busy flag: it holds FinishEvent while a close runs, so
 * a second close is refused until FinishEvent clears it.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class CloseScreenStoryEvent : UncontinueStoryEvent
{
    private StoryEventAxis axis;

    public enum CloseType
    {
        /// <summary>
        /// These values reach closeScreenEvent as plain ints, so the numbers must stay fixed.
        /// </summary>
        AtOnce = 1,//立刻
        TwoSides = 2,//从两侧向中间靠近
        Rotate = 3, //随机方式旋转变化
    }

    //用枚举表明其含义
    [ProtoMember(1)]
    public CloseType closeType = CloseType.AtOnce;

    [ProtoMember(2)]
    public float duration;

    public override void Execute(StoryEventAxis axis)
    {
        if(StoryActions.closeScreenFinish == null)
        {
            base.Execute(axis);
            // The axis is stored before the callback is registered because FinishEvent reads it
            // and may run straight away.
            this.axis = axis;

            StoryActions.closeScreenFinish = FinishEvent;
            if (StoryActions.closeScreenEvent != null)
            {
                //游戏相机需要静止    
                SceneCamera.GetInstance().mainCamera.enabled = false;
                // Without a closeScreenEvent listener, FinishEvent runs at once below.
                StoryActions.closeScreenEvent((int)closeType, duration);
            }
            else
            {
                FinishEvent();
            }
        }else
        {
            Debug.Log("don't close screen twice");
        }
        
    }

    void FinishEvent()
    {
        //激活事件
        axis.isSuspended = false;
        axis = null;
        StoryActions.closeScreenFinish = null;
        //游戏相机需要激活    
        SceneCamera.GetInstance().mainCamera.enabled = true;
    }
}
