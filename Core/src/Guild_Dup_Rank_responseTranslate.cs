/*
 * Streams the ranks list of a guild dungeon rank message to a Lua callback, as one unnamed table
 * per non-null PBGuildDupRank. When ranks is null, nothing is sent. An empty list yields only the
 * array begin marker and the table-end marker.
 */
using System;
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Dup_Rank_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Dup_Rank_response target;

	public Guild_Dup_Rank_responseTranslate()
	{
	}

	public Guild_Dup_Rank_responseTranslate(PBMessage.Guild_Dup_Rank_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Dup_Rank_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.ranks != null)
		{
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_ARRAY_BEGIN,"ranks");
			for(int targetIndex = 0; targetIndex < target.ranks.Count; targetIndex++)
			{
				PBMessage.PBGuildDupRank obj = target.ranks[targetIndex];
				if(obj != null)
				{
					ParsePBGuildDupRankObj(obj, string.Empty, commandFunc);
				}
			}
			commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,"ranks");
		}
	}

	private void ParsePBGuildDupRankObj(PBMessage.PBGuildDupRank obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_BEGIN,fieldName);
		{
			// Fields go out in the order rank, name, value, id. Name is left out when null, so Lua
			// code reading these entries must treat it as optional.
			ExecuteValueType("rank",obj.rank,commandFunc);
			if(obj.name != null)
			{
				ExecuteValueType("name",obj.name,commandFunc);
			}
			ExecuteValueType("value",obj.value,commandFunc);
			ExecuteValueType("id",obj.id,commandFunc);
		}
		commandFunc.Call((Int16)NOTIFY_TYPE.NOTIFY_TABLE_END,fieldName);
	}
}
