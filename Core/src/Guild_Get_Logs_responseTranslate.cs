/*
 * Streams a guild log message to a Lua callback as a logs array. Each non-null PBGuildLog becomes
 * a table that holds its type, a nested values array of strings, and its time.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Logs_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Logs_response target;

	public Guild_Get_Logs_responseTranslate()
	{
	}

	public Guild_Get_Logs_responseTranslate(PBMessage.Guild_Get_Logs_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Logs_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.logs != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"logs");
			for(int targetIndex = 0; targetIndex < target.logs.Count; targetIndex++)
			{
				PBMessage.PBGuildLog obj = target.logs[targetIndex];
				if(obj != null)
				{
					ParsePBGuildLogObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"logs");
		}
	}

	private void ParsePBGuildLogObj(PBMessage.PBGuildLog obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			ExecuteValueType("type",obj.type,commandFunc);
			if(obj.values != null)
			{
				// The nested array is emitted inside the log's table, so its begin and end markers
				// sit between type and time.
				commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"values");
				for(int i = 0; i < obj.values.Count;i++)
				{
					String item = obj.values[i];
					if(item != null)
					{
						// Passing an empty name makes each string an unnamed array entry. For
						// values holding two strings and a null, Lua receives two entries.
						ExecuteValueType(string.Empty, item, commandFunc);
					}
				}
				commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"values");
			}
			// Time is sent even when values is null.
			ExecuteValueType("time",obj.time,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
