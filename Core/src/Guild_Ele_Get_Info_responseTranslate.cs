/*
 * Streams a guild element detail message to a Lua callback: an infos array of element tables,
 * followed by a time value. Each non-null PBGuildEleInfo becomes one unnamed table built by
 * ParsePBGuildEleInfoObj.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Ele_Get_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Ele_Get_Info_response target;

	public Guild_Ele_Get_Info_responseTranslate()
	{
	}

	public Guild_Ele_Get_Info_responseTranslate(PBMessage.Guild_Ele_Get_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Ele_Get_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.infos != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"infos");
			for(int targetIndex = 0; targetIndex < target.infos.Count; targetIndex++)
			{
				PBMessage.PBGuildEleInfo obj = target.infos[targetIndex];
				if(obj != null)
				{
					ParsePBGuildEleInfoObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"infos");
		}
		// Time is sent after the array has closed, whether or not infos is null.
		ExecuteValueType("time",target.time,commandFunc);
	}

	private void ParsePBGuildEleInfoObj(PBMessage.PBGuildEleInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// All seven fields are sent without null checks, in the order loc, id, level, star,
			// exp, add_exp, old_level. This is the same order the speed-up response uses for this
			// element type.
			ExecuteValueType("loc",obj.loc,commandFunc);
			ExecuteValueType("id",obj.id,commandFunc);
			ExecuteValueType("level",obj.level,commandFunc);
			ExecuteValueType("star",obj.star,commandFunc);
			ExecuteValueType("exp",obj.exp,commandFunc);
			ExecuteValueType("add_exp",obj.add_exp,commandFunc);
			ExecuteValueType("old_level",obj.old_level,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
