/*
 * Turns the values list of a Find_friend_by_idName_response into calls on a Lua callback.
 * ParsePBFriendObj writes each PBFriend as an object with an empty name, nested between LIST
 * values and LIST_END values. A null values list produces no calls at all, while an empty one
 * still produces the two bracket calls.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Find_friend_by_idName_responseTranslate : ResponseTranslate
{
    public Find_friend_by_idName_response target = null;

    public Find_friend_by_idName_responseTranslate() : base() { }

    public Find_friend_by_idName_responseTranslate(Find_friend_by_idName_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Find_friend_by_idName_response;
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

    private void ParsePBFriendObj(PBFriend obj, string fieldName, LuaFunction commandFunc)
    {
        // fieldName is string.Empty here for every call that comes from Execute.
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("id", obj.id, commandFunc);
        // The name call is conditional, so friend objects reach Lua with or without a name entry.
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
