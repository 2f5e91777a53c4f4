/*
 * Behavior that ends as soon as it is reset and does nothing else.
 */
using Fight.Core;

public class AIBehaviorNone : IBehavior
{
	public AIBehaviorNone() : base(AIBehaviorType.None)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		base.StateEnd = true;
		return true;
	}
}
