/*
 * Sends the guid of a del_Role_response to Lua as one ADD_VALUE call; SetTarget accepts only that
 * message type.
 */
using LuaInterface;

public class del_Role_responseTranslate : ResponseTranslate
{

	public PBMessage.del_Role_response target;

	public del_Role_responseTranslate()
	{
	}

	public del_Role_responseTranslate(PBMessage.del_Role_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.del_Role_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("guid", target.guid, commandFunc);
	}
}
