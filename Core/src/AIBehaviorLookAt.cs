/*
 * Turns the owner once and finishes within Reset. Mode 1 faces the given entity, mode 2 turns 180
 * degrees about the up axis, and any other mode leaves the facing unchanged.
 */
using Fight.Core;
using UnityEngine;

public class AIBehaviorLookAt : IBehavior
{
	public AIBehaviorLookAt() : base(AIBehaviorType.LookAt)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		int mode = (int)pas[0];
		Entity entity = (Entity)pas[1];
		if (mode == 1)
		{
			this.m_owner.LookAt(entity);
		}
		else if (mode == 2)
		{
			this.m_owner.transform.Rotate(Vector3.up, 180f);
		}
		base.StateEnd = true;
		return true;
	}
}
