/*
 * Streams a friend-list response to a Lua callback: type, then a list named values made of friend
 * message blocks, then value2. Each friend block sends id, job, level, online and value, plus name
 * when it is not null.
 */
using LuaInterface;
using PBMessage;
public class Get_friend_list_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_friend_list_response target;
	public Get_friend_list_responseTranslate(){}
	public Get_friend_list_responseTranslate(PBMessage.Get_friend_list_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_friend_list_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("type", target.type, commandFunc);
		// value2 is sent after the list's end marker, so it sits at the outer level rather than
		// inside the last friend block.
		if(target.values != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "values");
			for(int index = 0; index < target.values.Count; index++)
			{
				PBMessage.PBFriend item = target.values[index];
				if(item != null)
				{
					ParsePBFriendObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "values");
		}
		ExecuteValueType("value2", target.value2, commandFunc);
	}
	private void ParsePBFriendObj(PBMessage.PBFriend obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is left out of that friend's block rather than sent as a value.
		if(obj.name !=  null)
		{
			ExecuteValueType("name",obj.name, commandFunc);
		}
		ExecuteValueType("job", obj.job, commandFunc);
		ExecuteValueType("level", obj.level, commandFunc);
		ExecuteValueType("online", obj.online, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
