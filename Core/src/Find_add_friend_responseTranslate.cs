/*
 * Streams the values list of a Find_add_friend_response to a Lua callback. LIST and LIST_END calls
 * named values bracket the entries, and ParsePBFriendObj writes each PBFriend as an unnamed
 * object. Null list entries are skipped, so Lua may receive fewer friend objects than
 * values.Count.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Find_add_friend_responseTranslate : ResponseTranslate
{
    public Find_add_friend_response target = null;

    public Find_add_friend_responseTranslate() : base() { }

    public Find_add_friend_responseTranslate(Find_add_friend_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Find_add_friend_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // values
        if (target.values != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "values");
            for (int i = 0; i < target.values.Count; i += 1)
            {
                PBFriend obj = target.values[i];
                if (obj != null)
                {
                    ParsePBFriendObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "values");
        }
    }

    /// <summary>
    /// Example: a friend with a null name emits OBJ, id, job, level, online, value, OBJ_END; when
    /// the name is present, it sits between id and job.
    /// </summary>
    private void ParsePBFriendObj(PBFriend obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("id", obj.id, commandFunc);
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("online", obj.online, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
