/*
 * Disposes another event of the owning skill by name, then finishes straight away, declaring a
 * Done param that defaults to true.
 */
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.EffectDestroyEvent)]
public class EffectDestroyEvent : LogicEvent
{
	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		DestroyEvent();
		SetDone();
	}

	private void DestroyEvent()
	{
		string eventName = (string)GetProperty("EventName");
		// With no owning skill nothing is disposed, but the event still completes.
		if (m_skill != null)
		{
			m_skill.DisposeEvent(eventName);
		}
	}

	protected override void InitParams()
	{
		// Defined before the base params, so base definitions come after it.
		DefineParam(ParamType.Self, "Done", typeof(bool), true);
		base.InitParams();
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("EventName", typeof(string), string.Empty);
	}
}
