/// <summary>
/// Translates a money refresh message into calls on a Lua function. The items list of key/value
/// pairs is bracketed by list markers named "items", and each non-null pair is sent as an unnamed
/// message with key then value. The from value follows after the list and is sent even when items
/// is null. Execute needs target set by the constructor or SetTarget first.
/// </summary>
public class Money_Refresh_responseTranslate : ResponseTranslate
	{
		public PBMessage.Money_Refresh_response target;

		public Money_Refresh_responseTranslate()
		{
		}

		public Money_Refresh_responseTranslate(PBMessage.Money_Refresh_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Money_Refresh_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			if (target.items != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "items");
				for (int i = 0; i < target.items.Count; i++)
				{
					PBMessage.PBPair val = target.items[i];
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "items");
			}
			ExecuteValueType("from", target.from, commandFunc);
		}
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
