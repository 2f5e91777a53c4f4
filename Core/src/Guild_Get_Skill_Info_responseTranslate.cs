/*
 * Streams a guild skill info message to a Lua callback as an info array of key/value tables, one
 * for each non-null PBPair.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Skill_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Skill_Info_response target;

	public Guild_Get_Skill_Info_responseTranslate()
	{
	}

	public Guild_Get_Skill_Info_responseTranslate(PBMessage.Guild_Get_Skill_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Skill_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBPair obj = target.info[targetIndex];
				if(obj != null)
				{
					// Null elements are skipped, so the Lua array can hold fewer tables than
					// info.Count.
					ParsePBPairObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
	}

	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		// This has the same layout as the reward response. Key and value are both sent without
		// null checks, wrapped in begin and end markers that carry the empty field name.
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("key",obj.key,commandFunc);
			ExecuteValueType("value",obj.value,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
