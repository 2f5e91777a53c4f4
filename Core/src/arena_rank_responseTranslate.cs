/*
 * Streams an arena_rank_response into Lua: its object50 list is wrapped in list and end markers,
 * and each non-null Rank_info becomes a nested message of named values.
 */
using LuaInterface;
using PBMessage;

public class arena_rank_responseTranslate : ResponseTranslate
{

	public PBMessage.arena_rank_response target;

	public arena_rank_responseTranslate()
	{
	}

	public arena_rank_responseTranslate(PBMessage.arena_rank_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.arena_rank_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// A null list sends nothing; an empty one sends only the two markers.
		if (target.object50 != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "object50");
			for (int indexobject50 = 0; indexobject50 < target.object50.Count; indexobject50++)
			{
				PBMessage.Rank_info objobject50 = target.object50[indexobject50];
				if (objobject50 != null)
				{
					// Elements pass an empty field name, so their message markers carry "".
					ParseRank_infoObj(objobject50, string.Empty, commandFunc);
				}
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "object50");
		}
	}

	/// <summary>
	/// Emits LUA_MSG_ARG, then the fields in a fixed order, then LUA_END_ARG. Only the two string
	/// fields can be omitted, when null.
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
