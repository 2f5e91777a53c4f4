/*
 * Hides a named child of the item's model for a set time and shows it again when the event ends.
 * StartEvent reads AssemblyUnit and Duration, finds the child under ModelTransform and deactivates
 * it, or finishes at once if no child matches. Update finishes the event once real time since
 * start reaches Duration.
 */
using UnityEngine;
using Fight.Core;

/// <summary>
/// 骨件隐藏事件
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.BoneHideEvent)]
public class BoneHideEvent : LogicEvent
{
    float startTime;
    float duration;
    Transform boneTransform;

    public BoneHideEvent() : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        string assemblyName = (string)GetProperty("AssemblyUnit");
        duration = (float)GetProperty("Duration");
        // Real time since startup is used, so the countdown ignores deltaTime and time scale; with
        // Duration 0 the first Update ends the event.
        startTime = Time.realtimeSinceStartup;
        boneTransform = UIUtility.FindChild(item.ModelTransform, assemblyName);
        if (boneTransform != null)
        {
            boneTransform.gameObject.SetActive(false);
        }
        else
        {
            SetDone();
        }
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);
        if (Time.realtimeSinceStartup - startTime >= duration)
        {
            SetDone();
        }
    }

    public override void Stop()
    {
        base.Stop();
        if (boneTransform != null)
        {
            boneTransform.gameObject.SetActive(true);
        }
    }

    public override void SetDone()
    {
        base.SetDone();
        // Both SetDone and Stop reactivate the bone, so it reappears however the event ends.
        if (boneTransform != null)
        {
            boneTransform.gameObject.SetActive(true);
        }
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("AssemblyUnit", typeof(string), string.Empty);
        DefineProperty("Duration", typeof(float), 0f);
    }
}
