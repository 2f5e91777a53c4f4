/*
 * Passes the id field of a Team_Hall_Push_Del_response to a Lua function through one
 * ExecuteValueType call, without any bracket calls.
 */
using UnityEngine;

public class Team_Hall_Push_Del_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Push_Del_response target;

    public Team_Hall_Push_Del_responseTranslate()
    {
    }

    public Team_Hall_Push_Del_responseTranslate(PBMessage.Team_Hall_Push_Del_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Hall_Push_Del_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		// Requires target to be set, and to be of this type, before this runs.
		ExecuteValueType("id", target.id, commandFunc);
    }
}
