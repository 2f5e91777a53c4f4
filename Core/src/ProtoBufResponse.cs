/*
 * Turns received PBMessage response objects into a flat sequence of calls to a Lua function, and
 * each class handles one response type. SetTarget, or the one-argument constructor, stores the
 * message, and Execute then walks its fields in a fixed order. Nested messages are framed by
 * BEGIN_TABLE and END_TABLE calls that carry the field name, and repeated fields are framed by
 * BEGIN_ARRAY and END_ARRAY. Scalars go through ExecuteValueType. Private Parse…Obj helpers
 * recurse into nested message types, passing an empty name for elements inside an array, so the
 * call stream mirrors the message's nesting.
 */
using PBMessage;
using LuaInterface;

public class AI_Action_Synchronize_responseTranslate : ResponseTranslate
{
	/// <summary>
	/// This is the message Execute reads. It is null until SetTarget or the one-argument
	/// constructor sets it, and Execute dereferences it without a check.
	/// </summary>
	public PBMessage.AI_Action_Synchronize_response target;

	public AI_Action_Synchronize_responseTranslate () 
	{
	}

	/// <summary>
	/// Lets a caller bind the message at construction instead of calling SetTarget afterwards.
	/// </summary>
	public AI_Action_Synchronize_responseTranslate (PBMessage.AI_Action_Synchronize_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		// The as cast turns an object of another type into null, which surfaces as an exception
		// only when Execute runs.
		this.target = target as PBMessage.AI_Action_Synchronize_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// A null nested message emits nothing, not even an empty table, so the field is simply
		// absent from the stream.
		if (target.action!=null)
		{
			ParsePBAI_ActionObj(target.action,"action",commandFunc);
		}
	}
	

	private void ParsePBAI_ActionObj(PBMessage.PBAI_Action obj ,string fieldName,LuaFunction commandFunc)
	{
		// The opening and closing calls carry the same name so that they can be paired. When this
		// runs for an array element, that name is empty.
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("itemId",obj.itemId,commandFunc);
		ExecuteValueType("actionType",obj.actionType,commandFunc);
		if (obj.param1 !=null)
		{
			// An empty list still emits the BEGIN_ARRAY and END_ARRAY pair; only a null list is
			// skipped. For example, param1 = [3, 9] gives BEGIN_ARRAY "param1", then
			// ExecuteValueType("", 3), then ExecuteValueType("", 9), then END_ARRAY "param1".
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"param1");
			for (int i=0;i<obj.param1.Count;i++)
			{
				long v = obj.param1[i];
				ExecuteValueType(string.Empty,v,commandFunc);
			}
			commandFunc.Call((short)CODE.END_ARRAY,"param1");
		}

