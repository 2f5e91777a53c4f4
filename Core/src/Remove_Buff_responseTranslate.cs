/*
 * Sends a buff removal message to a Lua function. The id goes first as a named value, then the
 * remBuffs integer list bracketed by list markers with each element unnamed, and a null list sends
 * only the id.
 */
using System;

public class Remove_Buff_responseTranslate : ResponseTranslate
	{
		public PBMessage.Remove_Buff_response target;

		public Remove_Buff_responseTranslate()
		{
		}

		public Remove_Buff_responseTranslate(PBMessage.Remove_Buff_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Remove_Buff_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			ExecuteValueType("id", target.id, commandFunc);
			if (target.remBuffs != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "remBuffs");
				for (int i = 0; i < target.remBuffs.Count; i++)
				{
					Int32 val = target.remBuffs[i];
					ExecuteValueType(string.Empty, val, commandFunc);
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "remBuffs");
			}
		}
	}
