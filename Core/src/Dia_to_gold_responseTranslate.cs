/*
 * Passes the times list of a Dia_to_gold_response to a Lua callback, opening it with LUA_LIST_ARG
 * and closing it with LUA_END_ARG.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Dia_to_gold_responseTranslate:ResponseTranslate
{
    public PBMessage.Dia_to_gold_response target;

    public Dia_to_gold_responseTranslate() :base()
    {

    }

    public Dia_to_gold_responseTranslate(PBMessage.Dia_to_gold_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Dia_to_gold_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        if (target.times != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "times");

            for (int i = 0; i < target.times.Count; i++)
            {
                // The elements are ints, so there is no null check and each is sent as a bare
                // value with an empty name; for example, [1, 2] gives LIST, 1, 2, END.
                int obj = target.times[i];

                ExecuteValueType(string.Empty, obj,commandFunc);

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "times");
        }

    }
}
