/*
 * Holds movement settings for three modes chosen by type: moving to a destination over a duration
 * with direction and height curves, moving along a direction at a speed, and following a target
 * with speed, turn speed and optional height tracking.
 */
using UnityEngine;
public class MoveToVo
{
    public MoveToType type;
    //一、按目的地移动相关参数
    public Vector3 positionMove_OffPosition = new Vector3();
    public float positionMove_Duration = 0f;
    public float positionMove_YDistance = 0f;
    //1.1按指定方向移动相关参数
    public AnimationCurve positionMove_DirecitonCurve = new AnimationCurve();
    public AnimationCurve positionMove_YCurve = new AnimationCurve();
    //二、按方向移动相关参数
    public Vector3 directionMove_OffPosition = new Vector3();
    public float directionMove_Speed = 0.1f;
    public float directionMove_Duration = 0f;
    //三、按目标位置移动相关参数
    public Vector3 followTarget_OffPosition = new Vector3();
    public float followTarget_Speed = 0.1f;
    public float followTarget_AngleSpeed = 0.1f;
    public bool followTarget_FollowY = false;
    public float followTarget_Duration = 0f;
}
