/*
 * Sends the two integer lists of a Draw_seven_Open_response, day and then can_get_Day, to a Lua
 * callback. Each list is wrapped between a code-4 and a code-3 call carrying its name, and each
 * element goes to ExecuteValueType under an empty name. A null list is left out entirely,
 * including both bracketing calls.
 */
using PBMessage;
using LuaInterface;
using System;

public class Draw_seven_Open_responseTranslate : ResponseTranslate
{
    public Draw_seven_Open_response target;

    public Draw_seven_Open_responseTranslate()
    {
    }

    public Draw_seven_Open_responseTranslate(Draw_seven_Open_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other type leaves target null, and Execute reads target without a check.
        this.target = target as Draw_seven_Open_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        if (null != target.day)
        {
           commandFunc.Call((Int16)4, "day");
           for (int i = 0; i < target.day.Count; ++i)
           {
                int val = target.day[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "day");
        }
        if (null != target.can_get_Day)
        {
           commandFunc.Call((Int16)4, "can_get_Day");
           for (int i = 0; i < target.can_get_Day.Count; ++i)
           {
                int val = target.can_get_Day[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "can_get_Day");
        }
    }

}
