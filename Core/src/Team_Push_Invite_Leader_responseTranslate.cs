/*
 * Sends the id of a Team_Push_Invite_Leader_response to a Lua function through a single
 * ExecuteValueType call, without bracket calls.
 */
using UnityEngine;

public class Team_Push_Invite_Leader_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Invite_Leader_response target;

    public Team_Push_Invite_Leader_responseTranslate()
    {
    }

    public Team_Push_Invite_Leader_responseTranslate(PBMessage.Team_Push_Invite_Leader_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Another type makes target null here, and Execute reads target.id unchecked.
        this.target = target as PBMessage.Team_Push_Invite_Leader_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("id", target.id, commandFunc);
    }
}
