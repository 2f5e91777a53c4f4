/*
 * Fills request messages from the PBMessage namespace one field at a time from name/value pairs.
 * Each class wraps one request type: SetTarget casts an object to that type and stores it in the
 * public target field, then each Translate call matches a field name exactly and writes the
 * converted value into the matching member. Names that match no case are ignored. Integers go
 * through Convert.ToInt32 or Convert.ToInt64, strings through an as-cast and one bool through an
 * unboxing cast; repeated fields are handed to the base class's SetList, and only those classes
 * empty anything in Clear. SetTarget must run before Translate, because a null target makes any
 * recognised name throw.
 */
using System;
using System.Collections.Generic;
using PBMessage;

/// <summary>
/// Wraps one EquipHole_remove_request at a time; calling SetTarget again points the same translator
/// at another message.
/// </summary>
public class EquipHole_remove_requestTranslate : RequestTranslate {
	public PBMessage.EquipHole_remove_request target;
	static private Dictionary<string,int> fieldNumbers;
	public EquipHole_remove_requestTranslate () {
	}
	/// <summary>
	/// The as-cast gives null instead of throwing when the object is null or of another type, and a
	/// later Translate with "id" or "hole_id" then fails with NullReferenceException.
	/// </summary>
	public override void SetTarget (object target) {
		this.target = target as PBMessage.EquipHole_remove_request;
	}
	/// <summary>
	/// Names are compared exactly and case-sensitively, so "Id" or "holeId" fall through to default
	/// and leave the target unchanged.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				// Convert.ToInt32 turns a null value into 0, parses a numeric string such as "42"
				// to 42, rounds a double half to even (2.5 gives 2, 3.5 gives 4) and throws
				// OverflowException for anything above int.MaxValue.
				target.id = Convert.ToInt32(value);
				break;
			case "hole_id":
				target.hole_id = Convert.ToInt32(value);
				break;
			// Unknown names are skipped without any error, so a key that does not match a case
			// label exactly is simply lost.
			default:
				break;
		}
	}
	/// <summary>
	/// Nothing is reset here; when the target is reused, id and hole_id keep their last values
	/// until Translate overwrites them.
	/// </summary>
	public override void Clear () {
	}
}

