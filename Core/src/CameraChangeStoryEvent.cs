/*
 * Snaps the scene camera to a serialized local position and Euler rotation. It then clears the
 * Character transform, which CameraLockStoryEvent assigns a role to.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class CameraChangeStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public StoryVector3 cameraPos;
    [ProtoMember(2)]
    public StoryVector3 cameraRot;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);

        //摄像机改变位置
        SceneCamera.GetInstance().transform.localPosition = (Vector3)cameraPos;
        SceneCamera.GetInstance().transform.localEulerAngles = (Vector3)cameraRot;
		SceneCamera.GetInstance().Character = null;
    }
}
