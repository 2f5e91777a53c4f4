/*
 * Sends a king fight info response to a Lua callback. Execute emits total_score and
 * enemy_total_score, then a "scores" list of PBString64 entries, then a "camp_info" list of
 * PBPair64 entries. Each list is skipped entirely when null. Every non-null entry becomes its own
 * message block, built by the matching parser.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_King_Fight_Info_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_King_Fight_Info_response target;
	
public Guild_Battle_King_Fight_Info_responseTranslate(PBMessage.Guild_Battle_King_Fight_Info_response target)
{
	this.target = target;
}

public Guild_Battle_King_Fight_Info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	this.target = target as PBMessage.Guild_Battle_King_Fight_Info_response;
}

public override void Execute(LuaFunction commandFunc)
{
				ExecuteValueType("total_score", target.total_score, commandFunc);
				ExecuteValueType("enemy_total_score", target.enemy_total_score, commandFunc);
	// The two lists are handled independently, so a null scores still lets camp_info be sent after
	// the totals.
	if(target.scores != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "scores");
		
		for(int i=0;i<target.scores.Count;++i)
		{
			PBMessage.PBString64 item = target.scores[i];
			if(item != null)
			{
				ParsePBString64Obj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"scores");
	}
	if(target.camp_info != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "camp_info");
		
		for(int i=0;i<target.camp_info.Count;++i)
		{
			PBMessage.PBPair64 item = target.camp_info[i];
			if(item != null)
			{
				ParsePBPair64Obj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"camp_info");
	}
}

		/// <summary>
		/// A scores entry sends key and value, and sends name between them only when it is
		/// non-null.
		/// </summary>
		private void ParsePBString64Obj(PBMessage.PBString64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("key", obj.key, commandFunc);
	if(obj.name != null)
	{
				ExecuteValueType("name", obj.name, commandFunc);
	}
				ExecuteValueType("value", obj.value, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// A pair entry sends exactly key and then value, with no null checks.
		/// </summary>
		private void ParsePBPair64Obj(PBMessage.PBPair64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("key", obj.key, commandFunc);
				ExecuteValueType("value", obj.value, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
