/*
 * Passes lv and then exp of an Ele_Tujian_upExp_response to a Lua callback through
 * ExecuteValueType. Target must be set by the constructor or SetTarget before Execute runs.
 */
using PBMessage;
using LuaInterface;

public class Ele_Tujian_upExp_responseTranslate : ResponseTranslate
{
    public Ele_Tujian_upExp_response target;

    public Ele_Tujian_upExp_responseTranslate()
    {
    }

    public Ele_Tujian_upExp_responseTranslate(Ele_Tujian_upExp_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Ele_Tujian_upExp_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("lv", target.lv, commandFunc);
	ExecuteValueType("exp", target.exp, commandFunc);
    }

}
