/*
 * Passes the lv field of an Ele_Tujian_Fetter_Uplevel_response to a Lua callback through the
 * inherited ExecuteValueType. A matching response must be set first, because Execute reads target
 * unchecked.
 */
using PBMessage;
using LuaInterface;

public class Ele_Tujian_Fetter_Uplevel_responseTranslate : ResponseTranslate
{
    public Ele_Tujian_Fetter_Uplevel_response target;

    public Ele_Tujian_Fetter_Uplevel_responseTranslate()
    {
    }

    public Ele_Tujian_Fetter_Uplevel_responseTranslate(Ele_Tujian_Fetter_Uplevel_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Ele_Tujian_Fetter_Uplevel_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("lv", target.lv, commandFunc);
    }

}
