/*
 * Walks two server messages that each carry a list of integer ids and replays them into a Lua
 * function as a sequence of calls. The sequence is a list-start marker named "ids", one unnamed
 * value per element, then a matching end marker. Each translator keeps its message in target,
 * which the constructor or SetTarget sets, and Execute must run only after target is set.
 */
using System;

public class Main_Function_Push_responseTranslate : ResponseTranslate
	{
		public PBMessage.Main_Function_Push_response target;

		public Main_Function_Push_responseTranslate()
		{
		}

		public Main_Function_Push_responseTranslate(PBMessage.Main_Function_Push_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Main_Function_Push_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// A null ids list sends nothing at all, not even markers, while an empty list sends
			// just the start and end markers.
			if (target.ids != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "ids");
				for (int i = 0; i < target.ids.Count; i++)
				{
					Int32 val = target.ids[i];
					ExecuteValueType(string.Empty, val, commandFunc);
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "ids");
			}
		}
	}
	
	public class Main_Function_responseTranslate : ResponseTranslate
	{
		public PBMessage.Main_Function_response target;

		public Main_Function_responseTranslate()
		{
		}

		public Main_Function_responseTranslate(PBMessage.Main_Function_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Main_Function_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			if (target.ids != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "ids");
				for (int i = 0; i < target.ids.Count; i++)
				{
					Int32 val = target.ids[i];
					ExecuteValueType(string.Empty, val, commandFunc);
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "ids");
			}
		}
	}
