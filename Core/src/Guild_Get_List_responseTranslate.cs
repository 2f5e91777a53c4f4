/*
 * Streams a guild list message to a Lua callback as an info array of guild summary tables. Execute
 * walks the list by index, skips null entries, and passes each remaining PBGuildSimpleInfo to
 * ParsePBGuildSimpleInfoObj with an empty field name.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_List_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_List_response target;

	public Guild_Get_List_responseTranslate()
	{
	}

	public Guild_Get_List_responseTranslate(PBMessage.Guild_Get_List_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_List_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBGuildSimpleInfo obj = target.info[targetIndex];
				if(obj != null)
				{
					ParsePBGuildSimpleInfoObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
	}

	private void ParsePBGuildSimpleInfoObj(PBMessage.PBGuildSimpleInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// These fields match the guild info response from id through leader_name, and add
			// is_invited and leader_id.
			ExecuteValueType("id",obj.id,commandFunc);
			ExecuteValueType("rank",obj.rank,commandFunc);
			ExecuteValueType("logo",obj.logo,commandFunc);
			// Name and leader_name are the only fields with null checks. An entry missing both
			// therefore produces nine values instead of eleven.
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("level",obj.level,commandFunc);
			ExecuteValueType("num",obj.num,commandFunc);
			ExecuteValueType("limit_lv",obj.limit_lv,commandFunc);
			ExecuteValueType("is_check",obj.is_check,commandFunc);
			ExecuteValueType("is_invited",obj.is_invited,commandFunc);
			if(obj.leader_name != null)
			{
				ExecuteValueType("leader_name",obj.leader_name,commandFunc);
			}
			ExecuteValueType("leader_id",obj.leader_id,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
