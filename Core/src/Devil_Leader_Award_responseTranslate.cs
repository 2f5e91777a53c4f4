/*
 * Passes the award pairs of a Devil_Leader_Award_response to a Lua callback as a list, with each
 * PBPair wrapped in message markers under an empty name.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Devil_Leader_Award_responseTranslate:ResponseTranslate
{
    public PBMessage.Devil_Leader_Award_response target;

    public Devil_Leader_Award_responseTranslate() :base()
    {

    }

    public Devil_Leader_Award_responseTranslate(PBMessage.Devil_Leader_Award_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Devil_Leader_Award_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // A null award list emits no calls at all, which differs from an empty list, which sends
        // the open and end markers.
        if (target.award != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "award");

            for (int i = 0; i < target.award.Count; i++)
            {
                PBMessage.PBPair obj = target.award[i];

                // Null pairs are skipped, so three awards with one null reach Lua as two entries.
                if (obj != null)
                {
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "award");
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
