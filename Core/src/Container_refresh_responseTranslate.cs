/*
 * Turns an inventory refresh reply into a flat run of calls on a script callback, which rebuilds
 * nested tables from open, value and close events. The message is stored by the second constructor
 * or by SetTarget. Execute reads it directly, so a target must be set first. SetTarget uses an as
 * cast, so passing a message of another type leaves target null. Execute walks the equip and item
 * lists and hands each entry to ParsePBEquipObj or ParsePBItemObj, which use ParsePBPairObj for
 * nested pair lists. Every open is matched by a close under the same name, so the nesting depth
 * returns to where it started.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

/// <summary>
/// Passes "code", then the equip and item lists, each as unnamed objects. This is the inventory
/// refresh.
/// </summary>
public class Container_refresh_responseTranslate:ResponseTranslate
{
    /// <summary>
    /// The message read by Execute. SetTarget replaces it, so one instance can be reused for later
    /// replies.
    /// </summary>
    public PBMessage.Container_refresh_response target;

    public Container_refresh_responseTranslate() :base()
    {

    }

    public Container_refresh_responseTranslate(PBMessage.Container_refresh_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Container_refresh_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // code is always emitted first, before either list.
        ExecuteValueType("code", target.code,commandFunc);

        if (target.equip != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "equip");

            for (int i = 0; i < target.equip.Count; i++)
            {
                PBMessage.PBEquip obj = target.equip[i];

                // A null equipment entry is skipped; the list is still opened and closed.
                if (obj != null)
                {
                    // The empty name makes each equip a list element rather than a keyed field.
                    ParsePBEquipObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "equip");
        }


        // The item list always follows the equip list in the event stream. For example, equip
        // holding 2 entries with one null, plus item holding 1 entry, gives: open equip, one
        // object, close equip, open item, one object, close item.
        if (target.item != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "item");

            for (int i = 0; i < target.item.Count; i++)
            {
                PBMessage.PBItem obj = target.item[i];

                if (obj != null)
                {
                    ParsePBItemObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "item");
        }

    }

    /// <summary>
    /// Emits at whatever depth the caller has opened. Both property loops pass an empty name, so
    /// each pair becomes an unnamed list element.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        ExecuteValueType("value", obj.value,commandFunc);

        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    /// <summary>
    /// Nested pair lists are balanced inside the equipment object, before its value fields.
    /// </summary>
    private void ParsePBEquipObj(PBMessage.PBEquip obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("id", obj.id,commandFunc);

        ExecuteValueType("modelId", obj.modelId,commandFunc);

        if (obj.property != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "property");

            for (int i = 0; i < obj.property.Count; i++)
            {
                PBMessage.PBPair o = obj.property[i];

                if (o != null)
                {
                    ParsePBPairObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "property");
        }


        if (obj.second_property != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "second_property");

            for (int i = 0; i < obj.second_property.Count; i++)
            {
                PBMessage.PBPair o = obj.second_property[i];

                if (o != null)
                {
                    ParsePBPairObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "second_property");
        }


        // These five values are emitted even at their defaults, so every equip object carries
        // these keys.
        ExecuteValueType("xilian_num", obj.xilian_num,commandFunc);

        ExecuteValueType("xilian_key", obj.xilian_key,commandFunc);

        ExecuteValueType("skillId", obj.skillId,commandFunc);

        ExecuteValueType("skillLevel", obj.skillLevel,commandFunc);

        ExecuteValueType("skillQuality", obj.skillQuality,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    /// <summary>
    /// info is sent only when non-null; id, modelId and num are always sent.
    /// </summary>
    private void ParsePBItemObj(PBMessage.PBItem obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("id", obj.id,commandFunc);

        ExecuteValueType("modelId", obj.modelId,commandFunc);

        ExecuteValueType("num", obj.num,commandFunc);

        if (obj.info != null)
        {
            ExecuteValueType("info", obj.info,commandFunc);
        }


        // Closes the item object; without it, the next item would nest inside this one.
        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
