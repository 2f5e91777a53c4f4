/// <summary>
/// Sends the rank entries, then the player's own ranking fields.
/// </summary>
public class Rank_responseTranslate : ResponseTranslate
	{
		public PBMessage.Rank_response target;

		public Rank_responseTranslate()
		{
		}

		public Rank_responseTranslate(PBMessage.Rank_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Rank_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// A null info list sends no list markers at all. An empty one sends just the opening
			// and closing markers.
			if (target.info != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "info");
				// The loop visits each position once in order, so the script's list keeps the
				// server's order.
				for (int i = 0; i < target.info.Count; i++)
				{
					PBMessage.Rank_info val = target.info[i];
					// Null entries are skipped, so the script may get fewer records than
					// info.Count.
					if(val != null)
					{
						ParseRank_infoObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "info");
			}
			// The player's own fields are sent after the list is closed, so they belong to the
			// outer message and not to any record.
			ExecuteValueType("my_rank", target.my_rank, commandFunc);
			ExecuteValueType("best_ele", target.best_ele, commandFunc);
			ExecuteValueType("best_ele_lv", target.best_ele_lv, commandFunc);
			ExecuteValueType("best_ele_fb", target.best_ele_fb, commandFunc);
			// A null boss name is left out, so script code must check for it.
			if (target.guild_boss_name != null)
			{
				ExecuteValueType("guild_boss_name", target.guild_boss_name, commandFunc);
			}
			ExecuteValueType("my_score", target.my_score, commandFunc);
		}
	    /// <summary>
	    /// name and name2 may each be absent; all other fields are always present.
	    /// </summary>
	    private void ParseRank_infoObj(PBMessage.Rank_info obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			// Records inside the list get the empty name passed in as fieldName, and the same name
			// closes them.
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
