/*
 * Passes a guild battle info response to a Lua callback. Execute opens a "guild_list" list, has
 * ParseGuild_BattleObj wrap each non-null entry in message and end markers, and then closes the
 * list. The parser matches the one in the index info translator field for field.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_Info_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_Info_response target;
	
public Guild_Battle_Info_responseTranslate(PBMessage.Guild_Battle_Info_response target)
{
	this.target = target;
}

public Guild_Battle_Info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	this.target = target as PBMessage.Guild_Battle_Info_response;
}

public override void Execute(LuaFunction commandFunc)
{
	if(target.guild_list != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "guild_list");
		
		// Entries that are null add no block, so three entries with one of them null give two
		// blocks.
		for(int i=0;i<target.guild_list.Count;++i)
		{
			PBMessage.Guild_Battle item = target.guild_list[i];
			if(item != null)
			{
				ParseGuild_BattleObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"guild_list");
	}
}

		/// <summary>
		/// fieldName is empty here, so the message and end markers for an entry carry no name.
		/// </summary>
		private void ParseGuild_BattleObj(PBMessage.Guild_Battle obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("id", obj.id, commandFunc);
	if(obj.name != null)
	{
				ExecuteValueType("name", obj.name, commandFunc);
	}
				ExecuteValueType("logo", obj.logo, commandFunc);
				ExecuteValueType("other_id", obj.other_id, commandFunc);
	if(obj.other_name != null)
	{
				ExecuteValueType("other_name", obj.other_name, commandFunc);
	}
				ExecuteValueType("other_log", obj.other_log, commandFunc);
				ExecuteValueType("type", obj.type, commandFunc);
				ExecuteValueType("status", obj.status, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
