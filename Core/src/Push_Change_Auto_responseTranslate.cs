/// <summary>
/// Sends the is_auto flag of an auto-mode push message to a Lua function as one named value, and
/// target must be set before Execute is called.
/// </summary>
public class Push_Change_Auto_responseTranslate : ResponseTranslate
	{
		public PBMessage.Push_Change_Auto_response target;

		public Push_Change_Auto_responseTranslate()
		{
		}

		public Push_Change_Auto_responseTranslate(PBMessage.Push_Change_Auto_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Push_Change_Auto_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("is_auto", target.is_auto, commandFunc);
		}
	}
