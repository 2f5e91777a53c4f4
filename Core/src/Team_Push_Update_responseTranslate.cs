/*
 * Passes min_lv and then max_lv of a Team_Push_Update_response to a Lua function through two
 * ExecuteValueType calls, with no bracketing.
 */
using UnityEngine;

public class Team_Push_Update_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Update_response target;

    public Team_Push_Update_responseTranslate()
    {
    }

    public Team_Push_Update_responseTranslate(PBMessage.Team_Push_Update_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other type makes target null, and Execute reads it without a check.
        this.target = target as PBMessage.Team_Push_Update_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("min_lv", target.min_lv, commandFunc);
		ExecuteValueType("max_lv", target.max_lv, commandFunc);
    }
}
