/*
 * Translates an Equip_exchange_draw_response into nested calls on a Lua callback. Execute opens an
 * object named equip, and ParsePBEquipObj writes its scalars along with the property and
 * second_property lists. ParsePBPairObj writes each list entry as an unnamed object holding a key
 * and a value. Nothing is emitted when equip is null.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Equip_exchange_draw_responseTranslate : ResponseTranslate
{
    public Equip_exchange_draw_response target = null;

    public Equip_exchange_draw_responseTranslate() : base() { }

    public Equip_exchange_draw_responseTranslate(Equip_exchange_draw_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Equip_exchange_draw_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // equip
        if (target.equip != null)
        {
            ParsePBEquipObj(target.equip, "equip", commandFunc);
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

    /// <summary>
    /// Example: an equip with two property pairs and a null second_property emits OBJ equip, id,
    /// modelId, LIST property, two groups of OBJ, key, value, OBJ_END, then LIST_END property, the
    /// five xilian and skill values, and OBJ_END equip.
    /// </summary>
    private void ParsePBEquipObj(PBEquip obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("id", obj.id, commandFunc);
        ExecuteValueType("modelId", obj.modelId, commandFunc);
        // property
        if (obj.property != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "property");
            for (int i = 0; i < obj.property.Count; i += 1)
            {
                PBPair obj2 = obj.property[i];
                // Null pairs are dropped without a placeholder, so list positions in Lua can
                // differ from those in property.
                if (obj2 != null)
                {
                    ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "property");
        }
        // second_property
        if (obj.second_property != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "second_property");
            for (int j = 0; j < obj.second_property.Count; j += 1)
            {
                PBPair obj3 = obj.second_property[j];
                if (obj3 != null)
                {
                    ParsePBPairObj(obj3, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "second_property");
        }
        // These scalars always come after both lists, whether or not the lists were emitted.
        ExecuteValueType("xilian_num", obj.xilian_num, commandFunc);
        ExecuteValueType("xilian_key", obj.xilian_key, commandFunc);
        ExecuteValueType("skillId", obj.skillId, commandFunc);
        ExecuteValueType("skillLevel", obj.skillLevel, commandFunc);
        ExecuteValueType("skillQuality", obj.skillQuality, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
