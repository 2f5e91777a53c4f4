/*
 * Walks the owner to within a distance of a target; pas[0] is the target and pas[1] the float
 * distance. The step ends on any move result, or immediately if the owner cannot move.
 */
using Fight.Core;

public class AIBehaviorNearToTarget : IBehavior
{
	private Entity m_target;

	private float m_distance;

	public AIBehaviorNearToTarget() : base(AIBehaviorType.NearToTarget)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		this.m_target = (Entity)pas[0];
		this.m_distance = (float)pas[1];
		if (this.m_owner.CanMove)
		{
			this.m_owner.NearTo(this.m_target, this.m_distance, delegate(Entity en, MoveResult ret, object p)
			{
				base.StateEnd = true;
			}, null);
		}
		else
		{
			base.StateEnd = true;
		}
		return true;
	}
}
