/*
 * Streams a refresh_object4_response into Lua: the object4 list of Rank_info is bracketed by list
 * and end markers, with each non-null entry sent as a nested message.
 */
using LuaInterface;
using PBMessage;

public class refresh_object4_responseTranslate : ResponseTranslate
{

	public PBMessage.refresh_object4_response target;

	public refresh_object4_responseTranslate()
	{
	}

	public refresh_object4_responseTranslate(PBMessage.refresh_object4_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		// A mismatched object leaves target null, and Execute then throws.
		this.target = target as PBMessage.refresh_object4_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// A null list sends nothing, while an empty list still sends the open and close markers.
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
	/// Wraps one entry in message markers with an empty field name. Numeric fields are always sent,
	/// and name and name2 only when non-null, in the same order as the other Rank_info translators.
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
