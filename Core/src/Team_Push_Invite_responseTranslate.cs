/*
 * Turns a Team_Push_Invite_response into calls on a Lua function. Execute passes the invite to
 * ParsePBTeamInviteObj, which wraps teamId, teamType, inviteType and num in a
 * LUA_MSG_ARG/LUA_END_ARG pair. It nests the member's bracket from ParsePBMemberObj after
 * teamType. The inner bracket closes before the outer one.
 */
using UnityEngine;

public class Team_Push_Invite_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Push_Invite_response target;

    public Team_Push_Invite_responseTranslate()
    {
    }

    public Team_Push_Invite_responseTranslate(PBMessage.Team_Push_Invite_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A non-matching object leaves target null, and Execute uses target without a check, so
        // only this type belongs here.
        this.target = target as PBMessage.Team_Push_Invite_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // No invite means no calls.
        if (target.invite != null)
        {
			ParsePBTeamInviteObj(target.invite, "invite", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is not sent.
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

	private void ParsePBTeamInviteObj(PBMessage.PBTeamInvite obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("teamId", obj.teamId, commandFunc);
		ExecuteValueType("teamType", obj.teamType, commandFunc);
		// If member is null, inviteType comes straight after teamType.
		if (obj.member != null)
			ParsePBMemberObj(obj.member, "member", commandFunc);
		ExecuteValueType("inviteType", obj.inviteType, commandFunc);
		ExecuteValueType("num", obj.num, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
