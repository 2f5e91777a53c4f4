/*
 * Holds the owner for pas[0] seconds, counted from Reset. Time is measured with
 * realtimeSinceStartup, so time scaling has no effect on it. A zero or negative duration ends the
 * step on the first update.
 */
using Fight.Core;
using UnityEngine;

public class AIBehaviorStand : IBehavior
{
	private float m_startTime;

	private float m_standTime;

	public AIBehaviorStand() : base(AIBehaviorType.Stand)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		this.m_startTime = Time.realtimeSinceStartup;
		this.m_standTime = (float)pas[0];
		return true;
	}

	public override void OnUpdate()
	{
		if (Time.realtimeSinceStartup - this.m_startTime >= this.m_standTime)
		{
			base.StateEnd = true;
		}
	}
}
