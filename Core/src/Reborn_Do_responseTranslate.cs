/// <summary>
/// Sends one unnamed record per revived unit, in list order, with null entries skipped.
/// </summary>
public class Reborn_Do_responseTranslate : ResponseTranslate
	{
		/// <summary>
		/// The constructor or SetTarget sets this field. Execute reads it directly, with no null
		/// check of its own.
		/// </summary>
		public PBMessage.Reborn_Do_response target;

		public Reborn_Do_responseTranslate()
		{
		}

		public Reborn_Do_responseTranslate(PBMessage.Reborn_Do_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			// The as cast turns any other message type into null here instead of throwing.
			this.target = target as PBMessage.Reborn_Do_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// With a null list nothing at all is sent, not even the list markers.
			if (target.reborn != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "reborn");
				for (int i = 0; i < target.reborn.Count; i++)
				{
					PBMessage.PBReborn val = target.reborn[i];
					if(val != null)
					{
						ParsePBRebornObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "reborn");
			}
		}
	    /// <summary>
	    /// Each revived unit becomes one record with id, x, y, face and hp in that order, bracketed
	    /// by the message and end markers under the name passed in.
	    /// </summary>
	    private void ParsePBRebornObj(PBMessage.PBReborn obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("id", obj.id, commandFunc);
			ExecuteValueType("x", obj.x, commandFunc);
			ExecuteValueType("y", obj.y, commandFunc);
			ExecuteValueType("face", obj.face, commandFunc);
			ExecuteValueType("hp", obj.hp, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	/// <summary>
	/// Sends only the id.
	/// </summary>
	public class Reborn_Push_Give_Up_responseTranslate : ResponseTranslate
	{
		/// <summary>
		/// The constructor or SetTarget fills this field before Execute runs. Execute reads its id
		/// at once.
		/// </summary>
		public PBMessage.Reborn_Push_Give_Up_response target;

		public Reborn_Push_Give_Up_responseTranslate()
		{
		}

		public Reborn_Push_Give_Up_responseTranslate(PBMessage.Reborn_Push_Give_Up_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Reborn_Push_Give_Up_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// If id is null, ExecuteValueType drops it and this call sends nothing.
			ExecuteValueType("id", target.id, commandFunc);
		}
	}
	
	/// <summary>
	/// Same single-id layout as the give-up push.
	/// </summary>
	public class Reborn_Push_Other_responseTranslate : ResponseTranslate
	{
		public PBMessage.Reborn_Push_Other_response target;

		public Reborn_Push_Other_responseTranslate()
		{
		}

		public Reborn_Push_Other_responseTranslate(PBMessage.Reborn_Push_Other_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Reborn_Push_Other_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// Only one value is sent, with no record or list markers around it.
			ExecuteValueType("id", target.id, commandFunc);
		}
	}
	
	/// <summary>
	/// Sends four plain fields with no lists or optional fields.
	/// </summary>
	public class Reborn_Push_responseTranslate : ResponseTranslate
	{
		public PBMessage.Reborn_Push_response target;

		public Reborn_Push_responseTranslate()
		{
		}

		public Reborn_Push_responseTranslate(PBMessage.Reborn_Push_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Reborn_Push_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("type", target.type, commandFunc);
			ExecuteValueType("time", target.time, commandFunc);
			ExecuteValueType("free_times", target.free_times, commandFunc);
			ExecuteValueType("coin_times", target.coin_times, commandFunc);
		}
	}
