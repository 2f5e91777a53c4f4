/*
 * Sends the floorId of a tower_info_response to Lua as one ADD_VALUE call.
 */
using LuaInterface;

public class tower_info_responseTranslate : ResponseTranslate
{

	public PBMessage.tower_info_response target;

	public tower_info_responseTranslate()
	{
	}

	public tower_info_responseTranslate(PBMessage.tower_info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.tower_info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("floorId", target.floorId, commandFunc);
	}
}
