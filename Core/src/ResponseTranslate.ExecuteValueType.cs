/*
 * Emits one ADD_VALUE call carrying the name and value to Lua. A boxed value type is never null,
 * so only null references are skipped.
 */
using LuaInterface;

public abstract partial class ResponseTranslate
{
	protected void ExecuteValueType(string name, object value, LuaFunction commandFunc)
	{
		if (value != null)
		{
			commandFunc.Call(Core.Manager.ProtocolOperateType.ADD_VALUE, name, value);
		}
	}
}
