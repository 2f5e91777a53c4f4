/// <summary>
/// Sends the sender fields, the claim records list, and then four counters.
/// </summary>
public class Red_Bag_Info_responseTranslate : ResponseTranslate
	{
		public PBMessage.Red_Bag_Info_response target;

		public Red_Bag_Info_responseTranslate()
		{
		}

		public Red_Bag_Info_responseTranslate(PBMessage.Red_Bag_Info_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Red_Bag_Info_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// The sender fields are sent first at the top level, before the items list, so the
			// script gets them outside any record.
			ExecuteValueType("id", target.id, commandFunc);
			ExecuteValueType("itemId", target.itemId, commandFunc);
			ExecuteValueType("send_id", target.send_id, commandFunc);
			ExecuteValueType("send_job", target.send_job, commandFunc);
			ExecuteValueType("send_vip", target.send_vip, commandFunc);
			ExecuteValueType("send_level", target.send_level, commandFunc);
			// A null sender name is left out, not sent as an empty string.
			if (target.send_name != null)
			{
				ExecuteValueType("send_name", target.send_name, commandFunc);
			}
			// A null items list sends nothing for it. An empty one sends only the opening and
			// closing list markers.
			if (target.items != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "items");
				for (int i = 0; i < target.items.Count; i++)
				{
					PBMessage.PBRedBagItem val = target.items[i];
					// Null claim records are skipped, so fewer than items.Count records may
					// arrive.
					if(val != null)
					{
						ParsePBRedBagItemObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "items");
			}
			// The four counters come after the list is closed, so they are top-level values again.
			ExecuteValueType("reset", target.reset, commandFunc);
			ExecuteValueType("status", target.status, commandFunc);
			ExecuteValueType("num", target.num, commandFunc);
			ExecuteValueType("times", target.times, commandFunc);
		}
	    /// <summary>
	    /// Each claim record leaves out "name" when it is null, so its field count can vary.
	    /// </summary>
	    private void ParsePBRedBagItemObj(PBMessage.PBRedBagItem obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			// The empty name from the caller opens and closes each claim record, which marks it as
			// a list element.
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("role_id", obj.role_id, commandFunc);
			ExecuteValueType("job", obj.job, commandFunc);
			ExecuteValueType("vip", obj.vip, commandFunc);
			ExecuteValueType("level", obj.level, commandFunc);
			if (obj.name != null)
			{
				ExecuteValueType("name", obj.name, commandFunc);
			}
			ExecuteValueType("time", obj.time, commandFunc);
			ExecuteValueType("num", obj.num, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	/// <summary>
	/// Sends one red bag record named "bags", then "times", which is sent even when no bag is
	/// present.
	/// </summary>
	public class Red_Bag_Push_responseTranslate : ResponseTranslate
	{
		/// <summary>
		/// The constructor or SetTarget sets this field. Execute reads target.bags at once without
		/// checking target.
		/// </summary>
		public PBMessage.Red_Bag_Push_response target;

		public Red_Bag_Push_responseTranslate()
		{
		}

		public Red_Bag_Push_responseTranslate(PBMessage.Red_Bag_Push_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Red_Bag_Push_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// A null bags record sends no markers at all, so the script receives only times.
			if (target.bags != null)
			{
				// Unlike a list element, this single record carries the name bags on both its
				// opening and closing markers.
				ParsePBRedBagObj(target.bags, "bags", commandFunc);
			}
			ExecuteValueType("times", target.times, commandFunc);
		}
	    /// <summary>
	    /// The layout matches a claim record up to level and name, then adds id, itemId and
	    /// is_first. Name is left out when it is null.
	    /// </summary>
	    private void ParsePBRedBagObj(PBMessage.PBRedBag obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("role_id", obj.role_id, commandFunc);
			ExecuteValueType("job", obj.job, commandFunc);
			ExecuteValueType("vip", obj.vip, commandFunc);
			ExecuteValueType("level", obj.level, commandFunc);
			if (obj.name != null)
			{
				ExecuteValueType("name", obj.name, commandFunc);
			}
			ExecuteValueType("id", obj.id, commandFunc);
			ExecuteValueType("itemId", obj.itemId, commandFunc);
			ExecuteValueType("is_first", obj.is_first, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
