/*
 * Shakes the model of each resolved target through ShakeManager with the configured duration,
 * amplitude, count and attenuation. The event finishes at once without waiting for the shakes.
 * Targets in a death state or with shake immunity from buffs are skipped. When a shake ends,
 * DoneHandler puts that model back at its parent's local origin.
 */
using UnityEngine;
using Core.Manager;
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.RoleShakeEvent)]
public class RoleShakeEvent : RequiredTargetEvent
{
    public RoleShakeEvent() : base() 
    { 
    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        
        float ShakeDuration = (float)GetProperty("ShakeDuration");
        int ShakeTimes = (int)GetProperty("ShakeTimes");
        float AttenuationRate = (float)GetProperty("AttenuationRate");
        Vector3 amplitude = (Vector3)GetProperty("Amplitude");

        // targets is resolved again on each access in this loop, including the index reads below.
        for (int i = 0; i < this.targets.Count; ++i)
        {
            Entity ent = this.targets[i];
            // Dead and knocked-down entities are not shaken.
            if (ent.GetState() == RoleAnimationState.Death_KnockDown || ent.GetState() == RoleAnimationState.Death_Normal)
                continue;
            if (ent.buffProperties.immuneShake)
            {
                continue;
            }
            // The model object is passed both as the shake subject and as the callback argument,
            // so DoneHandler knows which model to reset.
            ShakeManager.Instance.Shake(this.targets[i].ModelGameObject, ShakeDuration, amplitude, ShakeTimes, AttenuationRate,
                            DoneHandler, targets[i].ModelGameObject);
        }
        this.SetDone();
    }

    private void DoneHandler(object ob)
    {
        GameObject model = ob as GameObject;
        if (model != null)
        {
            // Clears any displacement left by the shake by snapping the model to zero local
            // offset.
            model.transform.localPosition = Vector3.zero;
        }
    }

    protected override void InitParams()
    {
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();

        DefineProperty("Amplitude", typeof(Vector3), default(Vector3));
        DefineProperty("ShakeDuration", typeof(float), 0f);
        DefineProperty("ShakeTimes", typeof(int), 0);
        DefineProperty("AttenuationRate", typeof(float), 0f);
    }
}
