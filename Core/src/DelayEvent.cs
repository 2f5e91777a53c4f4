/*
 * Waits for a set time, then finishes. Each Update adds its delta to a counter and marks the event
 * done once the total reaches the Time property. Time 0.5 with 0.2 second frames finishes on the
 * third update, at 0.6. Even Time 0 waits for the first Update.
 */
using Fight.Core;
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.DelayEvent)]
public class DelayEvent : LogicEvent
{
	private float m_time;

	private float m_startTime;

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		m_time = (float)GetProperty("Time");
		m_startTime = 0f;
	}

	public override void Update(float delta)
	{
		base.Update(delta);
		m_startTime += delta;
		if (m_startTime >= m_time)
		{
			SetDone();
		}
	}

	protected override void InitParams()
	{
		base.InitParams();
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("Time", typeof(float), 0f);
	}
}
