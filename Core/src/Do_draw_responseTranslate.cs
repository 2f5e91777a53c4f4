/*
 * Streams a Do_draw_response into Lua as a series of calls on commandFunc. The items list is
 * bracketed by list and end markers, each pair inside it is bracketed as a message with key and
 * value, and mail_items is sent last.
 */
using LuaInterface;
using PBMessage;

public class Do_draw_responseTranslate : ResponseTranslate
{

	public PBMessage.Do_draw_response target;

	public Do_draw_responseTranslate()
	{
	}

	public Do_draw_responseTranslate(PBMessage.Do_draw_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		// The as cast leaves target null for any other type, and Execute then throws.
		this.target = target as PBMessage.Do_draw_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if (target.items != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "items");
			for (int indexitems = 0; indexitems < target.items.Count; indexitems++)
			{
				PBMessage.PBPair objitems = target.items[indexitems];
				if (objitems != null)
				{
					// List elements carry an empty field name; only the surrounding list markers
					// name the field.
					ParsePBPairObj(objitems, string.Empty, commandFunc);
				}
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "items");
		}

		// This is a value type boxed to object, so it is always sent.
		ExecuteValueType("mail_items", target.mail_items, commandFunc);
	}

	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
