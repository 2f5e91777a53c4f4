/*
 * Converts mission-related server messages into an ordered stream of calls on a Lua function, so
 * nested structure reaches Lua as start and end markers around named values. Execute visits the
 * top-level fields in a fixed order. Lists are bracketed by LUA_LIST_ARG and LUA_END_ARG with the
 * field name, nested messages by LUA_MSG_ARG and LUA_END_ARG, and scalars go through the inherited
 * ExecuteValueType. Mission and pair submessages go through private ParsePBMissionObj and
 * ParsePBPairObj helpers, and each class has its own copy, so editing one copy leaves the others
 * unchanged.
 */
using System;

public class Mission_Get_List_responseTranslate : ResponseTranslate
	{
		public PBMessage.Mission_Get_List_response target;

		public Mission_Get_List_responseTranslate()
		{
		}

		public Mission_Get_List_responseTranslate(PBMessage.Mission_Get_List_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			// Uses as, so an object of any other type leaves target null, and Execute reads target
			// without a null check, so the matching message must be set first.
			this.target = target as PBMessage.Mission_Get_List_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// Trace for one mission with one detail pair and can_mission_id [7]: LIST "mission",
			// MSG "", mission_id, status, LIST "detail", MSG "", key, value, END "", END "detail",
			// des, wanted_id, END "", END "mission", then LIST "can_mission_id", 7 unnamed, END
			// "can_mission_id".
			if (target.mission != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "mission");
				for (int i = 0; i < target.mission.Count; i++)
				{
					PBMessage.PBMission val = target.mission[i];
					// Null entries are skipped without any markers, so Lua receives fewer elements
					// than Count.
					if(val != null)
					{
						// List elements get an empty field name, so each one opens and closes with
						// an unnamed message marker and Lua tells elements apart only by their
						// order.
						ParsePBMissionObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "mission");
			}

			if (target.can_mission_id != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "can_mission_id");
				for (int i = 0; i < target.can_mission_id.Count; i++)
				{
					// Integer entries are value types, so no null check is needed and every
					// element is sent.
					Int32 val = target.can_mission_id[i];
					ExecuteValueType(string.Empty, val, commandFunc);
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "can_mission_id");
			}
		}
	    /// <summary>
	    /// Sends one pair as a message bracketed by fieldName, always key before value and both
	    /// unconditionally.
	    /// </summary>
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}

	    /// <summary>
	    /// Sends a mission as a message bracketed by fieldName in the fixed order mission_id,
	    /// status, detail list, des, wanted_id, and the opening and closing calls use the same
	    /// fieldName so the markers pair up.
	    /// </summary>
	    private void ParsePBMissionObj(PBMessage.PBMission obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("mission_id", obj.mission_id, commandFunc);
			ExecuteValueType("status", obj.status, commandFunc);
			// A null detail list leaves out the detail markers entirely, while des and wanted_id
			// still follow.
			if (obj.detail != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "detail");
				for (int i = 0; i < obj.detail.Count; i++)
				{
					PBMessage.PBPair val = obj.detail[i];
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "detail");
			}
			ExecuteValueType("des", obj.des, commandFunc);
			ExecuteValueType("wanted_id", obj.wanted_id, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	public class Mission_Push_responseTranslate : ResponseTranslate
	{
		public PBMessage.Mission_Push_response target;

		public Mission_Push_responseTranslate()
		{
		}

		public Mission_Push_responseTranslate(PBMessage.Mission_Push_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Mission_Push_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// Here mission is a single message sent under the name "mission" rather than an empty
			// name, and a null mission sends no markers.
			if (target.mission != null)
			{
				ParsePBMissionObj(target.mission, "mission", commandFunc);
			}
			// can_mission_id and del_mission_id are passed as single named values after the
			// mission block, not as lists.
			ExecuteValueType("can_mission_id", target.can_mission_id, commandFunc);
			ExecuteValueType("del_mission_id", target.del_mission_id, commandFunc);
		}
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}

	    private void ParsePBMissionObj(PBMessage.PBMission obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("mission_id", obj.mission_id, commandFunc);
			ExecuteValueType("status", obj.status, commandFunc);
			if (obj.detail != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "detail");
				for (int i = 0; i < obj.detail.Count; i++)
				{
					PBMessage.PBPair val = obj.detail[i];
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "detail");
			}
			ExecuteValueType("des", obj.des, commandFunc);
			ExecuteValueType("wanted_id", obj.wanted_id, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	public class Mission_Wanted_Info_responseTranslate : ResponseTranslate
	{
		public PBMessage.Mission_Wanted_Info_response target;

		public Mission_Wanted_Info_responseTranslate()
		{
		}

		public Mission_Wanted_Info_responseTranslate(PBMessage.Mission_Wanted_Info_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Mission_Wanted_Info_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// The three scalars go first, then the wanted list, then the reward id list, and
			// reward_today last, and Lua receives them in exactly this order.
			ExecuteValueType("today_reset_num", target.today_reset_num, commandFunc);
			ExecuteValueType("month_num", target.month_num, commandFunc);
			ExecuteValueType("next_refresh_time", target.next_refresh_time, commandFunc);
			if (target.wanted != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "wanted");
				for (int i = 0; i < target.wanted.Count; i++)
				{
					PBMessage.PBMissionWanted val = target.wanted[i];
					if(val != null)
					{
						ParsePBMissionWantedObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "wanted");
			}

			if (target.reward != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "reward");
				for (int i = 0; i < target.reward.Count; i++)
				{
					Int32 val = target.reward[i];
					ExecuteValueType(string.Empty, val, commandFunc);
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "reward");
			}
			ExecuteValueType("reward_today", target.reward_today, commandFunc);
		}
	    /// <summary>
	    /// Sends one wanted entry as a message holding loc, mission_id, status and quality in that
	    /// order, all four unconditionally.
	    /// </summary>
	    private void ParsePBMissionWantedObj(PBMessage.PBMissionWanted obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("loc", obj.loc, commandFunc);
			ExecuteValueType("mission_id", obj.mission_id, commandFunc);
			ExecuteValueType("status", obj.status, commandFunc);
			ExecuteValueType("quality", obj.quality, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	public class Mission_Wanted_Reward_Today_responseTranslate : ResponseTranslate
	{
		public PBMessage.Mission_Wanted_Reward_Today_response target;

		public Mission_Wanted_Reward_Today_responseTranslate()
		{
		}

		public Mission_Wanted_Reward_Today_responseTranslate(PBMessage.Mission_Wanted_Reward_Today_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Mission_Wanted_Reward_Today_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// rewards is a list of key/value pairs, so a null list sends nothing and null pairs
			// are skipped.
			if (target.rewards != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "rewards");
				for (int i = 0; i < target.rewards.Count; i++)
				{
					PBMessage.PBPair val = target.rewards[i];
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "rewards");
			}
		}
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
	
	public class Mission_Wanted_Reward_responseTranslate : ResponseTranslate
	{
		public PBMessage.Mission_Wanted_Reward_response target;

		public Mission_Wanted_Reward_responseTranslate()
		{
		}

		public Mission_Wanted_Reward_responseTranslate(PBMessage.Mission_Wanted_Reward_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Mission_Wanted_Reward_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			// Sends the same shape as the today reward translator: a list of pairs bracketed by
			// the name "rewards".
			if (target.rewards != null)
			{
				commandFunc.Call(GameConst.LUA_LIST_ARG, "rewards");
				for (int i = 0; i < target.rewards.Count; i++)
				{
					PBMessage.PBPair val = target.rewards[i];
					if(val != null)
					{
						ParsePBPairObj(val, string.Empty, commandFunc);
					}
				}
				commandFunc.Call(GameConst.LUA_END_ARG, "rewards");
			}
		}
	    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("key", obj.key, commandFunc);
			ExecuteValueType("value", obj.value, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
