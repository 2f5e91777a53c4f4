/*
 * Sends the fashions list of a Fashion_Get_All_response to Lua as LIST fashions, one unnamed
 * ExecuteValueType call per int, and then LIST_END; plain ints get no OBJ wrapper.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Fashion_Get_All_responseTranslate : ResponseTranslate
{
    public Fashion_Get_All_response target = null;

    public Fashion_Get_All_responseTranslate() : base() { }

    public Fashion_Get_All_responseTranslate(Fashion_Get_All_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Fashion_Get_All_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // fashions
        if (target.fashions != null)
        {
            // A null list sends nothing, while an empty list still sends the opening and closing
            // markers.
            commandFunc.Call((short)RES_TYPE.LIST, "fashions");
            for (int i = 0; i < target.fashions.Count; i += 1)
            {
                int obj = target.fashions[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "fashions");
        }
    }
}
