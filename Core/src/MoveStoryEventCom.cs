/*
 * Moves the Entity on the same GameObject by per-axis displacements over a set time, each shaped
 * by an AnimationCurve. SetData arms the move and records the start time. Each Update turns
 * elapsed time into a rate from 0 to 1 and asks three SeTranslateCurve objects for the distance
 * since the previous frame, then adds it to the entity's position. When the rate reaches 1, the
 * entity returns to Stand, a position update may be sent, and the component destroys itself.
 */
using UnityEngine;

/*
 * 角色移动事件 集成类
 * 绑定角色组件上
 */
public class MoveStoryEventCom : MonoBehaviour
{

    //整个时长
    private float duration;
    //xyz方向位移
    private SeTranslateCurve xTransCurve = new SeTranslateCurve();
    private SeTranslateCurve yTransCurve = new SeTranslateCurve();
    private SeTranslateCurve zTransCurve = new SeTranslateCurve();

    //运行开关 起始时间
    private bool isStart;
    private float startTimePoint;
    private Fight.Core.Entity item;
    //压入数据
    public void SetData(float duration, Vector3 incVector3, AnimationCurve curve)
    {
        SetData(duration, incVector3.x, curve, incVector3.y, curve, incVector3.z, curve);
    }

    public void SetData(float duration,
        float xInc, AnimationCurve xCurve,
        float yInc, AnimationCurve yCurve,
        float zInc, AnimationCurve zCurve)
    {
        // A zero or negative duration leaves isStart false, so Update does nothing and the
        // component stays attached.
        if (duration <= 0)
        {
            Debug.LogError("duration can't be zero or negative");
            return;
        }

        this.duration = duration;
        startTimePoint = Time.time;

        xTransCurve.SetAnimationCurve(xCurve, xInc);
        yTransCurve.SetAnimationCurve(yCurve, yInc);
        zTransCurve.SetAnimationCurve(zCurve, zInc);

        isStart = true;
        item = this.gameObject.GetComponent<Fight.Core.Entity>();
    }

    //自身位移
    void Update()
    {
        if (isStart)
        {
            float deltaTime = Time.time - startTimePoint;
            // Duration 2 with 0.5 s elapsed gives rate 0.25.
            float rate = deltaTime / duration;

            float xVal = xTransCurve.EvaluateUpdate(rate);
            float yVal = yTransCurve.EvaluateUpdate(rate);
            float zVal = zTransCurve.EvaluateUpdate(rate);

            Vector3 srcPosition = item.Position;
            // Only the x and z increments are applied; yVal is computed, but the height comes from
            // srcPosition.
            Vector3 incPosition = srcPosition + new Vector3(xVal, 0, zVal);
            item.StopMove();
            item.isUpdatePosition = false;
            item.SetPosition(incPosition, ChangePositionType.None, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);

            //剩余距离短 结束当前操作 
            if (rate >= 1)
            {
                isStart = false;
                
                var storyEntity = this.gameObject.GetComponent<StoryEntity>();
                if (null != storyEntity)
                {
                    storyEntity.ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
                }
                       
                if(this.gameObject.GetComponent<Fight.Core.Entity>() != null)
                {
                    this.gameObject.GetComponent<Fight.Core.Entity>().ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
                }

                //如果是玩家则发送走动消息
                if (null != this.gameObject.GetComponent<Fight.Core.Entity>())
                {
                    var data = this.gameObject.GetComponent<Fight.Core.Entity>().GetItemVo();
                    // Only entities whose guid differs from LevelId report their final position.
                    if (data.LevelId != data.guid)
                    {
                        var msg = new PBMessage.Update_position_request();
                        var msginfo = new PBMessage.SceneSpriteMove();
                        msginfo.id = data.guid;
                        msginfo.face = 0;//face暂时先传0
                        // Positions go out in hundredths, truncated toward zero: x 12.345 becomes
                        // 1234. World z is sent as y.
                        msginfo.x = (int)(transform.position.x * 100);
                        msginfo.y = (int)(transform.position.z * 100);
                        msg.infos = msginfo;
                        msg.islind = 0;
                        Core.Manager.ISingleton<Core.Manager.ProtocolManager>.Instance.SendRequest(MessageCode.Update_position, msg);
                    }
                }
                

                // Destroy(this) removes only this component, so a later move event can add a new
                // one.
                Destroy(this);
            }
        }
    }
}
