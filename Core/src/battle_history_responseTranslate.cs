/*
 * Streams a battle_history_response into Lua: its object4 list of Rank_info is bracketed by list
 * and end markers, and each non-null entry is sent as a nested message of named values.
 */
using LuaInterface;
using PBMessage;

public class battle_history_responseTranslate : ResponseTranslate
{

	public PBMessage.battle_history_response target;

	public battle_history_responseTranslate()
	{
	}

	public battle_history_responseTranslate(PBMessage.battle_history_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		// The as cast gives null for other types, and Execute then throws.
		this.target = target as PBMessage.battle_history_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// A null list produces no calls, and an empty list produces only the open and close
		// markers.
		if (target.object4 != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "object4");
			for (int indexobject4 = 0; indexobject4 < target.object4.Count; indexobject4++)
			{
				PBMessage.Rank_info objobject4 = target.object4[indexobject4];
				if (objobject4 != null)
				{
					ParseRank_infoObj(objobject4, string.Empty, commandFunc);
				}
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "object4");
		}
	}

	/// <summary>
	/// Each entry is wrapped in message markers with an empty name. Numeric fields always go out,
	/// and name and name2 only when set, so Lua must tolerate their absence.
	/// </summary>
	private void ParseRank_infoObj(PBMessage.Rank_info obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("type", obj.type, commandFunc);
		ExecuteValueType("rank", obj.rank, commandFunc);
		ExecuteValueType("guid", obj.guid, commandFunc);
		if (obj.name != null)
		{
			ExecuteValueType("name", obj.name, commandFunc);
		}

		ExecuteValueType("model_id", obj.model_id, commandFunc);
		ExecuteValueType("vip_lv", obj.vip_lv, commandFunc);
		if (obj.name2 != null)
		{
			ExecuteValueType("name2", obj.name2, commandFunc);
		}

		ExecuteValueType("guild_id", obj.guild_id, commandFunc);
		ExecuteValueType("score", obj.score, commandFunc);
		ExecuteValueType("fashion_equip", obj.fashion_equip, commandFunc);
		ExecuteValueType("fashion_cloth", obj.fashion_cloth, commandFunc);
		ExecuteValueType("guild_logo", obj.guild_logo, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
