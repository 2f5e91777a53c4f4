/*
 * Replays a Chat_Get_Not_Red_response to a Lua callback as nested calls. Execute opens the chats
 * list; each PBChatNotRed goes through ParsePBChatNotRedObj, which emits role_id and an infos list
 * of Chat_Send_response records. Each record goes through ParseChat_Send_responseObj, which uses
 * ParsePBPairObj for ids and ParsePBStringObj for concerns. Every level is closed by a LUA_END_ARG
 * carrying the name it was opened with, so the nesting is carried by call order.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Chat_Get_Not_Red_responseTranslate:ResponseTranslate
{
    public PBMessage.Chat_Get_Not_Red_response target;

    public Chat_Get_Not_Red_responseTranslate() :base()
    {

    }

    public Chat_Get_Not_Red_responseTranslate(PBMessage.Chat_Get_Not_Red_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Chat_Get_Not_Red_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // A null chats list emits no calls; null entries are skipped, so the Lua list holds only
        // the non-null ones.
        if (target.chats != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "chats");

            for (int i = 0; i < target.chats.Count; i++)
            {
                PBMessage.PBChatNotRed obj = target.chats[i];

                if (obj != null)
                {
                    ParsePBChatNotRedObj(obj, string.Empty, commandFunc);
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

        // name is only emitted when non-null, so the Lua side may see a PBString with just key and
        // value.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name,commandFunc);
        }

        ExecuteValueType("value", obj.value,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    /// <summary>
    /// Uses the same field order as Chat_Send_responseTranslate.Execute, but wraps it in message
    /// markers so that several records can sit in one list.
    /// </summary>
    private void ParseChat_Send_responseObj(PBMessage.Chat_Send_response obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("role_id", obj.role_id,commandFunc);

        ExecuteValueType("channel_id", obj.channel_id,commandFunc);

        ExecuteValueType("type", obj.type,commandFunc);

        // Fields such as content, name and sound_info are skipped when null instead of being sent,
        // while role_id, channel_id, type, job, lv and time are sent unconditionally.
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
                // team_infos holds ints, so no null check is needed and each element is emitted
                // with an empty name.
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
                // system_infos holds strings and null entries are dropped, so for ["a", null, "b"]
                // the callback receives two values between the list markers.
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


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBChatNotRedObj(PBMessage.PBChatNotRed obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("role_id", obj.role_id,commandFunc);

        if (obj.infos != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "infos");

            for (int i = 0; i < obj.infos.Count; i++)
            {
                // Records in infos get their own message markers with an empty name; one record
                // with one ids pair gives MSG, role_id, channel_id, type, LIST ids, MSG, key,
                // value, END, END ids, and so on up to the closing END.
                PBMessage.Chat_Send_response o = obj.infos[i];

                if (o != null)
                {
                    ParseChat_Send_responseObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "infos");
        }


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
