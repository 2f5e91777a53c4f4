/*
 * Replays a Chat_Get_World_response to a Lua callback. Execute opens the chats list and sends each
 * Chat_Send_response through ParseChat_Send_responseObj, which uses ParsePBPairObj for ids and
 * ParsePBStringObj for concerns. Nested records are bracketed by a LUA_MSG_ARG and a LUA_END_ARG
 * with the same name, and lists by LUA_LIST_ARG and LUA_END_ARG.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Chat_Get_World_responseTranslate:ResponseTranslate
{
    public PBMessage.Chat_Get_World_response target;

    public Chat_Get_World_responseTranslate() :base()
    {

    }

    public Chat_Get_World_responseTranslate(PBMessage.Chat_Get_World_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Chat_Get_World_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // A null chats list emits nothing, while an empty one sends only the list's open and end
        // calls.
        if (target.chats != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "chats");

            for (int i = 0; i < target.chats.Count; i++)
            {
                PBMessage.Chat_Send_response obj = target.chats[i];

                if (obj != null)
                {
                    // Elements are opened with an empty field name, unlike single nested fields,
                    // which use their own name.
                    ParseChat_Send_responseObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "chats");
        }

    }

    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        ExecuteValueType("value", obj.value,commandFunc);

        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBStringObj(PBMessage.PBString obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        // A null name is left out, so a concern may reach Lua with only key and value.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name,commandFunc);
        }

        ExecuteValueType("value", obj.value,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParseChat_Send_responseObj(PBMessage.Chat_Send_response obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("role_id", obj.role_id,commandFunc);

        ExecuteValueType("channel_id", obj.channel_id,commandFunc);

        ExecuteValueType("type", obj.type,commandFunc);

        // content, name and sound_info are sent only when non-null, whereas role_id, channel_id,
        // type, job, lv and time are always sent, in that fixed order.
        if (obj.content != null)
        {
            ExecuteValueType("content", obj.content,commandFunc);
        }

        if (obj.ids != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "ids");

            for (int i = 0; i < obj.ids.Count; i++)
            {
                PBMessage.PBPair o = obj.ids[i];

                if (o != null)
                {
                    ParsePBPairObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "ids");
        }


        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name,commandFunc);
        }

        ExecuteValueType("job", obj.job,commandFunc);

        ExecuteValueType("lv", obj.lv,commandFunc);

        ExecuteValueType("time", obj.time,commandFunc);

        // Each concern is a PBString wrapped in its own message markers; one concern gives MSG,
        // key, name, value, END inside the concerns list.
        if (obj.concerns != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "concerns");

            for (int i = 0; i < obj.concerns.Count; i++)
            {
                PBMessage.PBString o = obj.concerns[i];

                if (o != null)
                {
                    ParsePBStringObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "concerns");
        }


        if (obj.team_infos != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "team_infos");

            for (int i = 0; i < obj.team_infos.Count; i++)
            {
                // team_infos elements are ints and are sent one by one, with an empty name and no
                // message markers.
                int o = obj.team_infos[i];

                ExecuteValueType(string.Empty, o,commandFunc);

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "team_infos");
        }


        if (obj.system_infos != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "system_infos");

            for (int i = 0; i < obj.system_infos.Count; i++)
            {
                // Null strings in system_infos are skipped, so a list of three with one null
                // yields two values between the markers.
                string o = obj.system_infos[i];

                if (o != null)
                {
                    ExecuteValueType(string.Empty, o,commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "system_infos");
        }


        if (obj.sound_info != null)
        {
            ExecuteValueType("sound_info", obj.sound_info,commandFunc);
        }


        // The closing call repeats the empty fieldName passed in by Execute, matching the open
        // call at the top.
        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
