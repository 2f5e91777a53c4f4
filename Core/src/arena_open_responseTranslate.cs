/*
 * Streams an arena_open_response into Lua through commandFunc in a fixed order. Scalar fields go
 * out as ADD_VALUE calls, and the two strings are sent only when present. Each list is wrapped in
 * LUA_LIST_ARG and LUA_END_ARG carrying the list's name. Int elements are added with an empty
 * name, while Rank_info elements become nested messages via ParseRank_infoObj. For can_worship
 * [3,7] the calls are LIST "can_worship", ADD "" 3, ADD "" 7, END "can_worship".
 */
using LuaInterface;
using PBMessage;

public class arena_open_responseTranslate : ResponseTranslate
{

	public PBMessage.arena_open_response target;

	public arena_open_responseTranslate()
	{
	}

	public arena_open_responseTranslate(PBMessage.arena_open_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		// A mismatched object leaves target null, and Execute would then throw.
		this.target = target as PBMessage.arena_open_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// Numeric fields are boxed and therefore always sent, even when zero.
		ExecuteValueType("my_ranking", target.my_ranking, commandFunc);
		ExecuteValueType("badge_num", target.badge_num, commandFunc);
		ExecuteValueType("refresh_num", target.refresh_num, commandFunc);
		// String fields are the only ones that can be null, so they are guarded and omitted when
		// absent.
		if (target.sign != null)
		{
			ExecuteValueType("sign", target.sign, commandFunc);
		}

		ExecuteValueType("battle_num", target.battle_num, commandFunc);
		if (target.can_worship != null)
		{
			// When the list is present but empty, Lua still receives the opening and closing
			// markers with nothing between them.
			commandFunc.Call(GameConst.LUA_LIST_ARG, "can_worship");
			for (int indexcan_worship = 0; indexcan_worship < target.can_worship.Count; indexcan_worship++)
			{
				int objcan_worship = target.can_worship[indexcan_worship];
				ExecuteValueType(string.Empty, objcan_worship, commandFunc);
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "can_worship");
		}

		// Null Rank_info entries are skipped without leaving a placeholder, so Lua sees fewer
		// elements than Count.
		if (target.object10 != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "object10");
			for (int indexobject10 = 0; indexobject10 < target.object10.Count; indexobject10++)
			{
				PBMessage.Rank_info objobject10 = target.object10[indexobject10];
				if (objobject10 != null)
				{
					ParseRank_infoObj(objobject10, string.Empty, commandFunc);
				}
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "object10");
		}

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

		ExecuteValueType("score", target.score, commandFunc);
		if (target.got_score != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "got_score");
			for (int indexgot_score = 0; indexgot_score < target.got_score.Count; indexgot_score++)
			{
				int objgot_score = target.got_score[indexgot_score];
				ExecuteValueType(string.Empty, objgot_score, commandFunc);
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "got_score");
		}

		// Same int-list pattern as can_worship and got_score.
		if (target.got_top_reward != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "got_top_reward");
			for (int indexgot_top_reward = 0; indexgot_top_reward < target.got_top_reward.Count; indexgot_top_reward++)
			{
				int objgot_top_reward = target.got_top_reward[indexgot_top_reward];
				ExecuteValueType(string.Empty, objgot_top_reward, commandFunc);
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "got_top_reward");
		}

		ExecuteValueType("buyed_battle_num", target.buyed_battle_num, commandFunc);
		ExecuteValueType("my_top_rank", target.my_top_rank, commandFunc);
	}

	/// <summary>
	/// Brackets one Rank_info between LUA_MSG_ARG and LUA_END_ARG carrying fieldName, which is
	/// empty for list items. Numeric fields are always sent, and name and name2 only when non-null.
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
