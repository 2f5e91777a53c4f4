/*
 * Passes the cd field of a Treasure_Team_CD_response to a Lua function through a single
 * ExecuteValueType call, without brackets.
 */
using UnityEngine;

public class Treasure_Team_CD_responseTranslate : ResponseTranslate
{
    public PBMessage.Treasure_Team_CD_response target;

    public Treasure_Team_CD_responseTranslate()
    {
    }

    public Treasure_Team_CD_responseTranslate(PBMessage.Treasure_Team_CD_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Treasure_Team_CD_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		// Target must already hold this response type.
		ExecuteValueType("cd", target.cd, commandFunc);
    }
}
