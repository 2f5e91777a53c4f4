/*
 * Sends the single member of a Team_Hall_Push_Add_response to a Lua function as one bracket. It
 * sends LUA_MSG_ARG named member, then the member's scalar fields through ExecuteValueType in a
 * fixed order, then LUA_END_ARG with the same name.
 */
using UnityEngine;

public class Team_Hall_Push_Add_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Push_Add_response target;

    public Team_Hall_Push_Add_responseTranslate()
    {
    }

    public Team_Hall_Push_Add_responseTranslate(PBMessage.Team_Hall_Push_Add_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Another object type leaves target null, which Execute does not handle, so only this
        // response type belongs here.
        this.target = target as PBMessage.Team_Hall_Push_Add_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // No member means no calls at all.
        if (target.member != null)
        {
			ParsePBMemberObj(target.member, "member", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is omitted, not sent as empty.
		if (obj.name != null)
			ExecuteValueType("name", obj.name, commandFunc);
		ExecuteValueType("level", obj.level, commandFunc);
		ExecuteValueType("fight", obj.fight, commandFunc);
		ExecuteValueType("job", obj.job, commandFunc);
		ExecuteValueType("equip", obj.equip, commandFunc);
		ExecuteValueType("cloth", obj.cloth, commandFunc);
		ExecuteValueType("is_player", obj.is_player, commandFunc);
		ExecuteValueType("status", obj.status, commandFunc);
		ExecuteValueType("is_follow", obj.is_follow, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
