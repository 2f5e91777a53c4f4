/*
 * Streams a guild invite list message to a Lua callback as an info array, with one unnamed table
 * per non-null PBInviteInfo. When info is null, nothing is sent. An empty list sends only the
 * array begin marker and the table-end marker.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Invite_List_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Invite_List_response target;

	public Guild_Get_Invite_List_responseTranslate()
	{
	}

	public Guild_Get_Invite_List_responseTranslate(PBMessage.Guild_Get_Invite_List_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Invite_List_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBInviteInfo obj = target.info[targetIndex];
				if(obj != null)
				{
					ParsePBInviteInfoObj(obj, string.Empty, commandFunc);
				}
			}
			// The closing call uses the table-end marker with the array's name, the same way every
			// array in these translators is closed.
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
	}

	private void ParsePBInviteInfoObj(PBMessage.PBInviteInfo obj, string fieldName, LuaFunction commandFunc)
	{
		// Each entry carries role_id, job, lv, vip, name and time, in that order. Only name is
		// null-checked, and it is dropped when absent.
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("lv",obj.lv,commandFunc);
			ExecuteValueType("vip",obj.vip,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("time",obj.time,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
