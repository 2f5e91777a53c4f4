/*
 * Passes a Get_Cdk response's itemId to a Lua callback as one named value. Execute reads target
 * without a check, so target must be set first.
 */
using LuaInterface;
using PBMessage;
public class Get_Cdk_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_Cdk_response target;
	public Get_Cdk_responseTranslate(){}
	public Get_Cdk_responseTranslate(PBMessage.Get_Cdk_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_Cdk_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("itemId", target.itemId, commandFunc);
	}
}
