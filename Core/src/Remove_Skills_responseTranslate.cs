/// <summary>
/// Sends a skill removal message to a Lua function as two named values, id then remSkill, with no
/// lists or markers, and target must be set before Execute.
/// </summary>
public class Remove_Skills_responseTranslate : ResponseTranslate
	{
		public PBMessage.Remove_Skills_response target;

		public Remove_Skills_responseTranslate()
		{
		}

		public Remove_Skills_responseTranslate(PBMessage.Remove_Skills_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Remove_Skills_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("id", target.id, commandFunc);
			ExecuteValueType("remSkill", target.remSkill, commandFunc);
		}
	}
