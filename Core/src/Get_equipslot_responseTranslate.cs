/*
 * Streams an equipment-slot response to a Lua callback as one list named equipSlot, with each
 * non-null slot as a message block. A slot block may nest the equipped item as a message named
 * equip. It then sends index, qianghuaLv, upStarLv, rewardpro and the five hole values. The
 * equipped item expands into its property and second_property pair lists plus scalar fields. Every
 * block is closed by an end marker that repeats the name it opened with.
 */
using LuaInterface;
using PBMessage;
public class Get_equipslot_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_equipslot_response target;
	public Get_equipslot_responseTranslate(){}
	public Get_equipslot_responseTranslate(PBMessage.Get_equipslot_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_equipslot_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		if(target.equipSlot != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "equipSlot");
			for(int index = 0; index < target.equipSlot.Count; index++)
			{
				PBMessage.PBEquipSlot item = target.equipSlot[index];
				if(item != null)
				{
					ParsePBEquipSlotObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "equipSlot");
		}
	}
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	/// <summary>
	/// From a slot this is called with "equip" as fieldName, so its markers are named, unlike pair
	/// entries, which pass string.Empty.
	/// </summary>
	private void ParsePBEquipObj(PBMessage.PBEquip obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("modelId", obj.modelId, commandFunc);
		if(obj.property != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "property");
			for(int index = 0; index < obj.property.Count; index++)
			{
				PBMessage.PBPair item = obj.property[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "property");
		}
		if(obj.second_property != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "second_property");
			for(int index = 0; index < obj.second_property.Count; index++)
			{
				PBMessage.PBPair item = obj.second_property[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "second_property");
		}
		ExecuteValueType("xilian_num", obj.xilian_num, commandFunc);
		ExecuteValueType("xilian_key", obj.xilian_key, commandFunc);
		ExecuteValueType("skillId", obj.skillId, commandFunc);
		ExecuteValueType("skillLevel", obj.skillLevel, commandFunc);
		ExecuteValueType("skillQuality", obj.skillQuality, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	private void ParsePBEquipSlotObj(PBMessage.PBEquipSlot obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		// A slot whose equip is null emits no equip block but still sends index and all the later
		// fields.
		if(obj.equip != null)
		{
			ParsePBEquipObj(obj.equip, "equip", commandFunc);
		}
		ExecuteValueType("index", obj.index, commandFunc);
		ExecuteValueType("qianghuaLv", obj.qianghuaLv, commandFunc);
		ExecuteValueType("upStarLv", obj.upStarLv, commandFunc);
		ExecuteValueType("rewardpro", obj.rewardpro, commandFunc);
		// hole1 to hole5 are sent as five separate named values, in ascending order.
		ExecuteValueType("hole1", obj.hole1, commandFunc);
		ExecuteValueType("hole2", obj.hole2, commandFunc);
		ExecuteValueType("hole3", obj.hole3, commandFunc);
		ExecuteValueType("hole4", obj.hole4, commandFunc);
		ExecuteValueType("hole5", obj.hole5, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
