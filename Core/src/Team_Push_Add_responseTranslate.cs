/*
 * Sends the member carried by a Team_Push_Add_response to a Lua function. It emits a LUA_MSG_ARG
 * call named member, then each scalar field through ExecuteValueType in a set order, then a
 * matching LUA_END_ARG call.
 */
using UnityEngine;

public class Team_Push_Add_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Add_response target;

    public Team_Push_Add_responseTranslate()
    {
    }

    public Team_Push_Add_responseTranslate(PBMessage.Team_Push_Add_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // For another object type target becomes null, and Execute does not test for that, so only
        // this type belongs here.
        this.target = target as PBMessage.Team_Push_Add_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A missing member sends no calls.
        if (target.member != null)
        {
			ParsePBMemberObj(target.member, "member", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is omitted entirely.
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
