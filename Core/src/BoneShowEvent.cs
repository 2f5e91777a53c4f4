/*
 * Shows a named child of the item for Duration seconds of real time, searching under
 * item.transform rather than the model transform. If no child matches, the event finishes at once;
 * otherwise Update finishes it when elapsed real time reaches Duration.
 */
using UnityEngine;
using Fight.Core;

/// <summary>
/// 骨件显示
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.BoneShowEvent)]
public class BoneShowEvent : LogicEvent
{
    float startTime;
    float duration;
    Transform boneTransform;

    public BoneShowEvent()
        : base()
    {

    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        string assemblyName = (string)GetProperty("AssemblyUnit");
        duration = (float)GetProperty("Duration");
        startTime = Time.realtimeSinceStartup;
        // StartEvent reads both properties before the search, so Duration is set even when the
        // event ends here.
        boneTransform = UIUtility.FindChild(item.transform, assemblyName);
        if (boneTransform != null)
        {
            boneTransform.gameObject.SetActive(true);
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
        // The child is hidden again only when Duration is above zero, so a zero Duration leaves it
        // shown after the event ends on its first Update.
        if (boneTransform != null && duration > 0f)
        {
            boneTransform.gameObject.SetActive(false);
        }
    }

    public override void SetDone()
    {
        base.SetDone();
        if (boneTransform != null && duration > 0f)
        {
            boneTransform.gameObject.SetActive(false);
        }
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("AssemblyUnit", typeof(string), string.Empty);
        DefineProperty("Duration", typeof(float), 0f);
    }
}
