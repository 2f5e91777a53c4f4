/*
 * Moves the scene camera so that its focus point lands on targetPosition. With duration 0 the move
 * is instant; otherwise it is a linear interpolation over duration seconds, driven by
 * StoryManager's per-frame action.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract]
public class CameraLocationStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public float duration;//运动时间

    [ProtoMember(3)]
    public StoryVector3 targetPosition;//目标位置

    private float passTime;
    private Vector3 startPos;
    private Vector3 resultPos;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        if (SceneCamera.GetInstance() != null)
        {
            SceneCamera camera = SceneCamera.GetInstance();
            // The focus point is the followed Character's position when there is one, otherwise
            // the last location this event stored. The camera shifts by the same offset: focus
            // (0,0,0), camera (0,10,-10) and target (5,0,0) give resultPos (5,10,-10).
            var cameraPos = camera.Character == null ? camera.locationPos : camera.Character.position;

            var offsetPos = (Vector3)(targetPosition) - cameraPos;

            //计算出相应的位置
            resultPos = camera.transform.position + offsetPos;
            // Storing the target gives the next location event its starting focus once Character
            // is cleared.
            camera.locationPos = (Vector3)targetPosition;

            //去除相机跟随
            camera.Character = null;

            if (duration == 0)
            {
                camera.transform.position = resultPos;
            }
            else {
                passTime = 0;
                startPos = camera.transform.position;
                Singleton<StoryManager>.instance.updateAction += Update;
            }
        }
        else {
            Debug.LogError("SceneCamera is null");
        }
    }

    void Update()
    {
        passTime += Time.deltaTime;
        var rate = passTime / duration;
        SceneCamera.GetInstance().transform.position = Vector3.Lerp(startPos, resultPos,rate);
        if (rate >= 1) {
            Singleton<StoryManager>.instance.updateAction -= Update;
        }
    }
}
