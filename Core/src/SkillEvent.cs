/*
 * Carries a SkillId property; starting it only runs the base start, and it does not finish itself
 * here.
 */
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.SkillEvent)]
public class SkillEvent : LogicEvent
{
	public SkillEvent()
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
        DefineProperty("SkillId", typeof(int), 0);
	}
}
