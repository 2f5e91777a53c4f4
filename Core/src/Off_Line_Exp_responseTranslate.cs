/// <summary>
/// Sends the single time field of an offline experience message to a Lua function through the
/// inherited ExecuteValueType, once target has been set.
/// </summary>
public class Off_Line_Exp_responseTranslate : ResponseTranslate
	{
		public PBMessage.Off_Line_Exp_response target;

		public Off_Line_Exp_responseTranslate()
		{
		}

		public Off_Line_Exp_responseTranslate(PBMessage.Off_Line_Exp_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Off_Line_Exp_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("time", target.time, commandFunc);
		}
	}
