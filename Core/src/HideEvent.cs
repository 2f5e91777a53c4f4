/*
 * Hides item when started and finishes immediately.
 */
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.HideEvent)]
public class HideEvent : LogicEvent
{
	public HideEvent()
	{
	}

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		item.SetVisible(false);
		SetDone();
	}
}
