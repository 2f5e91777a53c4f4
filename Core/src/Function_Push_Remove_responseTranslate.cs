/*
 * Passes the id of a function-push removal response to a Lua callback as one named value, with no
 * surrounding markers. SetTarget's as-cast leaves target null if it is given any other message
 * type.
 */
using LuaInterface;
using PBMessage;
public class Function_Push_Remove_responseTranslate : ResponseTranslate
{
	public PBMessage.Function_Push_Remove_response target;
	public Function_Push_Remove_responseTranslate(){}
	public Function_Push_Remove_responseTranslate(PBMessage.Function_Push_Remove_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Function_Push_Remove_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("id", target.id, commandFunc);
	}
}
