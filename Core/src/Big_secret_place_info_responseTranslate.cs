/*
 * Passes the floor, score and is_get_time fields of a Big_secret_place_info_response to a Lua
 * callback, one ExecuteValueType call each, in that fixed order.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Big_secret_place_info_responseTranslate:ResponseTranslate
{
    public PBMessage.Big_secret_place_info_response target;

    public Big_secret_place_info_responseTranslate() :base()
    {

    }

    public Big_secret_place_info_responseTranslate(PBMessage.Big_secret_place_info_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // The as cast leaves target null for any other object type, and Execute then throws on its
        // first field read.
        this.target = target as PBMessage.Big_secret_place_info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("floor", target.floor,commandFunc);

        ExecuteValueType("score", target.score,commandFunc);

        ExecuteValueType("is_get_time", target.is_get_time,commandFunc);

    }
}
