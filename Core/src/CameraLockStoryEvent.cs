/*
 * Locks the scene camera onto the event's role. With duration 0, the role's transform becomes the
 * camera's Character at once. Otherwise the camera first glides from its current position to the
 * role's position plus the camera's offPosition, and Character is set only when the glide ends.
 */
using UnityEngine;
using Fight.Core;
using ProtoBuf;

[ProtoContract]
public class CameraLockStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;

    private Transform target;
    private Vector3 from;
    private Vector3 to;
    private float timePoint;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        var sceneItem = StoryUtility.GetEntity(belongRoleId);
        if (sceneItem)
        {
            target = sceneItem.transform;

            var camera = SceneCamera.GetInstance();
            if (duration == 0)
            {
				camera.Character = sceneItem.transform;
            }
            else {
                camera.Character = null; //重置相机朝向角度

                timePoint = Time.time;
                from = camera.transform.position;
                to = sceneItem.transform.position + camera.offPosition;
                Singleton<StoryManager>.instance.updateAction += Update;
            }
        }
        else {
            Debug.LogError("CameraLockStoryEvent can't find belongObj by belongRoleId " + belongRoleId);
        }
    }

    void Update()
    {
        // Timed from Time.time: with duration 2, one second in gives rate 0.5, which is halfway.
        // Vector3.Lerp clamps rates above 1, so the last frame lands exactly on to.
        var rate = (Time.time - timePoint) / duration;
        SceneCamera.GetInstance().transform.position = Vector3.Lerp(from, to, rate);
        if (rate >= 1) {
            Singleton<StoryManager>.instance.updateAction -= Update;
            SceneCamera.GetInstance().Character = target;
            target = null;
        }
    }
}
