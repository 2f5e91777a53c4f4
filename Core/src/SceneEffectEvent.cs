/*
 * Declares an EffectId property for a scene effect; starting it only runs the base start, and it
 * does not mark itself done.
 */
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.SceneEffectEvent)]
public class SceneEffectEvent : LogicEvent
{
    public SceneEffectEvent()
        : base()
    { 
    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
	}

	protected override void InitParams()
	{
        base.InitParams();
	}

	protected override void InitProperties()
	{
        base.InitProperties();
        DefineProperty("EffectId", typeof(int), 0);
    }
}
