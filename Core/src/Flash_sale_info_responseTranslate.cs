/*
 * Streams a flash-sale info response to a Lua callback as an ordered series of calls. The infos
 * list is opened with a list marker. Each non-null sale entry is wrapped in message start and end
 * markers, and the closing end marker repeats the list name. Each entry carries its stall, a
 * nested list of key/value pairs for goods, then its price, time and state fields. Nesting is
 * conveyed only by the order of the start and end calls.
 */
using LuaInterface;
using PBMessage;
public class Flash_sale_info_responseTranslate : ResponseTranslate
{
	public PBMessage.Flash_sale_info_response target;
	public Flash_sale_info_responseTranslate(){}
	public Flash_sale_info_responseTranslate(PBMessage.Flash_sale_info_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Flash_sale_info_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		// A null infos list emits no markers at all, while an empty one emits the list start and
		// end with nothing between; null entries are skipped, so the block count can be lower than
		// Count.
		if(target.infos != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "infos");
			for(int index = 0; index < target.infos.Count; index++)
			{
				PBMessage.FlashSaleInfo item = target.infos[index];
				if(item != null)
				{
					ParseFlashSaleInfoObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "infos");
		}
	}
	/// <summary>
	/// List entries are passed string.Empty as fieldName, so their message markers carry no name
	/// and the enclosing list name is what identifies them.
	/// </summary>
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	private void ParseFlashSaleInfoObj(PBMessage.FlashSaleInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("stall", obj.stall, commandFunc);
		if(obj.goods != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "goods");
			for(int index = 0; index < obj.goods.Count; index++)
			{
				PBMessage.PBPair item = obj.goods[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "goods");
		}
		ExecuteValueType("discount_value", obj.discount_value, commandFunc);
		ExecuteValueType("originalCost", obj.originalCost, commandFunc);
		ExecuteValueType("presentPrice", obj.presentPrice, commandFunc);
		ExecuteValueType("overTime", obj.overTime, commandFunc);
		ExecuteValueType("state", obj.state, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
