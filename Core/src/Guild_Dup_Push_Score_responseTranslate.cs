/*
 * Streams a guild dungeon score push to a Lua callback. First comes the pair list, as an array of
 * string-keyed tables, and then the score value. Each non-null PBPairStr goes through
 * ParsePBPairStrObj, which wraps it in its own table begin and end markers with an empty name.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Dup_Push_Score_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Dup_Push_Score_response target;

	public Guild_Dup_Push_Score_responseTranslate()
	{
	}

	public Guild_Dup_Push_Score_responseTranslate(PBMessage.Guild_Dup_Push_Score_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Dup_Push_Score_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.pair != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"pair");
			for(int targetIndex = 0; targetIndex < target.pair.Count; targetIndex++)
			{
				PBMessage.PBPairStr obj = target.pair[targetIndex];
				if(obj != null)
				{
					ParsePBPairStrObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"pair");
		}
		// Score is sent after the array has closed, so it goes out even when pair is null.
		ExecuteValueType("score",target.score,commandFunc);
	}

	private void ParsePBPairStrObj(PBMessage.PBPairStr obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// A null key is left out of the element table, but value is always sent.
			if(obj.key != null)
			{
				ExecuteValueType("key",obj.key,commandFunc);
			}
			ExecuteValueType("value",obj.value,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
