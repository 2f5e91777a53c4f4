/*
 * Sends the status and role_id of a Team_Push_Status_response to a Lua function, in that order,
 * through ExecuteValueType and without brackets.
 */
using UnityEngine;

public class Team_Push_Status_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Status_response target;

    public Team_Push_Status_responseTranslate()
    {
    }

    public Team_Push_Status_responseTranslate(PBMessage.Team_Push_Status_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Another object type leaves target null, and Execute reads its fields directly.
        this.target = target as PBMessage.Team_Push_Status_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("status", target.status, commandFunc);
		ExecuteValueType("role_id", target.role_id, commandFunc);
    }
}
