/*
 * Passes the x and then the y field of a Find_Near_Monster_response to the Lua callback through
 * ExecuteValueType, with no list or object markers.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Find_Near_Monster_responseTranslate : ResponseTranslate
{
    public Find_Near_Monster_response target = null;

    public Find_Near_Monster_responseTranslate() : base() { }

    public Find_Near_Monster_responseTranslate(Find_Near_Monster_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A target of any other type becomes null through the as cast.
        this.target = target as Find_Near_Monster_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // x
        ExecuteValueType("x", target.x, commandFunc);
        // y
        ExecuteValueType("y", target.y, commandFunc);
    }
}
