/*
 * Base for response translators: bind a message, then Execute passes it to a Lua function.
 */
using PBMessage;
using LuaInterface;

public abstract partial class ResponseTranslate {
	public abstract void SetTarget(object target);
	public abstract void  Execute(LuaFunction commandFunc);
}
