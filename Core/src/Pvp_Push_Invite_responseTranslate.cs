/// <summary>
/// Replays two PvP push messages into a Lua function as flat named values. The invite sends
/// role_id, name, lv, job and type, and the refusal sends the same fields without type. Neither has
/// lists or nested messages, and each class needs its target set before Execute.
/// </summary>
public class Pvp_Push_Invite_responseTranslate : ResponseTranslate
	{
		public PBMessage.Pvp_Push_Invite_response target;

		public Pvp_Push_Invite_responseTranslate()
		{
		}

		public Pvp_Push_Invite_responseTranslate(PBMessage.Pvp_Push_Invite_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Pvp_Push_Invite_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("role_id", target.role_id, commandFunc);
			// A null name is skipped, so Lua gets no name entry at all while the following fields
			// are still sent.
			if (target.name != null)
			{
				ExecuteValueType("name", target.name, commandFunc);
			}
			ExecuteValueType("lv", target.lv, commandFunc);
			ExecuteValueType("job", target.job, commandFunc);
			ExecuteValueType("type", target.type, commandFunc);
		}
	}
	
	public class Pvp_Push_Refuse_responseTranslate : ResponseTranslate
	{
		public PBMessage.Pvp_Push_Refuse_response target;

		public Pvp_Push_Refuse_responseTranslate()
		{
		}

		public Pvp_Push_Refuse_responseTranslate(PBMessage.Pvp_Push_Refuse_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Pvp_Push_Refuse_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("role_id", target.role_id, commandFunc);
			if (target.name != null)
			{
				ExecuteValueType("name", target.name, commandFunc);
			}
			ExecuteValueType("lv", target.lv, commandFunc);
			ExecuteValueType("job", target.job, commandFunc);
		}
	}
