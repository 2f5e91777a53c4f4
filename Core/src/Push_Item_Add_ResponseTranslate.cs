/// <summary>
/// Sends the added items as key/value records, then "type", which is sent even when the list is
/// null.
/// </summary>
public class Push_Item_Add_ResponseTranslate : ResponseTranslate
	{
		public PBMessage.Push_Item_Add_Response target;

		public Push_Item_Add_ResponseTranslate()
		{
		}

		public Push_Item_Add_ResponseTranslate(PBMessage.Push_Item_Add_Response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Push_Item_Add_Response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// A null list skips the list markers. An empty list still sends the opening and
			// closing markers, so the script sees an empty list.
			if (target.item != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "item");
				for (int i = 0; i < target.item.Count; i++)
				{
					PBMessage.PBPair val = target.item[i];
					// Null entries are skipped, so fewer records than item.Count can reach the
					// script.
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "item");
			}
			ExecuteValueType("type", target.type, commandFunc);
		}
	    /// <summary>
	    /// Brackets one pair as a record, with the given name on both the message and end markers,
	    /// and key sent before value.
	    /// </summary>
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
