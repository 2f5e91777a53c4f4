/*
 * Sends level, exp, type and show_exp from an Update_exp_response to a Lua function, in that
 * order, through four ExecuteValueType calls with no bracket calls.
 */
using UnityEngine;

public class Update_exp_responseTranslate : ResponseTranslate
{
    public PBMessage.Update_exp_response target;

    public Update_exp_responseTranslate()
    {
    }

    public Update_exp_responseTranslate(PBMessage.Update_exp_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type leaves target null, and Execute reads all four fields directly.
        this.target = target as PBMessage.Update_exp_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("level", target.level, commandFunc);
		ExecuteValueType("exp", target.exp, commandFunc);
		ExecuteValueType("type", target.type, commandFunc);
		ExecuteValueType("show_exp", target.show_exp, commandFunc);
    }
}
