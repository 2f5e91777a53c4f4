/*
 * Skill event that hides the entity for the Duration property, measured in real seconds since
 * startup. SetDone, Stop, Reset and Dispose all call ResetShaders, so the entity is made visible
 * again on each of these exits.
 */
using UnityEngine;
using System.Collections.Generic;

[EventTypeDeclare(SkillEventTypeDefine.AutoHideEvent)]
public class AutoHideEvent : LogicEvent {
    private float startTime ;
    private float duration;
    private Dictionary<Material,Shader> oldShaderDic = new Dictionary<Material,Shader>();
    public AutoHideEvent()
        : base() {

    }
    public override void StartEvent(BaseEvent parent) {
        base.StartEvent(parent);
        duration= (float)GetProperty("Duration");
        startTime = Time.realtimeSinceStartup;
        item.SetVisible(false);
    }

    public override void Update(float deltaTime) {
        base.Update(deltaTime);
        // Uses real time instead of deltaTime, so the deltaTime passed in does not change the hide
        // length. With the default Duration 0, the event ends on its first Update.
        if (Time.realtimeSinceStartup - startTime >= duration) {
            SetDone();
        }
    }

    /// <summary>
    /// Can run more than once for one event, for example when Stop is followed by SetDone.
    /// </summary>
    public void ResetShaders() { 
        item.SetVisible(true);
    }

    public override void Reset() {
        base.Reset();
        ResetShaders();
    }

    public override void Stop() {
        base.Stop();
        ResetShaders();
    }

    public override void SetDone() {
        base.SetDone();
        ResetShaders();
    }

    public override void Dispose() {
        base.Dispose();
        ResetShaders();
    }

    #region
    protected override void InitProperties() {
        base.InitProperties();
        DefineProperty("Duration", typeof(float), 0f);
    }
    #endregion
}