		// END_TABLE must be the last call for this object so that it matches the BEGIN_TABLE above
		// and closes everything emitted since.
		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Activity_Panel_Open_responseTranslate : ResponseTranslate
{
	public PBMessage.Activity_Panel_Open_response target;

	public Activity_Panel_Open_responseTranslate () 
	{
	}

	public Activity_Panel_Open_responseTranslate (PBMessage.Activity_Panel_Open_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Activity_Panel_Open_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// The scalar id goes first, followed by two optional nested messages, each skipped
		// entirely when null.
		ExecuteValueType("id",target.id,commandFunc);
		if (target.devilInfo!=null)
		{
			ParseDevil_Panel_OpenObj(target.devilInfo,"devilInfo",commandFunc);
		}
	
		if (target.War_arena_Info!=null)
		{
			ParseWar_arena_openObj(target.War_arena_Info,"War_arena_Info",commandFunc);
		}
	}
	

	/// <summary>
	/// Flattens one leader entry into a table of three scalars; it is called with an empty name
	/// from the devils loop.
	/// </summary>
	private void ParsePBDevilLeaderObj(PBMessage.PBDevilLeader obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("id",obj.id,commandFunc);
		ExecuteValueType("state",obj.state,commandFunc);
		ExecuteValueType("hpPer",obj.hpPer,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}
	private void ParseDevil_Panel_OpenObj(PBMessage.Devil_Panel_Open obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("isOpen",obj.isOpen,commandFunc);
		ExecuteValueType("LeaderTime",obj.LeaderTime,commandFunc);
		ExecuteValueType("rageValue",obj.rageValue,commandFunc);
		if (obj.devils !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"devils");
			for (int i=0;i<obj.devils.Count;i++)
			{
				PBMessage.PBDevilLeader v = obj.devils[i];
				// Null elements are skipped, so the emitted array can be shorter than Count. For
				// example, three devils with a null middle entry produce two tables between the
				// array markers.
				if (v!=null)
				{
					ParsePBDevilLeaderObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"devils");
		}

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}
	private void ParseRank_infoObj(PBMessage.Rank_info obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("type",obj.type,commandFunc);
		ExecuteValueType("rank",obj.rank,commandFunc);
		ExecuteValueType("guid",obj.guid,commandFunc);
		// Strings are emitted only when non-null, so a missing name is left out of the table
		// rather than being passed as null, while the numeric fields are emitted unconditionally.
		if(obj.name!=null)
		{
			ExecuteValueType("name",obj.name,commandFunc);
		}
		ExecuteValueType("model_id",obj.model_id,commandFunc);
		ExecuteValueType("vip_lv",obj.vip_lv,commandFunc);
		if(obj.name2!=null)
		{
			ExecuteValueType("name2",obj.name2,commandFunc);
		}
		ExecuteValueType("guild_id",obj.guild_id,commandFunc);
		ExecuteValueType("score",obj.score,commandFunc);
		ExecuteValueType("fashion_equip",obj.fashion_equip,commandFunc);
		ExecuteValueType("fashion_cloth",obj.fashion_cloth,commandFunc);
		ExecuteValueType("guild_logo",obj.guild_logo,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}
	private void ParseWar_arena_openObj(PBMessage.War_arena_open obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("extar_reward_times",obj.extar_reward_times,commandFunc);
		ExecuteValueType("my_score",obj.my_score,commandFunc);
		ExecuteValueType("my_rank",obj.my_rank,commandFunc);
		if (obj.rankInfo !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"rankInfo");
			for (int i=0;i<obj.rankInfo.Count;i++)
			{
				PBMessage.Rank_info v = obj.rankInfo[i];
				if (v!=null)
				{
					ParseRank_infoObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"rankInfo");
		}
		// state is emitted after the rankInfo array has closed, so it belongs to the
		// War_arena_Info table, not to the array.
		ExecuteValueType("state",obj.state,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Activity_Push_Status_responseTranslate : ResponseTranslate
{
	public PBMessage.Activity_Push_Status_response target;

	public Activity_Push_Status_responseTranslate () 
	{
	}

	public Activity_Push_Status_responseTranslate (PBMessage.Activity_Push_Status_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Activity_Push_Status_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		ExecuteValueType("status",target.status,commandFunc);
		ExecuteValueType("id",target.id,commandFunc);
		ExecuteValueType("openfun",target.openfun,commandFunc);
		ExecuteValueType("time",target.time,commandFunc);
	}
}


public class Activity_Rank_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Activity_Rank_Info_response target;

	public Activity_Rank_Info_responseTranslate () 
	{
	}

	public Activity_Rank_Info_responseTranslate (PBMessage.Activity_Rank_Info_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Activity_Rank_Info_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// Two message arrays and one integer array are emitted, with my_rank, my_value and time
		// placed between the first two arrays.
		if (target.ranks !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"ranks");
			for (int i=0;i<target.ranks.Count;i++)
			{
				PBMessage.PBActRank v = target.ranks[i];
				if (v!=null)
				{
					ParsePBActRankObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"ranks");
		}
		ExecuteValueType("my_rank",target.my_rank,commandFunc);
		ExecuteValueType("my_value",target.my_value,commandFunc);
		ExecuteValueType("time",target.time,commandFunc);
		if (target.configs !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"configs");
			for (int i=0;i<target.configs.Count;i++)
			{
				PBMessage.PBActRankConfig v = target.configs[i];
				if (v!=null)
				{
					ParsePBActRankConfigObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"configs");
		}
		// status holds plain ints, so each element goes straight to ExecuteValueType with an empty
		// name and has no table framing.
		if (target.status !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"status");
			for (int i=0;i<target.status.Count;i++)
			{
				int v = target.status[i];
				ExecuteValueType(string.Empty,v,commandFunc);
			}
			commandFunc.Call((short)CODE.END_ARRAY,"status");
		}
	}
	

	private void ParsePBActRankObj(PBMessage.PBActRank obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("rank",obj.rank,commandFunc);
		if(obj.name!=null)
		{
			ExecuteValueType("name",obj.name,commandFunc);
		}
		ExecuteValueType("value",obj.value,commandFunc);
		ExecuteValueType("role_id",obj.role_id,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}
	/// <summary>
	/// Reached only through ParsePBActRankConfigObj, for each reward entry.
	/// </summary>
	private void ParsePBPairObj(PBMessage.PBPair obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("key",obj.key,commandFunc);
		ExecuteValueType("value",obj.value,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}
	/// <summary>
	/// This gives three levels of nesting. For example, one config holding two rewards emits
	/// BEGIN_TABLE "" with min and max, then BEGIN_ARRAY "reward" with two key/value tables, then
	/// END_ARRAY "reward", then id, then END_TABLE "".
	/// </summary>
	private void ParsePBActRankConfigObj(PBMessage.PBActRankConfig obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("min",obj.min,commandFunc);
		ExecuteValueType("max",obj.max,commandFunc);
		if (obj.reward !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"reward");
			for (int i=0;i<obj.reward.Count;i++)
			{
				PBMessage.PBPair v = obj.reward[i];
				if (v!=null)
				{
					ParsePBPairObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"reward");
		}
		ExecuteValueType("id",obj.id,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Activity_Rank_List_responseTranslate : ResponseTranslate
{
	public PBMessage.Activity_Rank_List_response target;

	public Activity_Rank_List_responseTranslate () 
	{
	}

	public Activity_Rank_List_responseTranslate (PBMessage.Activity_Rank_List_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Activity_Rank_List_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// ids = [5, 7] emits BEGIN_ARRAY "ids", ExecuteValueType("", 5), ExecuteValueType("", 7),
		// END_ARRAY "ids", while a null list emits nothing.
		if (target.ids !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"ids");
			for (int i=0;i<target.ids.Count;i++)
			{
				int v = target.ids[i];
				ExecuteValueType(string.Empty,v,commandFunc);
			}
			commandFunc.Call((short)CODE.END_ARRAY,"ids");
		}
	}
}


public class Add_Buff_responseTranslate : ResponseTranslate
{
	public PBMessage.Add_Buff_response target;

	public Add_Buff_responseTranslate () 
	{
	}

	public Add_Buff_responseTranslate (PBMessage.Add_Buff_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Add_Buff_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		ExecuteValueType("id",target.id,commandFunc);
		if (target.addBuffs !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"addBuffs");
			for (int i=0;i<target.addBuffs.Count;i++)
			{
				PBMessage.PBBuff v = target.addBuffs[i];
				if (v!=null)
				{
					ParsePBBuffObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"addBuffs");
		}
		// attackId comes after the closed addBuffs array, so it sits beside id at the top level.
		ExecuteValueType("attackId",target.attackId,commandFunc);
	}
	

	/// <summary>
	/// Each buff becomes a table of four scalars, with guid emitted last.
	/// </summary>
	private void ParsePBBuffObj(PBMessage.PBBuff obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("buffId",obj.buffId,commandFunc);
		ExecuteValueType("overTime",obj.overTime,commandFunc);
		ExecuteValueType("level",obj.level,commandFunc);
		ExecuteValueType("guid",obj.guid,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Add_skills_responseTranslate : ResponseTranslate
{
	public PBMessage.Add_skills_response target;

	public Add_skills_responseTranslate () 
	{
	}

	public Add_skills_responseTranslate (PBMessage.Add_skills_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Add_skills_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		ExecuteValueType("id",target.id,commandFunc);
		ExecuteValueType("skillId",target.skillId,commandFunc);
		ExecuteValueType("level",target.level,commandFunc);
	}
}


public class Add_times_info_responseTranslate : ResponseTranslate
{
	public PBMessage.Add_times_info_response target;

	public Add_times_info_responseTranslate () 
	{
	}

	public Add_times_info_responseTranslate (PBMessage.Add_times_info_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Add_times_info_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		if (target.info !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"info");
			for (int i=0;i<target.info.Count;i++)
			{
				PBMessage.PBPair v = target.info[i];
				if (v!=null)
				{
					ParsePBPairObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"info");
		}
	}
	

	/// <summary>
	/// The helper is private, so this class carries its own PBPair flattener, identical to the ones
	/// in the other translators here.
	/// </summary>
	private void ParsePBPairObj(PBMessage.PBPair obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("key",obj.key,commandFunc);
		ExecuteValueType("value",obj.value,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Add_times_responseTranslate : ResponseTranslate
{
	public PBMessage.Add_times_response target;

	public Add_times_responseTranslate () 
	{
	}

	public Add_times_responseTranslate (PBMessage.Add_times_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Add_times_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// gold and exp are both PBPair but become separate tables named after their fields, and
		// either can be absent on its own.
		if (target.gold!=null)
		{
			ParsePBPairObj(target.gold,"gold",commandFunc);
		}
		
		if (target.exp!=null)
		{
			ParsePBPairObj(target.exp,"exp",commandFunc);
		}
	}
	

	private void ParsePBPairObj(PBMessage.PBPair obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("key",obj.key,commandFunc);
		ExecuteValueType("value",obj.value,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Ap_responseTranslate : ResponseTranslate
{
	public PBMessage.Ap_response target;

	public Ap_responseTranslate () 
	{
	}

	public Ap_responseTranslate (PBMessage.Ap_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Ap_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// Both values are plain scalars, so no table or array framing is emitted.
		ExecuteValueType("ap",target.ap,commandFunc);
		ExecuteValueType("has_bought_times",target.has_bought_times,commandFunc);
	}
}


public class Bag_goods_resolve_responseTranslate : ResponseTranslate
{
	public PBMessage.Bag_goods_resolve_response target;

	public Bag_goods_resolve_responseTranslate () 
	{
	}

	public Bag_goods_resolve_responseTranslate (PBMessage.Bag_goods_resolve_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Bag_goods_resolve_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// Each non-null item becomes an unnamed key/value table inside the items array.
		if (target.items !=null)
		{
			commandFunc.Call((short)CODE.BEGIN_ARRAY,"items");
			for (int i=0;i<target.items.Count;i++)
			{
				PBMessage.PBPair v = target.items[i];
				if (v!=null)
				{
					ParsePBPairObj(v,string.Empty,commandFunc);
				}
			}
			commandFunc.Call((short)CODE.END_ARRAY,"items");
		}
	}
	

	private void ParsePBPairObj(PBMessage.PBPair obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("key",obj.key,commandFunc);
		ExecuteValueType("value",obj.value,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}


public class Big_secret_place_battle_info_responseTranslate : ResponseTranslate
{
	public PBMessage.Big_secret_place_battle_info_response target;

	public Big_secret_place_battle_info_responseTranslate () 
	{
	}

	public Big_secret_place_battle_info_responseTranslate (PBMessage.Big_secret_place_battle_info_response target) 
	{
		this.target = target;
	}

	public override void SetTarget (object target)
	{
		this.target = target as PBMessage.Big_secret_place_battle_info_response;
	}

	public override void  Execute(LuaFunction commandFunc)
	{

		// A null score is skipped, but id is emitted either way.
		if (target.score!=null)
		{
			ParsePBPairObj(target.score,"score",commandFunc);
		}
		ExecuteValueType("id",target.id,commandFunc);
	}
	

	private void ParsePBPairObj(PBMessage.PBPair obj ,string fieldName,LuaFunction commandFunc)
	{
		commandFunc.Call((short)CODE.BEGIN_TABLE,fieldName);
		ExecuteValueType("key",obj.key,commandFunc);
		ExecuteValueType("value",obj.value,commandFunc);

		commandFunc.Call((short)CODE.END_TABLE,fieldName);
	}


}
