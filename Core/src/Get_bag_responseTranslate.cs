/*
 * Streams a bag response to a Lua callback: the type value, then an optional container message
 * holding its size and two lists, one of equipment and one of items. Each equipment entry expands
 * into two key/value pair lists plus scalar fields. Each item entry expands into scalars and an
 * optional info string. Start and end markers from the Parse helpers frame every message and list,
 * and the order of calls alone carries the nesting.
 */
using LuaInterface;
using PBMessage;
public class Get_bag_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_bag_response target;
	public Get_bag_responseTranslate(){}
	public Get_bag_responseTranslate(PBMessage.Get_bag_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_bag_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("type", target.type, commandFunc);
		// When container is null, nothing follows the type value; otherwise its block is opened
		// and closed under the name "container".
		if(target.container != null)
		{
			ParsePBContainerObj(target.container, "container", commandFunc);
		}
	}
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	private void ParsePBEquipObj(PBMessage.PBEquip obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("modelId", obj.modelId, commandFunc);
		// property and second_property are separate pair lists, each bracketed under its own name;
		// a null list emits no markers, and an empty one emits only its start and end.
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
	private void ParsePBItemObj(PBMessage.PBItem obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("modelId", obj.modelId, commandFunc);
		ExecuteValueType("num", obj.num, commandFunc);
		// info is sent only when it is not null, so an item without it has no info entry in its
		// block.
		if(obj.info !=  null)
		{
			ExecuteValueType("info",obj.info, commandFunc);
		}
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	private void ParsePBContainerObj(PBMessage.PBContainer obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("size", obj.size, commandFunc);
		// Equipment is listed before items. Both lists drop null entries and pass string.Empty as
		// the element name, so a list of 4 equips with one null yields 3 unnamed blocks.
		if(obj.equip != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "equip");
			for(int index = 0; index < obj.equip.Count; index++)
			{
				PBMessage.PBEquip item = obj.equip[index];
				if(item != null)
				{
					ParsePBEquipObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "equip");
		}
		if(obj.item != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "item");
			for(int index = 0; index < obj.item.Count; index++)
			{
				PBMessage.PBItem item = obj.item[index];
				if(item != null)
				{
					ParsePBItemObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "item");
		}
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
