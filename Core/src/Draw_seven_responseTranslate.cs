/*
 * Passes the single to_mail field of a Draw_seven_response to a Lua callback through
 * ExecuteValueType, after the constructor or SetTarget has set target.
 */
using PBMessage;
using LuaInterface;

public class Draw_seven_responseTranslate : ResponseTranslate
{
    public Draw_seven_response target;

    public Draw_seven_responseTranslate()
    {
    }

    public Draw_seven_responseTranslate(Draw_seven_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Draw_seven_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("to_mail", target.to_mail, commandFunc);
    }

}
