/*
 * Sends a Send_role_friend_info_response to a Lua callback: type, then an info object built by
 * ParsePBFriendObj, then remove_id. ParsePBFriendObj places the PBFriend fields between begin and
 * end markers named info.
 */
using LuaInterface;
using PBMessage;
public class Send_role_friend_info_responseTranslate : ResponseTranslate
{
    public Send_role_friend_info_response target;
    public Send_role_friend_info_responseTranslate() { }
    public Send_role_friend_info_responseTranslate(Send_role_friend_info_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Send_role_friend_info_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("type", target.type, commandFunc);

        // A null info sends no object markers, so remove_id follows type directly.
        if (target.info != null)
        {
            this.ParsePBFriendObj(target.info, "info", commandFunc);
        }

        ExecuteValueType("remove_id", target.remove_id, commandFunc);
    }
    private void ParsePBFriendObj(PBFriend obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("id", obj.id, commandFunc);
        // Only name is null-checked here. A null name leaves that key out while id, job, level,
        // online and value are still sent.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }

        ExecuteValueType("job", obj.job, commandFunc);

        ExecuteValueType("level", obj.level, commandFunc);

        ExecuteValueType("online", obj.online, commandFunc);

        ExecuteValueType("value", obj.value, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
