/*
 * Streams a guild member list message to a Lua callback as an info array of member tables. Null
 * list entries are skipped, and each other PBGuildMemeberInfo becomes one unnamed table. When the
 * list is null, no calls are made.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Member_List_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Member_List_response target;

	public Guild_Get_Member_List_responseTranslate()
	{
	}

	public Guild_Get_Member_List_responseTranslate(PBMessage.Guild_Get_Member_List_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Member_List_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBGuildMemeberInfo obj = target.info[targetIndex];
				if(obj != null)
				{
					ParsePBGuildMemeberInfoObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
	}

	private void ParsePBGuildMemeberInfoObj(PBMessage.PBGuildMemeberInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// Member fields go out as role_id, job, lv, vip, name, time, guild_job, donate, and
			// only name is null-checked. The first six match the invite list entry, with guild_job
			// and donate added at the end.
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("lv",obj.lv,commandFunc);
			ExecuteValueType("vip",obj.vip,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("time",obj.time,commandFunc);
			ExecuteValueType("guild_job",obj.guild_job,commandFunc);
			ExecuteValueType("donate",obj.donate,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
