/*
 * Converts a Team_Hall_Push_Invite_response into calls on a Lua function. Execute hands the invite
 * to ParsePBTeamInviteObj, which brackets the invite's fields between LUA_MSG_ARG and LUA_END_ARG.
 * Between teamType and inviteType it nests the member's own bracket, built by ParsePBMemberObj.
 * Because the member bracket sits inside the invite bracket, its LUA_END_ARG arrives before the
 * invite's.
 */
using UnityEngine;

public class Team_Hall_Push_Invite_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Push_Invite_response target;

    public Team_Hall_Push_Invite_responseTranslate()
    {
    }

    public Team_Hall_Push_Invite_responseTranslate(PBMessage.Team_Hall_Push_Invite_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A different object type leaves target null, and Execute reads it unchecked, so only this
        // type belongs here.
        this.target = target as PBMessage.Team_Hall_Push_Invite_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null invite produces no calls.
        if (target.invite != null)
        {
			ParsePBTeamInviteObj(target.invite, "invite", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is simply skipped.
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
		// Without a member, inviteType follows teamType directly, with no nested bracket between
		// them.
		if (obj.member != null)
			ParsePBMemberObj(obj.member, "member", commandFunc);
		ExecuteValueType("inviteType", obj.inviteType, commandFunc);
		ExecuteValueType("num", obj.num, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
