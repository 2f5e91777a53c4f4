/*
 * Forwards the member in a Team_Push_Apply_response to a Lua function as a single bracket. A
 * LUA_MSG_ARG call named member comes first, then the scalar fields in fixed order through
 * ExecuteValueType, then a closing LUA_END_ARG call.
 */
using UnityEngine;

public class Team_Push_Apply_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Apply_response target;

    public Team_Push_Apply_responseTranslate()
    {
    }

    public Team_Push_Apply_responseTranslate(PBMessage.Team_Push_Apply_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type results in a null target, which Execute reads unchecked, so only
        // this type may be passed.
        this.target = target as PBMessage.Team_Push_Apply_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // If member is null, nothing is sent.
        if (target.member != null)
        {
			ParsePBMemberObj(target.member, "member", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is left out.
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
