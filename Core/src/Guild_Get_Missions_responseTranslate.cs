/*
 * Streams a guild missions message to a Lua callback. It sends a missions array in which each
 * entry is a table wrapping a paramList integer array, followed by three counters.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Missions_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Missions_response target;

	public Guild_Get_Missions_responseTranslate()
	{
	}

	public Guild_Get_Missions_responseTranslate(PBMessage.Guild_Get_Missions_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Missions_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.missions != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"missions");
			for(int targetIndex = 0; targetIndex < target.missions.Count; targetIndex++)
			{
				PBMessage.PBIntParams obj = target.missions[targetIndex];
				if(obj != null)
				{
					ParsePBIntParamsObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"missions");
		}
		// These three values go out after the missions array has closed, and they are sent even
		// when missions is null.
		ExecuteValueType("normal_mission_num",target.normal_mission_num,commandFunc);
		ExecuteValueType("pick_mission_num",target.pick_mission_num,commandFunc);
		ExecuteValueType("reward",target.reward,commandFunc);
	}

	private void ParsePBIntParamsObj(PBMessage.PBIntParams obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			if(obj.paramList != null)
			{
				// ParamList is nested inside the entry table. A mission with params 3 and 5
				// therefore produces a table begin, an array begin, two unnamed values and two end
				// markers.
				commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"paramList");
				for(int i = 0; i < obj.paramList.Count;i++)
				{
					// The items are Int32 values, so unlike the string lists there is no null
					// check per item.
					Int32 item = obj.paramList[i];
					ExecuteValueType(string.Empty, item, commandFunc);
				}
				commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"paramList");
			}
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
