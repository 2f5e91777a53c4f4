/*
 * Streams a guild element overview message to a Lua callback as three arrays and two counters. The
 * ids and parters lists both use ParsePBString64Obj for their elements. The speed_times and
 * be_speed_times values are sent between those two lists and the eles array. Each eles entry goes
 * through ParsePBGuildEleObj. Any list that is null is skipped entirely, and null elements inside
 * a list are dropped.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Ele_All_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Ele_All_Info_response target;

	public Guild_Ele_All_Info_responseTranslate()
	{
	}

	public Guild_Ele_All_Info_responseTranslate(PBMessage.Guild_Ele_All_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Ele_All_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.ids != null)
		{
			// Each array opens with the array-begin marker and closes with the table-end marker
			// under the same name. The elements inside it carry an empty name.
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"ids");
			for(int targetIndex = 0; targetIndex < target.ids.Count; targetIndex++)
			{
				PBMessage.PBString64 obj = target.ids[targetIndex];
				if(obj != null)
				{
					ParsePBString64Obj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"ids");
		}
		if(target.parters != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"parters");
			for(int targetIndex = 0; targetIndex < target.parters.Count; targetIndex++)
			{
				PBMessage.PBString64 obj = target.parters[targetIndex];
				if(obj != null)
				{
					ParsePBString64Obj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"parters");
		}
		// These two counters are always sent, after ids and parters and before eles, so Lua
		// receives them even when every list is null.
		ExecuteValueType("speed_times",target.speed_times,commandFunc);
		ExecuteValueType("be_speed_times",target.be_speed_times,commandFunc);
		if(target.eles != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"eles");
			for(int targetIndex = 0; targetIndex < target.eles.Count; targetIndex++)
			{
				PBMessage.PBGuildEle obj = target.eles[targetIndex];
				if(obj != null)
				{
					ParsePBGuildEleObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"eles");
		}
	}

	private void ParsePBString64Obj(PBMessage.PBString64 obj, string fieldName, LuaFunction commandFunc)
	{
		// This is shared by ids and parters. Key and value are always sent, and name is sent only
		// when it is non-null.
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("key",obj.key,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("value",obj.value,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}

	private void ParsePBGuildEleObj(PBMessage.PBGuildEle obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("level",obj.level,commandFunc);
			// Each member entry also carries its own be_speed_times. It is emitted inside the
			// element table, apart from the top-level value of the same name.
			ExecuteValueType("be_speed_times",obj.be_speed_times,commandFunc);
			ExecuteValueType("guild_job",obj.guild_job,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
