/*
 * Sends a guild battle index response to a Lua callback. Execute emits status and battle_status,
 * then the guild_list block, then reward, so reward arrives after the list closes.
 * ParseGuild_BattleObj turns each non-null guild entry into a message block. target must be set
 * before Execute.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_Index_Info_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_Index_Info_response target;
	
public Guild_Battle_Index_Info_responseTranslate(PBMessage.Guild_Battle_Index_Info_response target)
{
	this.target = target;
}

public Guild_Battle_Index_Info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	this.target = target as PBMessage.Guild_Battle_Index_Info_response;
}

public override void Execute(LuaFunction commandFunc)
{
				ExecuteValueType("status", target.status, commandFunc);
				ExecuteValueType("battle_status", target.battle_status, commandFunc);
	// With a null guild_list, the two leading values and reward are still sent, with no list
	// markers between them.
	if(target.guild_list != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "guild_list");
		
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
				ExecuteValueType("reward", target.reward, commandFunc);
}

		/// <summary>
		/// Each entry emits up to eight values; name and other_name are each dropped when null, so
		/// an entry with both of them null sends six.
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
