/// <summary>
/// Behavior of type None that starts out already ended when constructed.
/// </summary>
public class AIBehaviorEmpty : IBehavior
{
	public AIBehaviorEmpty() : base(AIBehaviorType.None)
	{
		base.StateEnd = true;
	}
}
