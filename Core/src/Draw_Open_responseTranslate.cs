/*
 * Streams a Draw_Open_response to a Lua callback as a flat sequence of calls. Scalar fields go
 * through the inherited ExecuteValueType under their names. The dis_info list is wrapped between a
 * call with code 4 and a call with code 3, both naming the list, and each discount inside it sits
 * between a code-2 and a code-3 call. The callback sees the fields in a fixed order:
 * free_times_gold, cd_time_gold, cd_time_dia, the list, then frist.
 */
using PBMessage;
using LuaInterface;
using System;

public class Draw_Open_responseTranslate : ResponseTranslate
{
    public Draw_Open_response target;

    public Draw_Open_responseTranslate()
    {
    }

    public Draw_Open_responseTranslate(Draw_Open_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // The as cast yields null for any other type, and Execute reads target without a check, so
        // only a Draw_Open_response should be passed.
        this.target = target as Draw_Open_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("free_times_gold", target.free_times_gold, commandFunc);
        ExecuteValueType("cd_time_gold", target.cd_time_gold, commandFunc);
        ExecuteValueType("cd_time_dia", target.cd_time_dia, commandFunc);
        // A null list sends no calls at all, while an empty one still sends the code-4/code-3 pair
        // with nothing between.
        if (null != target.dis_info)
        {
           commandFunc.Call((Int16)4, "dis_info");
           for (int i = 0; i < target.dis_info.Count; ++i)
           {                    
                PBDiscount obj = target.dis_info[i];
                if (null != obj)
                {
                   // Entries carry an empty name because the list name was already sent, and null
                   // entries are skipped, so the callback can receive fewer entries than
                   // dis_info.Count.
                   ParsePBDiscountObj(obj, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "dis_info");
        }
        ExecuteValueType("frist", target.frist, commandFunc);
    }

    private void ParsePBDiscountObj(PBDiscount obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("type", obj.type, commandFunc);
	ExecuteValueType("action", obj.action, commandFunc);
	ExecuteValueType("discount", obj.discount, commandFunc);
        if (null != obj.discount_strat)
        {
           commandFunc.Call((Int16)4, "discount_strat");
           for (int i = 0; i < obj.discount_strat.Count; ++i)
           {
                int val = obj.discount_strat[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "discount_strat");
        }
        if (null != obj.discount_end)
        {
           commandFunc.Call((Int16)4, "discount_end");
           for (int i = 0; i < obj.discount_end.Count; ++i)
           {
                int val = obj.discount_end[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "discount_end");
        }
        commandFunc.Call((Int16)3, fieldName);
    }

}
