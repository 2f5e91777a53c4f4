/*
 * Passes the elevate field of an Ele_Tujian_Open_response to a Lua callback through
 * ExecuteValueType. A target of any other type leaves the field null, and Execute would then
 * throw.
 */
using PBMessage;
using LuaInterface;

public class Ele_Tujian_Open_responseTranslate : ResponseTranslate
{
    public Ele_Tujian_Open_response target;

    public Ele_Tujian_Open_responseTranslate()
    {
    }

    public Ele_Tujian_Open_responseTranslate(Ele_Tujian_Open_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Ele_Tujian_Open_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("elevate", target.elevate, commandFunc);
    }

}
