/*
 * Passes the status field of a Team_Push_Follow_Change_response to a Lua function through one
 * ExecuteValueType call, with no bracketing.
 */
using UnityEngine;

public class Team_Push_Follow_Change_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Follow_Change_response target;

    public Team_Push_Follow_Change_responseTranslate()
    {
    }

    public Team_Push_Follow_Change_responseTranslate(PBMessage.Team_Push_Follow_Change_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // An object of another type leaves target null, and Execute reads target.status directly.
        this.target = target as PBMessage.Team_Push_Follow_Change_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("status", target.status, commandFunc);
    }
}
