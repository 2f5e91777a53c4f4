/*
 * Passes the single id of a Team_Hall_Push_Change_Leader_response to a Lua function through
 * ExecuteValueType, with no bracketing calls around it.
 */
using UnityEngine;

public class Team_Hall_Push_Change_Leader_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Push_Change_Leader_response target;

    public Team_Hall_Push_Change_Leader_responseTranslate()
    {
    }

    public Team_Hall_Push_Change_Leader_responseTranslate(PBMessage.Team_Hall_Push_Change_Leader_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A non-matching object leaves target null, and Execute reads target.id directly.
        this.target = target as PBMessage.Team_Hall_Push_Change_Leader_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("id", target.id, commandFunc);
    }
}
