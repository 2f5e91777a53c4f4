/*
 * Encodes a role info response into protobuf wire format by hand, one field at a time, through the
 * supplied ProtoWriter. Write first rejects any object whose runtime type is not exactly the
 * response type. It then emits fields in ascending field-number order. Fields 1 to 4 are always
 * written. Later scalar fields are skipped when zero, and the one string is skipped when null or
 * empty. Lists and nested messages are skipped when null, and each nested message goes out as a
 * length-delimited sub-item via the matching Write overload. Extension data carried by the object
 * is appended last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Output order follows the field numbers, 1 through 48, with no field 5 written. Each nested
	/// Write call shares the same dest, so the writer's position and open sub-item state pass
	/// through the recursion.
	/// </summary>
	private static void Write(PBMessage.Get_role_info_response obj, ProtoWriter dest)
	{
		PBMessage.Get_role_info_response get_role_info_response = obj;
		// An exact type match is required because this method writes only the fields it knows. A
		// derived instance would otherwise lose its extra fields silently, so
		// ThrowUnexpectedSubtype throws instead of writing anything.
		if (get_role_info_response.GetType() != typeof(PBMessage.Get_role_info_response))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Get_role_info_response), get_role_info_response.GetType());
		}
		// Fields 1 to 4 have no zero check, so a zero guid, level, exp or vipLevel still produces
		// a header and a one-byte zero varint on the wire.
		long guid = get_role_info_response.guid;
		// The header is the varint of (field number << 3) | wire type. Field 1 with Variant (0)
		// becomes byte 0x08, and field 2 becomes 0x10.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Int64 goes out as a plain varint. A negative guid therefore takes ten bytes, while small
		// positive values take one or two.
		ProtoWriter.WriteInt64(guid, dest);
		int level = get_role_info_response.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(level, dest);
		int exp = get_role_info_response.exp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(exp, dest);
		int vipLevel = get_role_info_response.vipLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(vipLevel, dest);
		// A null list and an empty list both emit nothing. Each element gets its own header and
		// sub-item, so the list is encoded as repeated, unpacked entries.
		List<PBMessage.PBPair> attrs = get_role_info_response.attrs;
		if (attrs != null)
		{
			List<PBMessage.PBPair> list = attrs;
			foreach (PBMessage.PBPair item in list)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				// StartSubItem returns a token that must be handed to EndSubItem after the nested
				// Write finishes. The length prefix for the element is settled from the bytes
				// written between the two calls, so the pairs must nest in strict order.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<PBMessage.PBEquipSlot> equipSlot = get_role_info_response.equipSlot;
		if (equipSlot != null)
		{
			List<PBMessage.PBEquipSlot> list = equipSlot;
			foreach (PBMessage.PBEquipSlot item2 in list)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// A single nested message is written once under field 8 when present. A null bag leaves
		// field 8 out entirely rather than writing an empty sub-item.
		PBMessage.PBContainer bag = get_role_info_response.bag;
		if (bag != null)
		{
			PBMessage.PBContainer obj2 = bag;
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
			Write(obj2, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		PBMessage.PBContainer depot = get_role_info_response.depot;
		if (depot != null)
		{
			PBMessage.PBContainer obj3 = depot;
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj3, dest);
			Write(obj3, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		PBMessage.PBMoney money = get_role_info_response.money;
		if (money != null)
		{
			PBMessage.PBMoney obj4 = money;
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj4, dest);
			Write(obj4, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int today_online_time = get_role_info_response.today_online_time;
		// From field 11 on, scalars equal to zero are omitted. A reader that defaults missing
		// fields to zero would rebuild the same value, and the message stays shorter.
		if (today_online_time != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(today_online_time, dest);
		}
		List<int> closed_page = get_role_info_response.closed_page;
		if (closed_page != null)
		{
			List<int> list = closed_page;
			// Repeated ints are unpacked: each value carries its own header. A list of [3, 5]
			// under field 12 becomes 0x60, 0x03, 0x60, 0x05.
			foreach (int item3 in list)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item3, dest);
			}
		}
		int select_skill_group = get_role_info_response.select_skill_group;
		if (select_skill_group != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(select_skill_group, dest);
		}
		List<PBMessage.PBPair> skills = get_role_info_response.skills;
		if (skills != null)
		{
			List<PBMessage.PBPair> list = skills;
			foreach (PBMessage.PBPair item4 in list)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item4, dest);
				Write(item4, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<PBMessage.PBRoleSkillGroup> skillGroup = get_role_info_response.skillGroup;
		if (skillGroup != null)
		{
			List<PBMessage.PBRoleSkillGroup> list2 = skillGroup;
			foreach (PBMessage.PBRoleSkillGroup item5 in list2)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item5, dest);
				Write(item5, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int up_job = get_role_info_response.up_job;
		if (up_job != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(up_job, dest);
		}
		List<PBMessage.PBPair> train_propertys = get_role_info_response.train_propertys;
		if (train_propertys != null)
		{
			List<PBMessage.PBPair> list = train_propertys;
			foreach (PBMessage.PBPair item6 in list)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item6, dest);
				Write(item6, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// The same list pattern as the other pair lists, under field 18. Element order in the list
		// is kept on the wire.
		List<PBMessage.PBPair> boss_time = get_role_info_response.boss_time;
		if (boss_time != null)
		{
			List<PBMessage.PBPair> list = boss_time;
			foreach (PBMessage.PBPair item7 in list)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item7, dest);
				Write(item7, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int boss_times = get_role_info_response.boss_times;
		if (boss_times != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteInt32(boss_times, dest);
		}
		int ap = get_role_info_response.ap;
		if (ap != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ap, dest);
		}
		int sid = get_role_info_response.sid;
		if (sid != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sid, dest);
		}
		int can_read_mail_num = get_role_info_response.can_read_mail_num;
		if (can_read_mail_num != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			ProtoWriter.WriteInt32(can_read_mail_num, dest);
		}
		int can_sign = get_role_info_response.can_sign;
		if (can_sign != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteInt32(can_sign, dest);
		}
		// An empty list writes no bytes, which a reader cannot tell apart from a null list. Both
		// come back as the reader's default for field 24.
		List<int> has_got_online_reward = get_role_info_response.has_got_online_reward;
		if (has_got_online_reward != null)
		{
			List<int> list = has_got_online_reward;
			foreach (int item8 in list)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item8, dest);
			}
		}
		List<int> close_id = get_role_info_response.close_id;
		if (close_id != null)
		{
			List<int> list = close_id;
			foreach (int item9 in list)
			{
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item9, dest);
			}
		}
		// Buff entries are nested messages, each with its own length-delimited sub-item under
		// field 26.
		List<PBMessage.PBBuff> buffs = get_role_info_response.buffs;
		if (buffs != null)
		{
			List<PBMessage.PBBuff> list3 = buffs;
			foreach (PBMessage.PBBuff item10 in list3)
			{
				ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item10, dest);
				Write(item10, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<PBMessage.PBPair> trigger_skills = get_role_info_response.trigger_skills;
		if (trigger_skills != null)
		{
			List<PBMessage.PBPair> list = trigger_skills;
			foreach (PBMessage.PBPair item11 in list)
			{
				ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item11, dest);
				Write(item11, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int team_boss_times = get_role_info_response.team_boss_times;
		if (team_boss_times != 0)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
			ProtoWriter.WriteInt32(team_boss_times, dest);
		}
		// Each refresh count is its own field 29 entry. Zeros inside the list are still written,
		// because the zero check applies only to the single scalars.
		List<int> shopRefreshTimes = get_role_info_response.shopRefreshTimes;
		if (shopRefreshTimes != null)
		{
			List<int> list = shopRefreshTimes;
			foreach (int item12 in list)
			{
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item12, dest);
			}
		}
		List<int> has_got_welfare_level_reward = get_role_info_response.has_got_welfare_level_reward;
		if (has_got_welfare_level_reward != null)
		{
			List<int> list = has_got_welfare_level_reward;
			foreach (int item13 in list)
			{
				ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item13, dest);
			}
		}
		int can_welfare_dia_to_gold_free = get_role_info_response.can_welfare_dia_to_gold_free;
		if (can_welfare_dia_to_gold_free != 0)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteInt32(can_welfare_dia_to_gold_free, dest);
		}
		int welfare_get_ap_last_hour = get_role_info_response.welfare_get_ap_last_hour;
		if (welfare_get_ap_last_hour != 0)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
			ProtoWriter.WriteInt32(welfare_get_ap_last_hour, dest);
		}
		int is_die = get_role_info_response.is_die;
		if (is_die != 0)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
			ProtoWriter.WriteInt32(is_die, dest);
		}
		// A request-typed object is nested here as field 34. It is written with the overload for
		// that type, like any other sub-message.
		PBMessage.RoleSysTemSet_request systemset = get_role_info_response.systemset;
		if (systemset != null)
		{
			PBMessage.RoleSysTemSet_request obj5 = systemset;
			ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj5, dest);
			Write(obj5, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Mission ids go out as unpacked varints under field 35, one header per id, in list order.
		List<int> mission_id = get_role_info_response.mission_id;
		if (mission_id != null)
		{
			List<int> list = mission_id;
			foreach (int item14 in list)
			{
				ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item14, dest);
			}
		}
		List<int> guides = get_role_info_response.guides;
		if (guides != null)
		{
			List<int> list = guides;
			foreach (int item15 in list)
			{
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item15, dest);
			}
		}
		int pk = get_role_info_response.pk;
		if (pk != 0)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pk, dest);
		}
		int guide_doing = get_role_info_response.guide_doing;
		if (guide_doing != 0)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
			ProtoWriter.WriteInt32(guide_doing, dest);
		}
		int has_bought_times = get_role_info_response.has_bought_times;
		if (has_bought_times != 0)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
			ProtoWriter.WriteInt32(has_bought_times, dest);
		}
		int pvp_times = get_role_info_response.pvp_times;
		if (pvp_times != 0)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pvp_times, dest);
		}
		int pvp_win_times = get_role_info_response.pvp_win_times;
		if (pvp_win_times != 0)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pvp_win_times, dest);
		}
		long guild_id = get_role_info_response.guild_id;
		// The 64-bit guild id uses the same skip-on-zero rule as the ints, compared against 0L,
		// and is written as an Int64 varint.
		if (guild_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteInt64(guild_id, dest);
		}
		// Each three-part entry becomes its own sub-item under field 43. A null activitys list
		// writes nothing.
		List<PBMessage.PBThree> activitys = get_role_info_response.activitys;
		if (activitys != null)
		{
			List<PBMessage.PBThree> list4 = activitys;
			foreach (PBMessage.PBThree item16 in list4)
			{
				ProtoWriter.WriteFieldHeader(43, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item16, dest);
				Write(item16, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int fashion_cloth = get_role_info_response.fashion_cloth;
		if (fashion_cloth != 0)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fashion_cloth, dest);
		}
		int fashion_equip = get_role_info_response.fashion_equip;
		if (fashion_equip != 0)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fashion_equip, dest);
		}
		int pay_type = get_role_info_response.pay_type;
		if (pay_type != 0)
		{
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pay_type, dest);
		}
		string guild_name = get_role_info_response.guild_name;
		// Both null and "" are skipped, so an empty guild name never reaches the wire. WriteString
		// emits a length prefix followed by the encoded text.
		if (guild_name != null && !(guild_name == ""))
		{
			string str = guild_name;
			ProtoWriter.WriteFieldHeader(47, WireType.String, dest);
			ProtoWriter.WriteString(str, dest);
		}
		// The last known field, 48, follows the same zero-skip rule. It stays ahead of the
		// extension data so that known fields come first.
		int boss_buy_times = get_role_info_response.boss_buy_times;
		if (boss_buy_times != 0)
		{
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
			ProtoWriter.WriteInt32(boss_buy_times, dest);
		}
		// Extension data held on the object is appended after every known field, so unrecognised
		// fields kept from an earlier read are carried back out.
		ProtoWriter.AppendExtensionData(get_role_info_response, dest);
	}
}
