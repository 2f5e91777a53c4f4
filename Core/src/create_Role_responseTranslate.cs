/*
 * Sends the guid of a create_Role_response to Lua as one ADD_VALUE call; SetTarget accepts only
 * that message type.
 */
using LuaInterface;

public class create_Role_responseTranslate : ResponseTranslate
{

	public PBMessage.create_Role_response target;

	public create_Role_responseTranslate()
	{
	}

	public create_Role_responseTranslate(PBMessage.create_Role_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.create_Role_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("guid", target.guid, commandFunc);
	}
}
