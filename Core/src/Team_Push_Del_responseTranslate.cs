/*
 * Sends the id field of a Team_Push_Del_response to a Lua function with one ExecuteValueType call
 * and no bracket calls.
 */
using UnityEngine;

public class Team_Push_Del_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Del_response target;

    public Team_Push_Del_responseTranslate()
    {
    }

    public Team_Push_Del_responseTranslate(PBMessage.Team_Push_Del_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Push_Del_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		// Target must already be set to this response type.
		ExecuteValueType("id", target.id, commandFunc);
    }
}
