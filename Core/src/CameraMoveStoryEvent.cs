/*
 * Moves the scene camera by serialized x, y and z distances over duration seconds, each axis
 * shaped by its own curve. Execute clears the camera's Character and adds a MoveStoryEventCom to
 * the camera object. That component then applies the per-frame increments from the curves.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class CameraMoveStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;//运动时间 

    [ProtoMember(2)]
    public float xDistance;
    /// <summary>
    /// Private fields with a ProtoMember tag are still serialized. The plain AnimationCurve fields
    /// beside them are not; they only cache the converted curves.
    /// </summary>
    [ProtoMember(3)]
    private StoryAnimCurve xStoryAnimCurve;
    private AnimationCurve xAnimCurve;

    [ProtoMember(4)]
    public float yDistance;
    [ProtoMember(5)]
    private StoryAnimCurve yStoryAnimCurve;
    private AnimationCurve yAnimCurve;

    [ProtoMember(6)]
    public float zDistance;
    [ProtoMember(7)]
    private StoryAnimCurve zStoryAnimCurve;
    private AnimationCurve zAnimCurve;

    //没有的情况下
    public AnimationCurve XAnimCurve
    {
        // Built lazily on first read. A serialized curve is converted to an AnimationCurve;
        // without one, a straight line from (0,0) to (1,1) spreads the distance evenly. The result
        // is cached, and the setter replaces it.
        get
        {
            if (xAnimCurve == null)
            {
                if (xStoryAnimCurve == null)
                {
                    xAnimCurve = AnimationCurve.Linear(0, 0, 1, 1);
                }
                else
                {
                    xAnimCurve = xStoryAnimCurve;
                }
            }
            return xAnimCurve;
        }
        set
        {
            xAnimCurve = value;
        }
    }

    public AnimationCurve YAnimCurve
    {
        get
        {
            if (yAnimCurve == null)
            {
                if (yStoryAnimCurve == null)
                {
                    yAnimCurve = AnimationCurve.Linear(0, 0, 1, 1);
                }
                else
                {
                    yAnimCurve = yStoryAnimCurve;
                }
            }
            return yAnimCurve;
        }
        set
        {
            yAnimCurve = value;
        }
    }

    public AnimationCurve ZAnimCurve
    {
        get
        {
            if (zAnimCurve == null)
            {
                if (zStoryAnimCurve == null)
                {
                    zAnimCurve = AnimationCurve.Linear(0, 0, 1, 1);
                }
                else
                {
                    zAnimCurve = zStoryAnimCurve;
                }
            }
            return zAnimCurve;
        }
        set
        {
            zAnimCurve = value;
        }
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        //赋予自己char赋值状态    摄像机脱离自动跟蹤
        SceneCamera.GetInstance().Character = null;

        // Each execution adds a fresh MoveStoryEventCom, which removes itself when its move
        // finishes.
        var moveCom = SceneCamera.GetInstance().gameObject.AddComponent<MoveStoryEventCom>();
        moveCom.SetData(duration, xDistance, XAnimCurve, yDistance, YAnimCurve, zDistance, ZAnimCurve);
    }

}
