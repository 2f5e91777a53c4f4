/*
 * Sends the optional equip field of a Chat_Get_Info_response to a Lua callback. ParsePBEquipObj
 * opens a message named "equip", emits id and modelId, both PBPair lists (property, then
 * second_property) through ParsePBPairObj, then the xilian and skill values, and closes with the
 * same name.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Chat_Get_Info_responseTranslate:ResponseTranslate
{
    public PBMessage.Chat_Get_Info_response target;

    public Chat_Get_Info_responseTranslate() :base()
    {

    }

    public Chat_Get_Info_responseTranslate(PBMessage.Chat_Get_Info_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Chat_Get_Info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // With no equip, Execute makes no calls to the callback at all.
        if (target.equip != null)
        {
            ParsePBEquipObj(target.equip,"equip",commandFunc);
        }

    }

    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        ExecuteValueType("value", obj.value,commandFunc);

        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    /// <summary>
    /// fieldName is the name passed in from Execute, so the closing LUA_END_ARG matches the opening
    /// call.
    /// </summary>
    private void ParsePBEquipObj(PBMessage.PBEquip obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("id", obj.id,commandFunc);

        ExecuteValueType("modelId", obj.modelId,commandFunc);

        // property and second_property are handled the same way: a null list is omitted, an empty
        // list sends only its open and end markers, and null pairs are skipped.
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


        // These five values are emitted without null checks and always come after both property
        // lists have closed.
        ExecuteValueType("xilian_num", obj.xilian_num,commandFunc);

        ExecuteValueType("xilian_key", obj.xilian_key,commandFunc);

        ExecuteValueType("skillId", obj.skillId,commandFunc);

        ExecuteValueType("skillLevel", obj.skillLevel,commandFunc);

        ExecuteValueType("skillQuality", obj.skillQuality,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