public class EquipHole_set_stone_requestTranslate : RequestTranslate {
	public PBMessage.EquipHole_set_stone_request target;
	static private Dictionary<string,int> fieldNumbers;
	public EquipHole_set_stone_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.EquipHole_set_stone_request;
	}
	/// <summary>
	/// The three fields can arrive in any order, and a repeated name overwrites the earlier value.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			case "hole_id":
				target.hole_id = Convert.ToInt32(value);
				break;
			// This key is camelCase while the two above are snake_case; the caller's key must
			// match each label exactly.
			case "itemId":
				target.itemId = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_exchange_draw_requestTranslate : RequestTranslate {
	public PBMessage.Equip_exchange_draw_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_exchange_draw_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_exchange_draw_request;
	}
	/// <summary>
	/// Only "id" is recognised; every other key is ignored.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_open_hole_requestTranslate : RequestTranslate {
	public PBMessage.Equip_open_hole_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_open_hole_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_open_hole_request;
	}
	/// <summary>
	/// All three fields go through Convert.ToInt32, so a string "3" works as well as a boxed int 3,
	/// while a non-numeric string throws FormatException.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "container_type":
				target.container_type = Convert.ToInt32(value);
				break;
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			case "index":
				target.index = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_qianghua_requestTranslate : RequestTranslate {
	public PBMessage.Equip_qianghua_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_qianghua_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_qianghua_request;
	}
	/// <summary>
	/// Both pos and num are converted to int; a long such as 5000000000 throws OverflowException
	/// here rather than being truncated.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "pos":
				target.pos = Convert.ToInt32(value);
				break;
			case "num":
				target.num = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_take_off_requestTranslate : RequestTranslate {
	public PBMessage.Equip_take_off_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_take_off_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_take_off_request;
	}
	/// <summary>
	/// Only the position is carried; a fractional value like 1.5 becomes 2 because Convert.ToInt32
	/// rounds half to even.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "pos":
				target.pos = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_take_on_requestTranslate : RequestTranslate {
	public PBMessage.Equip_take_on_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_take_on_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_take_on_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			// equipId is stored as a 32-bit int, unlike the 64-bit ids used by several requests
			// further down.
			case "equipId":
				target.equipId = Convert.ToInt32(value);
				break;
			case "pos":
				target.pos = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Equip_upstar_requestTranslate : RequestTranslate {
	public PBMessage.Equip_upstar_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_upstar_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_upstar_request;
	}
	/// <summary>
	/// Takes a single "pos" key; a null value sets pos to 0 rather than leaving it untouched.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "pos":
				target.pos = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

/// <summary>
/// One of three classes here with a repeated field: lock_attr receives one converted int per
/// Translate call through SetList, while id and equip_area are plain ints.
/// </summary>
public class Equip_xilian_requestTranslate : RequestTranslate {
	public PBMessage.Equip_xilian_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Equip_xilian_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Equip_xilian_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			case "lock_attr":
				// Each "lock_attr" call converts one value and hands it to the base class's
				// SetList together with the target's list, so the target must already be set or
				// this line throws.
				SetList<int>(target.lock_attr, Convert.ToInt32(value));
				break;
			case "equip_area":
				target.equip_area = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Empties lock_attr so the next round of Translate calls starts from an empty list; the null
	/// checks make Clear harmless before SetTarget or after a failed cast, and id and equip_area
	/// are left as they are.
	/// </summary>
	public override void Clear () {
		if (target != null && target.lock_attr!=null) {
			target.lock_attr.Clear();
		}
	}
}

public class Fashion_Buy_requestTranslate : RequestTranslate {
	public PBMessage.Fashion_Buy_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Fashion_Buy_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Fashion_Buy_request;
	}
	/// <summary>
	/// fashion_id and type are both ints; a value of exactly int.MaxValue converts, one above it
	/// throws.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "fashion_id":
				target.fashion_id = Convert.ToInt32(value);
				break;
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Fashion_Take_Off_requestTranslate : RequestTranslate {
	public PBMessage.Fashion_Take_Off_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Fashion_Take_Off_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Fashion_Take_Off_request;
	}
	/// <summary>
	/// A single-field request; any key other than "fashion_id" leaves the target untouched.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "fashion_id":
				target.fashion_id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Fashion_Take_On_requestTranslate : RequestTranslate {
	public PBMessage.Fashion_Take_On_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Fashion_Take_On_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Fashion_Take_On_request;
	}
	/// <summary>
	/// Same shape as the take-off translator above, but it writes to a Fashion_Take_On_request, so
	/// the object given to SetTarget must be that type.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "fashion_id":
				target.fashion_id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Fast_capacity_requestTranslate : RequestTranslate {
	public PBMessage.Fast_capacity_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Fast_capacity_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Fast_capacity_request;
	}
	/// <summary>
	/// "type" and "id" are independent ints and either may be omitted, in which case the field
	/// keeps whatever value it had.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Field_boss_go_to_boss_requestTranslate : RequestTranslate {
	public PBMessage.Field_boss_go_to_boss_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Field_boss_go_to_boss_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Field_boss_go_to_boss_request;
	}
	/// <summary>
	/// Only "type" is read; a boolean true passed here converts to 1 and false to 0 under
	/// Convert.ToInt32.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Find_friend_by_idName_requestTranslate : RequestTranslate {
	public PBMessage.Find_friend_by_idName_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Find_friend_by_idName_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Find_friend_by_idName_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				// id is a long here, so values up to long.MaxValue fit; a numeric string such as
				// "10001" is parsed the same way as a boxed number.
				target.id = Convert.ToInt64(value);
				break;
			case "name":
				// The as-cast keeps only real strings: a boxed number like 123 becomes null
				// instead of "123", and a null value clears the name.
				target.name = (value as string);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Flash_sale_buy_requestTranslate : RequestTranslate {
	public PBMessage.Flash_sale_buy_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Flash_sale_buy_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Flash_sale_buy_request;
	}
	/// <summary>
	/// "stall" is the only recognised key and is converted to a 32-bit int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "stall":
				target.stall = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Forge_requestTranslate : RequestTranslate {
	public PBMessage.Forge_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Forge_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Forge_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			// equip_only_id uses the same int conversion as the other ids, so it cannot hold a
			// value wider than 32 bits.
			case "equip_only_id":
				target.equip_only_id = Convert.ToInt32(value);
				break;
			case "is_use_stone_for_skill":
				// An unboxing cast, not Convert: only a boxed bool is accepted, so a string "true"
				// or an int 1 throws InvalidCastException and a null value throws
				// NullReferenceException.
				target.is_use_stone_for_skill = ((bool)value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_Cdk_requestTranslate : RequestTranslate {
	public PBMessage.Get_Cdk_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_Cdk_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_Cdk_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "no":
				// Any non-string value becomes null, so the caller must pass the code as a string;
				// nothing here trims or checks it.
				target.no = (value as string);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_Reward_Back_requestTranslate : RequestTranslate {
	public PBMessage.Get_Reward_Back_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_Reward_Back_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_Reward_Back_request;
	}
	/// <summary>
	/// "type" and "id" are both 32-bit ints; a double such as 7.5 becomes 8 because of half-to-even
	/// rounding.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_Role_Simple_Info_requestTranslate : RequestTranslate {
	public PBMessage.Get_Role_Simple_Info_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_Role_Simple_Info_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_Role_Simple_Info_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "guid":
				// guid is converted to a 64-bit value, so ids larger than int.MaxValue survive
				// intact.
				target.guid = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_bag_requestTranslate : RequestTranslate {
	public PBMessage.Get_bag_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_bag_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_bag_request;
	}
	/// <summary>
	/// Only "type" is handled; other keys sent with this request are dropped.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_elemental_info_requestTranslate : RequestTranslate {
	public PBMessage.Get_elemental_info_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_elemental_info_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_elemental_info_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "elementalId":
				// Each "elementalId" call passes one converted int to SetList with the target's
				// list, so a set of n ids needs n Translate calls.
				SetList<int>(target.elementalId, Convert.ToInt32(value));
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Empties elementalId for reuse; the null checks cover a missing target or list, so calling
	/// Clear first is harmless.
	/// </summary>
	public override void Clear () {
		if (target != null && target.elementalId!=null) {
			target.elementalId.Clear();
		}
	}
}

public class Get_friend_list_requestTranslate : RequestTranslate {
	public PBMessage.Get_friend_list_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_friend_list_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_friend_list_request;
	}
	/// <summary>
	/// A single int field; an empty string value throws FormatException rather than giving 0, since
	/// only null maps to 0.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_online_reward_requestTranslate : RequestTranslate {
	public PBMessage.Get_online_reward_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_online_reward_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_online_reward_request;
	}
	/// <summary>
	/// Only "id" is recognised and it is stored as a 32-bit int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Get_role_info_requestTranslate : RequestTranslate {
	public PBMessage.Get_role_info_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Get_role_info_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Get_role_info_request;
	}
	/// <summary>
	/// guid uses Convert.ToInt64, matching the simple-info request above.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "guid":
				target.guid = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Give_friend_tili_requestTranslate : RequestTranslate {
	public PBMessage.Give_friend_tili_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Give_friend_tili_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Give_friend_tili_request;
	}
	/// <summary>
	/// Unlike most "id" keys in this group, this one is converted to a long.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Goods_sell_requestTranslate : RequestTranslate {
	public PBMessage.Goods_sell_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Goods_sell_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Goods_sell_request;
	}
	public override void Translate (string name, object value) {
		switch (name) {
			case "ids":
				// Each "ids" call converts one value and passes it to SetList with the target's
				// list, so the list must exist on the target before Translate runs.
				SetList<int>(target.ids, Convert.ToInt32(value));
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Only the ids list is emptied, guarded against a null target or list.
	/// </summary>
	public override void Clear () {
		if (target != null && target.ids!=null) {
			target.ids.Clear();
		}
	}
}

public class Guide_Get_Record_requestTranslate : RequestTranslate {
	public PBMessage.Guide_Get_Record_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guide_Get_Record_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guide_Get_Record_request;
	}
	/// <summary>
	/// "id" and "type" may come in either order; both are 32-bit ints.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt32(value);
				break;
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Appoint_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Appoint_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Appoint_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Appoint_request;
	}
	/// <summary>
	/// role_id is 64-bit while job is 32-bit, so the same numeric value can fit one field and
	/// overflow the other.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			case "job":
				target.job = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Battle_Apply_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Battle_Apply_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Battle_Apply_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Battle_Apply_request;
	}
	/// <summary>
	/// Only "action" is read and is converted to int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "action":
				target.action = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Battle_Handle_Army_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Battle_Handle_Army_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Battle_Handle_Army_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Battle_Handle_Army_request;
	}
	/// <summary>
	/// Same long role_id plus int type shape as the appoint translator, but written to a
	/// Guild_Battle_Handle_Army_request.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Battle_Info_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Battle_Info_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Battle_Info_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Battle_Info_request;
	}
	/// <summary>
	/// One int field; keys not listed here change nothing.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Be_Quit_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Be_Quit_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Be_Quit_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Be_Quit_request;
	}
	/// <summary>
	/// role_id is converted to a long; a null value stores 0.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Create_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Create_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Create_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Create_request;
	}
	/// <summary>
	/// One int and two string fields; the strings accept only string values, and anything else
	/// becomes null.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "logo":
				// logo is converted with Convert.ToInt32, so a string "5" and a boxed 5 both give
				// 5.
				target.logo = Convert.ToInt32(value);
				break;
			case "name":
				target.name = (value as string);
				break;
			case "notice":
				target.notice = (value as string);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Donate_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Donate_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Donate_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Donate_request;
	}
	/// <summary>
	/// Only "type" is handled, as an int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Dup_Rank_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Dup_Rank_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Dup_Rank_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Dup_Rank_request;
	}
	/// <summary>
	/// A single int field, "type".
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Ele_Flag_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Ele_Flag_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Ele_Flag_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Ele_Flag_request;
	}
	/// <summary>
	/// role_id is a long and type an int, as in the other role-targeted guild requests here.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Ele_Get_Info_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Ele_Get_Info_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Ele_Get_Info_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Ele_Get_Info_request;
	}
	/// <summary>
	/// Only role_id is read, as a 64-bit value.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Ele_Speed_Up_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Ele_Speed_Up_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Ele_Speed_Up_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Ele_Speed_Up_request;
	}
	/// <summary>
	/// role_id goes through Convert.ToInt64 and loc through Convert.ToInt32; an out-of-range loc
	/// throws even when role_id would have fit.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			case "loc":
				target.loc = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Ele_Unclock_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Ele_Unclock_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Ele_Unclock_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Ele_Unclock_request;
	}
	/// <summary>
	/// Only "loc" is recognised and stored as an int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "loc":
				target.loc = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Ele_Up_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Ele_Up_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Ele_Up_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Ele_Up_request;
	}
	/// <summary>
	/// ele_id and loc are independent ints and may arrive in either order.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "ele_id":
				target.ele_id = Convert.ToInt32(value);
				break;
			case "loc":
				target.loc = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Get_Detail_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Get_Detail_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Get_Detail_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Get_Detail_request;
	}
	/// <summary>
	/// id is a long here, unlike the int ids in the equip requests.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "id":
				target.id = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Get_List_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Get_List_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Get_List_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Get_List_request;
	}
	/// <summary>
	/// "index" is the only recognised key and is converted to an int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "index":
				target.index = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Get_Rank_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Get_Rank_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Get_Rank_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Get_Rank_request;
	}
	/// <summary>
	/// One int field, "type"; a null value sets it to 0.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Handle_Invite_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Handle_Invite_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Handle_Invite_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Handle_Invite_request;
	}
	/// <summary>
	/// role_id is a long and action an int; either may be missing, leaving that field unchanged.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			case "action":
				target.action = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Hope_Record_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Hope_Record_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Hope_Record_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Hope_Record_request;
	}
	/// <summary>
	/// Only "type" is handled, as a 32-bit int.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "type":
				target.type = Convert.ToInt32(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}

public class Guild_Hope_Send_requestTranslate : RequestTranslate {
	public PBMessage.Guild_Hope_Send_request target;
	static private Dictionary<string,int> fieldNumbers;
	public Guild_Hope_Send_requestTranslate () {
	}
	public override void SetTarget (object target) {
		this.target = target as PBMessage.Guild_Hope_Send_request;
	}
	/// <summary>
	/// role_id goes through Convert.ToInt64, so a numeric string such as "9000000000" is parsed
	/// without overflow.
	/// </summary>
	public override void Translate (string name, object value) {
		switch (name) {
			case "role_id":
				target.role_id = Convert.ToInt64(value);
				break;
			default:
				break;
		}
	}
	public override void Clear () {
	}
}
