/*
 * Moves the owner straight ahead by pas[0] units along its current forward direction. The step
 * ends on any move result, or at once if movement is not allowed.
 */
using Fight.Core;
using UnityEngine;

public class AIBehaviorRunForward : IBehavior
{
	private Entity m_target;

	private float m_distance;

	public AIBehaviorRunForward() : base(AIBehaviorType.RunForwards)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		this.m_distance = (float)pas[0];
		if (this.m_owner.CanMove)
		{
			Vector3 pos = this.m_owner.Position + this.m_owner.transform.forward * this.m_distance;
			this.m_owner.MoveTo(pos, delegate(Entity en, MoveResult ret, object p)
			{
				base.StateEnd = true;
			}, null, false);
		}
		else
		{
			base.StateEnd = true;
		}
		return true;
	}
}
