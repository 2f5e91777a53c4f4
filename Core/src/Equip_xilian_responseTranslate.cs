/*
 * Streams the attr list of an Equip_xilian_response to a Lua callback, bracketed by LIST and
 * LIST_END. ParsePBPairObj writes each PBPair as an unnamed object holding key and value.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Equip_xilian_responseTranslate : ResponseTranslate
{
    public Equip_xilian_response target = null;

    public Equip_xilian_responseTranslate() : base() { }

    public Equip_xilian_responseTranslate(Equip_xilian_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Equip_xilian_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // attr
        if (target.attr != null)
        {
            // With attr holding two pairs, the calls run LIST attr, OBJ, key, value, OBJ_END, the
            // same four calls for the second pair, and then LIST_END attr.
            commandFunc.Call((short)RES_TYPE.LIST, "attr");
            for (int i = 0; i < target.attr.Count; i += 1)
            {
                PBPair obj = target.attr[i];
                // Null entries are skipped without any marker.
                if (obj != null)
                {
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "attr");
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
