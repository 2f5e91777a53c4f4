/*
 * Streams a guild rank message to a Lua callback: an info array of ranked member tables, followed
 * by myrank and myvalue as top-level values.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Rank_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Rank_response target;

	public Guild_Get_Rank_responseTranslate()
	{
	}

	public Guild_Get_Rank_responseTranslate(PBMessage.Guild_Get_Rank_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Rank_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.info != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"info");
			for(int targetIndex = 0; targetIndex < target.info.Count; targetIndex++)
			{
				PBMessage.PBGuildRankInfo obj = target.info[targetIndex];
				if(obj != null)
				{
					// Elements are passed with an empty field name, which makes them unnamed
					// entries of the info array.
					ParsePBGuildRankInfoObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"info");
		}
		// Both values follow the array and are always sent, so they arrive even when info is null
		// or empty.
		ExecuteValueType("myrank",target.myrank,commandFunc);
		ExecuteValueType("myvalue",target.myvalue,commandFunc);
	}

	private void ParsePBGuildRankInfoObj(PBMessage.PBGuildRankInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// Each entry sends role_id, job, lv, vip, name, value, rank. Name is skipped when
			// null, so consumers must not rely on it being present.
			ExecuteValueType("role_id",obj.role_id,commandFunc);
			ExecuteValueType("job",obj.job,commandFunc);
			ExecuteValueType("lv",obj.lv,commandFunc);
			ExecuteValueType("vip",obj.vip,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("value",obj.value,commandFunc);
			ExecuteValueType("rank",obj.rank,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
