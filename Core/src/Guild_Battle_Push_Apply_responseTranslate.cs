/*
 * Feeds a guild battle apply push message to a Lua callback as one nested table. The constructor
 * or SetTarget stores the message, and Execute passes its army record to
 * ParsePBGuildBattleArmyInfoObj under the name army. When army is null, Execute makes no calls at
 * all. Execute needs a non-null target; SetTarget leaves it null when given another message type.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Battle_Push_Apply_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Battle_Push_Apply_response target;

	public Guild_Battle_Push_Apply_responseTranslate()
	{
	}

	public Guild_Battle_Push_Apply_responseTranslate(PBMessage.Guild_Battle_Push_Apply_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Battle_Push_Apply_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.army != null)
		{
			ParseGuild_Battle_Army_InfoObj(target.army, "army", commandFunc);
		}
	}

	private void ParseGuild_Battle_Army_InfoObj(PBMessage.Guild_Battle_Army_Info obj, string fieldName, LuaFunction commandFunc)
	{
		// The army table is wrapped in table begin and end markers that carry the same field name.
		// Inside it, name is skipped when null, while the numeric fields are always sent in a
		// fixed order.
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("lv",obj.lv,commandFunc);
			ExecuteValueType("battle",obj.battle,commandFunc);
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("status",obj.status,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
