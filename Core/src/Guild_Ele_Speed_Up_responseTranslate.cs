/*
 * Sends the single element record of a guild element speed-up message to a Lua callback as a table
 * named info. When info is null, no calls are made, so the Lua handler gets nothing for that
 * message.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Ele_Speed_Up_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Ele_Speed_Up_response target;

	public Guild_Ele_Speed_Up_responseTranslate()
	{
	}

	public Guild_Ele_Speed_Up_responseTranslate(PBMessage.Guild_Ele_Speed_Up_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Ele_Speed_Up_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			ParsePBGuildEleInfoObj(target.info, "info", commandFunc);
		}
	}

	private void ParsePBGuildEleInfoObj(PBMessage.PBGuildEleInfo obj, string fieldName, LuaFunction commandFunc)
	{
		// Unlike array elements, this table carries the name info in both its begin and end
		// markers. The field order from loc through old_level is fixed.
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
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
