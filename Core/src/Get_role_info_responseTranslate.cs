/*
 * Converts a role-info reply into a stream of calls on one script function. Scalar values go
 * through the inherited ExecuteValueType, while nested records and lists are bracketed by open and
 * close calls that carry the field name. Execute walks the top-level fields and hands each nested
 * record to a private parser. Parsers call one another for deeper nesting (slot to equip to pair),
 * so the whole reply is emitted depth-first in one pass. The reply must be supplied through the
 * constructor or SetTarget before Execute runs, because Execute reads target without a null check.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

/// <summary>
/// Walks a role-info reply and reports each field to the script callback in a fixed order, so the
/// script side must read fields in this same order.
/// </summary>
public class Get_role_info_responseTranslate : ResponseTranslate
{
/// <summary>
/// Holds the reply between SetTarget and Execute; Execute only reads it and never changes it.
/// </summary>
public PBMessage.Get_role_info_response target;
	
/// <summary>
/// Lets a caller bind the reply at construction instead of calling SetTarget afterwards.
/// </summary>
public Get_role_info_responseTranslate(PBMessage.Get_role_info_response target)
{
	this.target = target;
}

/// <summary>
/// Leaves target null, so SetTarget has to be called before Execute.
/// </summary>
public Get_role_info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	// A reply of any other type leaves target null, and Execute then throws on its first field
	// access.
	this.target = target as PBMessage.Get_role_info_response;
}

/// <summary>
/// Every open call made here or in a parser is matched by a close call with the same name. A script
/// that keeps a stack of open tables is therefore back at the top level after the last field.
/// </summary>
public override void Execute(LuaFunction commandFunc)
{
				// Scalar fields are always reported, even when they hold their default value, so
				// the script always receives them.
				ExecuteValueType("guid", target.guid, commandFunc);
				ExecuteValueType("level", target.level, commandFunc);
				ExecuteValueType("exp", target.exp, commandFunc);
				ExecuteValueType("vipLevel", target.vipLevel, commandFunc);
	// Lists are framed by Call(4, name) before their elements and Call(3, name) after them; each
	// element is reported with an empty name, so the script places it by position.
	if(target.attrs != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "attrs");
		
		// An empty list still sends its open and close calls, so the script gets an empty table
		// rather than no key; only a null list sends nothing.
		for(int i=0;i<target.attrs.Count;++i)
		{
			PBMessage.PBPair item = target.attrs[i];
			// Null elements are skipped entirely, so the element count the script sees can be
			// smaller than Count.
			if(item != null)
			{
				// Each pair element opens its own frame with an empty name, and ParsePBPairObj
				// closes it before the next element starts.
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		// The close call repeats the list name so that it pairs with the open call above.
		commandFunc.Call(GameConst.LUA_END_ARG,"attrs");
	}
	if(target.equipSlot != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "equipSlot");
		
		for(int i=0;i<target.equipSlot.Count;++i)
		{
			PBMessage.PBEquipSlot item = target.equipSlot[i];
			if(item != null)
			{
				// A slot may nest an equip record, which itself nests two pair lists, so one slot
				// element can produce three levels of open and close calls.
				ParsePBEquipSlotObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"equipSlot");
	}
	if(target.bag != null)
	{
				// Nested records are framed by Call(2, name) and Call(3, name) inside their own
				// parser; a null record sends nothing at all, not even an empty frame.
				ParsePBContainerObj(target.bag,"bag", commandFunc);
	}
	if(target.depot != null)
	{
				// The depot goes through the same container parser as the bag, so both arrive with
				// identical layout under different names.
				ParsePBContainerObj(target.depot,"depot", commandFunc);
	}
	if(target.money != null)
	{
				// Money is one nested record framed by its parser under the name "money"; when it
				// is null, the key is absent on the script side.
				ParsePBMoneyObj(target.money,"money", commandFunc);
	}
				ExecuteValueType("today_online_time", target.today_online_time, commandFunc);
	if(target.closed_page != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "closed_page");
		
		for(int i=0;i<target.closed_page.Count;++i)
		{
			// Integer list elements are value types and cannot be null, so they are reported
			// without a check.
			int item = target.closed_page[i];
				// For a closed_page holding 3 and 7, the script receives the open call, then two
				// value calls with empty names carrying 3 and 7, then the close call.
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"closed_page");
	}
				ExecuteValueType("select_skill_group", target.select_skill_group, commandFunc);
	if(target.skills != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "skills");
		
		for(int i=0;i<target.skills.Count;++i)
		{
			PBMessage.PBPair item = target.skills[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"skills");
	}
	if(target.skillGroup != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "skillGroup");
		
		for(int i=0;i<target.skillGroup.Count;++i)
		{
			PBMessage.PBRoleSkillGroup item = target.skillGroup[i];
			if(item != null)
			{
				// Each group frame contains its own "skills" list, so the name "skills" appears
				// both at the top level and one level down inside every group element.
				ParsePBRoleSkillGroupObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"skillGroup");
	}
				ExecuteValueType("up_job", target.up_job, commandFunc);
	if(target.train_propertys != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "train_propertys");
		
		for(int i=0;i<target.train_propertys.Count;++i)
		{
			PBMessage.PBPair item = target.train_propertys[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"train_propertys");
	}
	if(target.boss_time != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "boss_time");
		
		for(int i=0;i<target.boss_time.Count;++i)
		{
			PBMessage.PBPair item = target.boss_time[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"boss_time");
	}
				ExecuteValueType("boss_times", target.boss_times, commandFunc);
				ExecuteValueType("ap", target.ap, commandFunc);
				ExecuteValueType("sid", target.sid, commandFunc);
				ExecuteValueType("can_read_mail_num", target.can_read_mail_num, commandFunc);
				ExecuteValueType("can_sign", target.can_sign, commandFunc);
	if(target.has_got_online_reward != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "has_got_online_reward");
		
		for(int i=0;i<target.has_got_online_reward.Count;++i)
		{
			int item = target.has_got_online_reward[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"has_got_online_reward");
	}
	if(target.close_id != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "close_id");
		
		for(int i=0;i<target.close_id.Count;++i)
		{
			int item = target.close_id[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"close_id");
	}
	if(target.buffs != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "buffs");
		
		for(int i=0;i<target.buffs.Count;++i)
		{
			PBMessage.PBBuff item = target.buffs[i];
			if(item != null)
			{
				// Buffs have no optional members, so every non-null buff yields the same four
				// values inside its frame.
				ParsePBBuffObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"buffs");
	}
	if(target.trigger_skills != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "trigger_skills");
		
		for(int i=0;i<target.trigger_skills.Count;++i)
		{
			PBMessage.PBPair item = target.trigger_skills[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"trigger_skills");
	}
				ExecuteValueType("team_boss_times", target.team_boss_times, commandFunc);
	if(target.shopRefreshTimes != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "shopRefreshTimes");
		
		for(int i=0;i<target.shopRefreshTimes.Count;++i)
		{
			int item = target.shopRefreshTimes[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"shopRefreshTimes");
	}
	if(target.has_got_welfare_level_reward != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "has_got_welfare_level_reward");
		
		for(int i=0;i<target.has_got_welfare_level_reward.Count;++i)
		{
			int item = target.has_got_welfare_level_reward[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"has_got_welfare_level_reward");
	}
				ExecuteValueType("can_welfare_dia_to_gold_free", target.can_welfare_dia_to_gold_free, commandFunc);
				ExecuteValueType("welfare_get_ap_last_hour", target.welfare_get_ap_last_hour, commandFunc);
				ExecuteValueType("is_die", target.is_die, commandFunc);
	if(target.systemset != null)
	{
				// The settings record is sent through its request type, and its fields are read by
				// that type's parser below.
				ParseRoleSysTemSet_requestObj(target.systemset,"systemset", commandFunc);
	}
	if(target.mission_id != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "mission_id");
		
		for(int i=0;i<target.mission_id.Count;++i)
		{
			int item = target.mission_id[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"mission_id");
	}
	if(target.guides != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "guides");
		
		for(int i=0;i<target.guides.Count;++i)
		{
			int item = target.guides[i];
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"guides");
	}
				ExecuteValueType("pk", target.pk, commandFunc);
				ExecuteValueType("guide_doing", target.guide_doing, commandFunc);
				ExecuteValueType("has_bought_times", target.has_bought_times, commandFunc);
				ExecuteValueType("pvp_times", target.pvp_times, commandFunc);
				ExecuteValueType("pvp_win_times", target.pvp_win_times, commandFunc);
				ExecuteValueType("guild_id", target.guild_id, commandFunc);
	if(target.activitys != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "activitys");
		
		for(int i=0;i<target.activitys.Count;++i)
		{
			PBMessage.PBThree item = target.activitys[i];
			if(item != null)
			{
				// Each activity element is a three-value record framed by ParsePBThreeObj.
				ParsePBThreeObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"activitys");
	}
				ExecuteValueType("fashion_cloth", target.fashion_cloth, commandFunc);
				ExecuteValueType("fashion_equip", target.fashion_equip, commandFunc);
				ExecuteValueType("pay_type", target.pay_type, commandFunc);
	// Strings are reported only when they are non-null; a missing name leaves the key out rather
	// than sending a null.
	if(target.guild_name != null)
	{
				ExecuteValueType("guild_name", target.guild_name, commandFunc);
	}
				// Sent last and at the top level; a missing guild_name only drops that one key and
				// does not move this value into another frame.
				ExecuteValueType("boss_buy_times", target.boss_buy_times, commandFunc);
}

		/// <summary>
		/// Reports one key and value pair. The fieldName is empty when the pair is a list element,
		/// so it opens the frame with an empty name.
		/// </summary>
		private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				// Opens the pair's frame with whatever name the caller gives, which is empty for
				// every call in this class because pairs are only reached through list loops.
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("key", obj.key, commandFunc);
				ExecuteValueType("value", obj.value, commandFunc);
				// Reusing fieldName keeps this close call paired with the open call, even when the
				// name is empty.
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports one equipment record, with its two property lists nested inside its own frame.
		/// </summary>
		private void ParsePBEquipObj(PBMessage.PBEquip obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("id", obj.id, commandFunc);
				ExecuteValueType("modelId", obj.modelId, commandFunc);
	// Both property lists are checked for null individually, so one can be present without the
	// other; an empty list still gets its open and close calls.
	if(obj.property != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "property");
		
		for(int i=0;i<obj.property.Count;++i)
		{
			PBMessage.PBPair item = obj.property[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"property");
	}
	if(obj.second_property != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "second_property");
		
		for(int i=0;i<obj.second_property.Count;++i)
		{
			PBMessage.PBPair item = obj.second_property[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"second_property");
	}
				// These scalars come after the two lists but still belong to this equip's frame,
				// since the close call is made only at the end of the method.
				ExecuteValueType("xilian_num", obj.xilian_num, commandFunc);
				ExecuteValueType("xilian_key", obj.xilian_key, commandFunc);
				ExecuteValueType("skillId", obj.skillId, commandFunc);
				ExecuteValueType("skillLevel", obj.skillLevel, commandFunc);
				ExecuteValueType("skillQuality", obj.skillQuality, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// The equip record is nested under "equip" only when it is present; the index and hole
		/// values are always sent.
		/// </summary>
		private void ParsePBEquipSlotObj(PBMessage.PBEquipSlot obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
	// Equipment reached through a slot is framed under the name "equip", whereas equipment in a
	// container list gets an empty name.
	if(obj.equip != null)
	{
				ParsePBEquipObj(obj.equip,"equip", commandFunc);
	}
				ExecuteValueType("index", obj.index, commandFunc);
				ExecuteValueType("qianghuaLv", obj.qianghuaLv, commandFunc);
				ExecuteValueType("upStarLv", obj.upStarLv, commandFunc);
				ExecuteValueType("rewardpro", obj.rewardpro, commandFunc);
				ExecuteValueType("hole1", obj.hole1, commandFunc);
				ExecuteValueType("hole2", obj.hole2, commandFunc);
				ExecuteValueType("hole3", obj.hole3, commandFunc);
				ExecuteValueType("hole4", obj.hole4, commandFunc);
				ExecuteValueType("hole5", obj.hole5, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports one item with id, modelId and num always sent and info only when non-null. It is
		/// called only from the container parser for its item list.
		/// </summary>
		private void ParsePBItemObj(PBMessage.PBItem obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("id", obj.id, commandFunc);
				ExecuteValueType("modelId", obj.modelId, commandFunc);
				ExecuteValueType("num", obj.num, commandFunc);
	if(obj.info != null)
	{
				ExecuteValueType("info", obj.info, commandFunc);
	}
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports a container; bag and depot share this layout of a size followed by equip and
		/// item lists.
		/// </summary>
		private void ParsePBContainerObj(PBMessage.PBContainer obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				// The size is sent first, before either list, and is sent whether or not the lists
				// are present.
				ExecuteValueType("size", obj.size, commandFunc);
	if(obj.equip != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "equip");
		
		for(int i=0;i<obj.equip.Count;++i)
		{
			PBMessage.PBEquip item = obj.equip[i];
			if(item != null)
			{
				// Equipment inside a container goes straight to the equip parser, without the slot
				// wrapper used for the equipSlot list.
				ParsePBEquipObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"equip");
	}
	if(obj.item != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "item");
		
		for(int i=0;i<obj.item.Count;++i)
		{
			PBMessage.PBItem item = obj.item[i];
			if(item != null)
			{
				ParsePBItemObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"item");
	}
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports seven currency values in one frame. None of them is optional, so a present money
		/// record always yields all seven.
		/// </summary>
		private void ParsePBMoneyObj(PBMessage.PBMoney obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("gold", obj.gold, commandFunc);
				ExecuteValueType("dia", obj.dia, commandFunc);
				ExecuteValueType("rongyu", obj.rongyu, commandFunc);
				ExecuteValueType("xingchen", obj.xingchen, commandFunc);
				ExecuteValueType("yongzhe", obj.yongzhe, commandFunc);
				ExecuteValueType("xueyan", obj.xueyan, commandFunc);
				ExecuteValueType("guild_money", obj.guild_money, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// A skill group carries pair-valued skills and plain integer pass_skills, so the two lists
		/// are reported differently.
		/// </summary>
		private void ParsePBRoleSkillGroupObj(PBMessage.PBRoleSkillGroup obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("type", obj.type, commandFunc);
	if(obj.skills != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "skills");
		
		for(int i=0;i<obj.skills.Count;++i)
		{
			PBMessage.PBPair item = obj.skills[i];
			if(item != null)
			{
				ParsePBPairObj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"skills");
	}
	if(obj.pass_skills != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "pass_skills");
		
		for(int i=0;i<obj.pass_skills.Count;++i)
		{
			int item = obj.pass_skills[i];
				// Each integer is a bare value with an empty name, with no frame of its own around
				// it.
				ExecuteValueType(string.Empty, item, commandFunc);
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"pass_skills");
	}
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports one buff's four values inside a frame; its only caller is the top-level buffs
		/// list in Execute.
		/// </summary>
		private void ParsePBBuffObj(PBMessage.PBBuff obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("buffId", obj.buffId, commandFunc);
				ExecuteValueType("overTime", obj.overTime, commandFunc);
				ExecuteValueType("level", obj.level, commandFunc);
				ExecuteValueType("guid", obj.guid, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports thirteen settings values in a fixed order inside one frame; its only caller is
		/// the systemset field of Execute.
		/// </summary>
		private void ParseRoleSysTemSet_requestObj(PBMessage.RoleSysTemSet_request obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("music", obj.music, commandFunc);
				ExecuteValueType("sound", obj.sound, commandFunc);
				ExecuteValueType("withScreen", obj.withScreen, commandFunc);
				ExecuteValueType("effectQuality", obj.effectQuality, commandFunc);
				ExecuteValueType("otherEffect", obj.otherEffect, commandFunc);
				ExecuteValueType("zhaohuanEle", obj.zhaohuanEle, commandFunc);
				ExecuteValueType("bansengEle", obj.bansengEle, commandFunc);
				ExecuteValueType("title", obj.title, commandFunc);
				ExecuteValueType("autoTask", obj.autoTask, commandFunc);
				ExecuteValueType("autoTarget", obj.autoTarget, commandFunc);
				ExecuteValueType("skillSprint", obj.skillSprint, commandFunc);
				ExecuteValueType("showExp", obj.showExp, commandFunc);
				ExecuteValueType("showHurt", obj.showHurt, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
		/// <summary>
		/// Reports an activity entry as id, type and value inside one frame; its only caller is the
		/// activitys list.
		/// </summary>
		private void ParsePBThreeObj(PBMessage.PBThree obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("id", obj.id, commandFunc);
				ExecuteValueType("type", obj.type, commandFunc);
				ExecuteValueType("value", obj.value, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
