/*
 * Passes a Charge_First_Info_response to a Lua callback: is_first goes out as a value, then the
 * rewards pairs go out as a list whose elements are each wrapped in message markers.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Charge_First_Info_responseTranslate:ResponseTranslate
{
    public PBMessage.Charge_First_Info_response target;

    public Charge_First_Info_responseTranslate() :base()
    {

    }

    public Charge_First_Info_responseTranslate(PBMessage.Charge_First_Info_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Charge_First_Info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("is_first", target.is_first,commandFunc);

        // A null rewards list sends no list markers at all, while an empty one sends just the
        // LUA_LIST_ARG and LUA_END_ARG pair.
        if (target.rewards != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "rewards");

            for (int i = 0; i < target.rewards.Count; i++)
            {
                PBMessage.PBPair obj = target.rewards[i];

                if (obj != null)
                {
                    // List elements get an empty field name; for two rewards the calls run LIST
                    // "rewards", then MSG, key, value, END twice, then END "rewards".
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "rewards");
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
