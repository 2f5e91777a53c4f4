/*
 * Sends a FightAction_response to Lua as the type value followed by the ids list, where each int
 * in ids goes out as an unnamed value between LIST ids and LIST_END ids.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class FightAction_responseTranslate : ResponseTranslate
{
    public FightAction_response target = null;

    public FightAction_responseTranslate() : base() { }

    public FightAction_responseTranslate(FightAction_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as FightAction_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // type
        ExecuteValueType("type", target.type, commandFunc);
        // ids
        if (target.ids != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "ids");
            for (int i = 0; i < target.ids.Count; i += 1)
            {
                int obj = target.ids[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "ids");
        }
    }
}
