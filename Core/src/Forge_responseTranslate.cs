/*
 * Passes a forge response's single equip_only_id field to a Lua callback as one named value. The
 * target must be set by the constructor or by SetTarget before Execute.
 */
using LuaInterface;
using PBMessage;
public class Forge_responseTranslate : ResponseTranslate
{
	public PBMessage.Forge_response target;
	public Forge_responseTranslate(){}
	public Forge_responseTranslate(PBMessage.Forge_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Forge_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("equip_only_id", target.equip_only_id, commandFunc);
	}
}
