/*
 * Passes a single Chat_Send_response to a Lua callback at top level, emitting its fields in order
 * with no enclosing message marker. The ids list goes through ParsePBPairObj and the concerns list
 * through ParsePBStringObj, with each element wrapped in its own message markers. team_infos and
 * system_infos elements are sent as bare values.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Chat_Send_responseTranslate:ResponseTranslate
{
    public PBMessage.Chat_Send_response target;

    public Chat_Send_responseTranslate() :base()
    {

    }

    public Chat_Send_responseTranslate(PBMessage.Chat_Send_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type leaves target null, and Execute then fails on its first read of
        // role_id.
        this.target = target as PBMessage.Chat_Send_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("role_id", target.role_id,commandFunc);

        ExecuteValueType("channel_id", target.channel_id,commandFunc);

        ExecuteValueType("type", target.type,commandFunc);

        // content, name and sound_info are left out when null, while role_id, channel_id, type,
        // job, lv and time are always sent.
        if (target.content != null)
        {
            ExecuteValueType("content", target.content,commandFunc);
        }

        // A null ids list sends nothing, an empty one sends only the list markers, and null pairs
        // are skipped.
        if (target.ids != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "ids");

            for (int i = 0; i < target.ids.Count; i++)
            {
                PBMessage.PBPair obj = target.ids[i];

                if (obj != null)
                {
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "ids");
        }


        if (target.name != null)
        {
            ExecuteValueType("name", target.name,commandFunc);
        }

        ExecuteValueType("job", target.job,commandFunc);

        ExecuteValueType("lv", target.lv,commandFunc);

        ExecuteValueType("time", target.time,commandFunc);

        if (target.concerns != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "concerns");

            for (int i = 0; i < target.concerns.Count; i++)
            {
                // For a concern with key 3, a null name and value 5, the calls are MSG, key 3,
                // value 5, END, because the null name is dropped.
                PBMessage.PBString obj = target.concerns[i];

                if (obj != null)
                {
                    ParsePBStringObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "concerns");
        }


        if (target.team_infos != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "team_infos");

            for (int i = 0; i < target.team_infos.Count; i++)
            {
                // team_infos holds ints, so every element is sent, each with an empty name.
                int o = target.team_infos[i];

                ExecuteValueType(string.Empty, o,commandFunc);

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "team_infos");
        }


        if (target.system_infos != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "system_infos");

            for (int i = 0; i < target.system_infos.Count; i++)
            {
                // Null strings are dropped from system_infos, so the Lua list can be shorter than
                // the source.
                string o = target.system_infos[i];

                if (o != null)
                {
                    ExecuteValueType(string.Empty, o,commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "system_infos");
        }


        // sound_info is the last field; when it is null, the method ends after the system_infos
        // list.
        if (target.sound_info != null)
        {
            ExecuteValueType("sound_info", target.sound_info,commandFunc);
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

        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name,commandFunc);
        }

        ExecuteValueType("value", obj.value,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
