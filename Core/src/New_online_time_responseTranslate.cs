/*
 * Sends the single time field of a New_online_time_response to Lua as one ADD_VALUE call.
 */
using LuaInterface;

public class New_online_time_responseTranslate : ResponseTranslate
{

	public PBMessage.New_online_time_response target;

	public New_online_time_responseTranslate()
	{
	}

	public New_online_time_responseTranslate(PBMessage.New_online_time_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		// The as cast yields null for a mismatched object.
		this.target = target as PBMessage.New_online_time_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("time", target.time, commandFunc);
	}
}
