/*
 * Moves the owner away from a target for a set number of real-time seconds. Reset takes pas[0] as
 * the float duration and pas[1] as the target to flee from. It ends at once if the owner cannot
 * move. At most once per second, OnUpdate aims the owner away from the target and issues a new
 * move.
 */
using Fight.Core;
using UnityEngine;

public class AIBehaviorEscape : IBehavior
{
	private Vector3 m_runDir = Vector3.zero;

	private float escapeTime;

	private Entity target;

	private float startTime;

	private float m_lastCheckTime;

	public AIBehaviorEscape() : base(AIBehaviorType.RunBackwards)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		this.escapeTime = (float)pas[0];
		this.target = (Entity)pas[1];
		this.startTime = Time.realtimeSinceStartup;
		// The run direction points from the target to the owner, so moving along it increases
		// their distance.
		this.m_runDir = (this.m_owner.Position - this.target.Position).normalized;
		if (!this.m_owner.CanMove)
		{
			base.StateEnd = true;
			return false;
		}
		return true;
	}

	public override void OnUpdate()
	{
		if (Time.realtimeSinceStartup - this.startTime >= this.escapeTime)
		{
			base.StateEnd = true;
			return;
		}
		if (Time.realtimeSinceStartup - this.m_lastCheckTime > 1f)
		{
			this.m_lastCheckTime = Time.realtimeSinceStartup;
			this.m_runDir = (this.m_owner.Position - this.target.Position).normalized;
			// The goal is one second of travel away: for example, a speed of 3 puts it 3 units
			// from the owner.
			Vector3 goal = this.m_owner.Position + this.m_runDir * this.m_owner.GetSpeed() * 1f;
			if (!SceneRoot.Instance.CanEnter(goal))
			{
				Vector3 candidate = goal;
				int tries = 0;
				// Tries headings offset by 0, 10, 20 … 350 degrees from the owner's yaw, 36 in
				// all. Each candidate lies speed × escapeTime away. The loop stops at the first
				// enterable point, or keeps the last candidate if none is enterable.
				do
				{
					candidate = this.m_owner.Position + Quaternion.Euler(0f, this.m_owner.transform.eulerAngles.y + tries * 10f, 0f) * this.m_runDir * this.m_owner.GetSpeed() * this.escapeTime;
					tries++;
				}
				while (!SceneRoot.Instance.CanEnter(candidate) && tries < 36);
				goal = candidate;
			}
			this.m_owner.MoveTo(goal, delegate(Entity obj, MoveResult ret, object param)
			{
			}, null, false);
		}
	}
}
