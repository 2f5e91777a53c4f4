/*
 * Streams a guild hopes message to a Lua callback: an info array of member request tables,
 * followed by a status value. Execute opens the array, converts each non-null PBGuildHopeInfo with
 * ParsePBGuildHopeInfoObj, closes the array with the table-end marker, and then sends status.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Hopes_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Hopes_response target;

	public Guild_Get_Hopes_responseTranslate()
	{
	}

	public Guild_Get_Hopes_responseTranslate(PBMessage.Guild_Get_Hopes_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Hopes_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBGuildHopeInfo obj = target.info[targetIndex];
				if(obj != null)
				{
					ParsePBGuildHopeInfoObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
		// Status is sent even when info is null, so the callback always receives at least this one
		// value.
		ExecuteValueType("status",target.status,commandFunc);
	}

	private void ParsePBGuildHopeInfoObj(PBMessage.PBGuildHopeInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			ExecuteValueType("guild_job",obj.guild_job,commandFunc);
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("level",obj.level,commandFunc);
			// Name is the only field here with a null check and is omitted when absent. The other
			// seven fields are always sent in the order shown.
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("num",obj.num,commandFunc);
			ExecuteValueType("time",obj.time,commandFunc);
			ExecuteValueType("ele_id",obj.ele_id,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
