/*
 * Streams an army response into a Lua callback as a flat run of marker and value calls. Execute
 * opens an "armys" list, wraps each non-null entry between a message marker and an end marker,
 * then closes the list. target must be set by a constructor or SetTarget before Execute runs.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_Army_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_Army_response target;
	
public Guild_Battle_Army_responseTranslate(PBMessage.Guild_Battle_Army_response target)
{
	this.target = target;
}

public Guild_Battle_Army_responseTranslate()
{
}

public override void SetTarget(object target)
{
	this.target = target as PBMessage.Guild_Battle_Army_response;
}

public override void Execute(LuaFunction commandFunc)
{
	// A null list sends nothing at all for armys, not even the list markers.
	if(target.armys != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "armys");
		
		for(int i=0;i<target.armys.Count;++i)
		{
			PBMessage.Guild_Battle_Army_Info item = target.armys[i];
			// Null entries are skipped, so two entries with one of them null yield a single
			// message block inside the list.
			if(item != null)
			{
				ParseGuild_Battle_Army_InfoObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"armys");
	}
}

		private void ParseGuild_Battle_Army_InfoObj(PBMessage.Guild_Battle_Army_Info obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("role_id", obj.role_id, commandFunc);
	if(obj.name != null)
	{
				ExecuteValueType("name", obj.name, commandFunc);
	}
				ExecuteValueType("lv", obj.lv, commandFunc);
				ExecuteValueType("battle", obj.battle, commandFunc);
				ExecuteValueType("job", obj.job, commandFunc);
				ExecuteValueType("status", obj.status, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
