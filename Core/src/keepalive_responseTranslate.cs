/*
 * Sends the nowTime field of a keepalive_response to Lua as one ADD_VALUE call.
 */
using LuaInterface;

public class keepalive_responseTranslate : ResponseTranslate
{

	public PBMessage.keepalive_response target;

	public keepalive_responseTranslate()
	{
	}

	public keepalive_responseTranslate(PBMessage.keepalive_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.keepalive_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("nowTime", target.nowTime, commandFunc);
	}
}
