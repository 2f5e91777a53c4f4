/*
 * Passes a Big_secret_place_go_to_next_map_response to a Lua callback as a sequence of calls: the
 * constructor or SetTarget stores the message, then Execute emits type and, if set, the info pair.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Big_secret_place_go_to_next_map_responseTranslate:ResponseTranslate
{
    public PBMessage.Big_secret_place_go_to_next_map_response target;

    public Big_secret_place_go_to_next_map_responseTranslate() :base()
    {

    }

    public Big_secret_place_go_to_next_map_responseTranslate(PBMessage.Big_secret_place_go_to_next_map_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Big_secret_place_go_to_next_map_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("type", target.type,commandFunc);

        // A null info produces no calls, so the Lua side gets no info entry at all rather than an
        // empty one.
        if (target.info != null)
        {
            ParsePBPairObj(target.info,"info",commandFunc);
        }

    }

    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        ExecuteValueType("value", obj.value,commandFunc);

        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
