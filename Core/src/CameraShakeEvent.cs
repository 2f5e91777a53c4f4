/*
 * Shakes the scene camera when a skill event concerns the main role, and stays active until the
 * shake completes. StartEvent reads the shake settings, decides by ShakeTargetType whether the
 * main role is involved, and either starts a shake whose completion callback ends the event or
 * ends at once. Reset, Stop, Clear and Dispose all cancel the running shake and end the event.
 */
using ThinksquirrelSoftware.Utilities;
using UnityEngine;
using Core.Manager;
using Fight.Core;

/// <summary>
/// 摄像机抖动事件
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.CameraShakeEvent)]
public class CameraShakeEvent : RequiredTargetEvent
{

    public CameraShakeEvent()
        : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        int NumberOfShakes = (int)GetProperty("NumberOfShakes");
        Vector3 ShakeAmount = (Vector3)GetProperty("ShakeAmount");
        Vector3 RotationAmount = (Vector3)GetProperty("RotationAmount");
        float ShakeDistance = (float)GetProperty("ShakeDistance");
        float ShakeSpeed = (float)GetProperty("ShakeSpeed");
        float ShakeDecay = (float)GetProperty("ShakeDecay");
        ShakeTargetType type = (ShakeTargetType)((int)GetProperty("ShakeTargetType"));
        float radius = (float)GetProperty("ShakeRadius");

        GameObject obj = SceneCamera.GetInstance().transform.gameObject;
        bool isCameraTarget = false;     //是否是摄像机的目标
        if (type == ShakeTargetType.Target)
        {
            // In Target mode the camera shakes if the main role is the caster, the caster's owner,
            // or any of the targets.
            isCameraTarget = item == ISingleton<EntityManager>.Instance.mainRole || item.owner == ISingleton<EntityManager>.Instance.mainRole;
            if (!isCameraTarget)
            {
                for (int i = 0; i < targets.Count; i++)
                {
                    if (targets[i] == ISingleton<EntityManager>.Instance.mainRole)
                    {
                        isCameraTarget = true;
                        break;
                    }
                }
            }
        }
        else
        {
            // In the other mode the caster must be within ShakeRadius of the main role, for
            // example distance 4 against radius 5, and be its enemy, the main role itself, or
            // owned by it.
            Vector3 point = item.Position;
            float distance = Vector3.Distance(point, ISingleton<EntityManager>.Instance.mainRole.Position);
            if (distance <= radius)
            {
                if (ISingleton<EntityManager>.Instance.mainRole.getRelation(item) == GlobeDefine.Role_Relation.ENEMY ||
                    ISingleton<EntityManager>.Instance.mainRole == item ||
                    ISingleton<EntityManager>.Instance.mainRole == item.owner)
                {
                    isCameraTarget = true;
                }
            }
        }


        if (isCameraTarget)
        {
            // Cancelling first stops an earlier shake so only this one runs; the callback keeps
            // the event open until shaking ends.
            CameraShake.CancelShake();
            CameraShake.Shake(NumberOfShakes, ShakeAmount, RotationAmount, ShakeDistance, ShakeSpeed, ShakeDecay, 1.0f, true, () =>
            {
                SetDone();
            });
        }
        else
        {
            SetDone();
        }
    }

    public override void Reset()
    {
        base.Reset();
        CameraShake.CancelShake();
        SetDone();
    }

    /// <summary>
    /// Stop does not call base.Stop; it cancels the shake and ends the event directly.
    /// </summary>
    public override void Stop()
    {
        CameraShake.CancelShake();
        SetDone();
    }

    public override void Clear()
    {
        // Clear and Dispose both go through Reset, so the shake is cancelled before base teardown.
        Reset();
        base.Clear();
    }

    public override void Dispose()
    {
        Reset();
        base.Dispose();
    }

    protected override void InitParams()
    {
        base.InitParams();
    }


    /**
     * 定义事件的属性
     * */
    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("NumberOfShakes", typeof(int), new int());
        DefineProperty("ShakeAmount", typeof(Vector3), new Vector3());
        DefineProperty("RotationAmount", typeof(Vector3), new Vector3());
        DefineProperty("ShakeDistance", typeof(float), new float());
        DefineProperty("ShakeSpeed", typeof(float), new float());
        DefineProperty("ShakeDecay", typeof(float), new float());
        DefineProperty("ShakeTargetType", typeof(ShakeTargetType), ShakeTargetType.Target);
        DefineProperty("ShakeRadius", typeof(float), new float());
    }
}
