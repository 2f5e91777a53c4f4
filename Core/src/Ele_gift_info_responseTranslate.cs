/*
 * Streams an Ele_gift_info_response to a Lua callback as a flat sequence of tagged calls. Each
 * list is bracketed by LIST and LIST_END markers that carry its field name, and each PBPair inside
 * conditionId is bracketed by OBJ and OBJ_END with an empty name. The constructor or SetTarget
 * must supply the message before Execute runs.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Ele_gift_info_responseTranslate : ResponseTranslate
{
    public Ele_gift_info_response target = null;

    public Ele_gift_info_responseTranslate() : base() { }

    public Ele_gift_info_responseTranslate(Ele_gift_info_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // The as cast leaves target null for any other type, and Execute then throws a
        // NullReferenceException on its first field read.
        this.target = target as Ele_gift_info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // conditionId
        if (target.conditionId != null)
        {
            // A null list emits no markers at all, while an empty list still emits LIST followed
            // directly by LIST_END.
            commandFunc.Call((short)RES_TYPE.LIST, "conditionId");
            for (int i = 0; i < target.conditionId.Count; i += 1)
            {
                PBPair obj = target.conditionId[i];
                if (obj != null)
                {
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "conditionId");
        }
        // can_get_conditionId
        if (target.can_get_conditionId != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "can_get_conditionId");
            for (int j = 0; j < target.can_get_conditionId.Count; j += 1)
            {
                int obj = target.can_get_conditionId[j];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "can_get_conditionId");
        }
    }

    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
