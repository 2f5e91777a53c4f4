/// <summary>
/// Sends the is_open flag of a reward-back info message to a Lua function as one named value, and
/// target must be set before Execute.
/// </summary>
public class Reward_Back_info_responseTranslate : ResponseTranslate
	{
		public PBMessage.Reward_Back_info_response target;

		public Reward_Back_info_responseTranslate()
		{
		}

		public Reward_Back_info_responseTranslate(PBMessage.Reward_Back_info_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Reward_Back_info_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("is_open", target.is_open, commandFunc);
		}
	}
