/// <summary>
/// Turns a rank lookup message into calls on a Lua function. The no1 list is bracketed by list
/// markers, and each non-null entry is sent as an unnamed message holding key, name and value.
/// target must be set before Execute.
/// </summary>
public class Personal_Boss_Look_Rank_responseTranslate : ResponseTranslate
	{
		public PBMessage.Personal_Boss_Look_Rank_response target;

		public Personal_Boss_Look_Rank_responseTranslate()
		{
		}

		public Personal_Boss_Look_Rank_responseTranslate(PBMessage.Personal_Boss_Look_Rank_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Personal_Boss_Look_Rank_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			if (target.no1 != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "no1");
				for (int i = 0; i < target.no1.Count; i++)
				{
					PBMessage.PBString val = target.no1[i];
					if(val != null)
					{
						ParsePBStringObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "no1");
			}
		}
	    private void ParsePBStringObj(PBMessage.PBString obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			// A null name is left out rather than sent, so that entry's message holds only key and
			// value.
			if (obj.name != null)
			{
				ExecuteValueType("name", obj.name, commandFunc);
			}
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
