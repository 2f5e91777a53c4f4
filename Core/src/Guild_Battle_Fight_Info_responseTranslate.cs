/*
 * Feeds a battle fight info response to a Lua callback. Execute brackets the "info" list with list
 * and end markers and hands each non-null camp entry to ParsePBGuildBattleCampInfoObj, which emits
 * one message block of field values.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_Fight_Info_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_Fight_Info_response target;
	
public Guild_Battle_Fight_Info_responseTranslate(PBMessage.Guild_Battle_Fight_Info_response target)
{
	this.target = target;
}

public Guild_Battle_Fight_Info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	// The as cast leaves target null when given any other type, and Execute needs a non-null
	// target.
	this.target = target as PBMessage.Guild_Battle_Fight_Info_response;
}

public override void Execute(LuaFunction commandFunc)
{
	if(target.info != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "info");
		
		for(int i=0;i<target.info.Count;++i)
		{
			PBMessage.PBGuildBattleCampInfo item = target.info[i];
			if(item != null)
			{
				ParsePBGuildBattleCampInfoObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"info");
	}
}

		private void ParsePBGuildBattleCampInfoObj(PBMessage.PBGuildBattleCampInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("id", obj.id, commandFunc);
	// Only name is guarded; a null name drops that one value, while the other five fields are
	// still sent in the same order.
	if(obj.name != null)
	{
				ExecuteValueType("name", obj.name, commandFunc);
	}
				ExecuteValueType("job", obj.job, commandFunc);
				ExecuteValueType("camp", obj.camp, commandFunc);
				ExecuteValueType("kill_num", obj.kill_num, commandFunc);
				ExecuteValueType("dead_num", obj.dead_num, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
