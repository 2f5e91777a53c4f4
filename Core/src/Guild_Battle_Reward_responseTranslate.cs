/*
 * Streams the reward list of a guild battle reward message to a Lua callback as an array of
 * key/value tables. Execute opens the array, hands each non-null PBPair to ParsePBPairObj, and
 * then closes the array with the table-end marker under the same name. When reward is null,
 * nothing is sent.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Battle_Reward_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Battle_Reward_response target;

	public Guild_Battle_Reward_responseTranslate()
	{
	}

	public Guild_Battle_Reward_responseTranslate(PBMessage.Guild_Battle_Reward_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Battle_Reward_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.reward != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"reward");
			for(int targetIndex = 0; targetIndex < target.reward.Count; targetIndex++)
			{
				PBMessage.PBPair obj = target.reward[targetIndex];
				if(obj != null)
				{
					// Array elements are given an empty field name, so they reach the Lua side as
					// unnamed entries. Null elements are skipped, so a list of three entries with
					// one null yields two tables.
					ParsePBPairObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"reward");
		}
	}

	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("key",obj.key,commandFunc);
			ExecuteValueType("value",obj.value,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
