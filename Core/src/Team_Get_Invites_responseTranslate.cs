/*
 * Streams a Team_Get_Invites_response to a Lua callback as an "invites" list. ParsePBTeamInviteObj
 * writes each non-null invite as an unnamed block and embeds the inviting member through
 * ParsePBMemberObj. Each open marker is closed with the same name before the next sibling starts,
 * which keeps the Lua side's nesting intact.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_Invites_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_Invites_response target;

	public Team_Get_Invites_responseTranslate()
	{
	}

	public Team_Get_Invites_responseTranslate(PBMessage.Team_Get_Invites_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_Invites_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// A null invites list produces no calls at all.
		if(target.invites!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "invites");
			for(int i=0;i<target.invites.Count;i++)
            {
				PBTeamInvite obj=target.invites[i];
				if(obj != null)
					ParsePBTeamInviteObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "invites");
		}
    }

	/// <summary>
	/// Here the member block is named "member" by its caller rather than left empty, because it is
	/// a single field, not a list entry.
	/// </summary>
	private void ParsePBMemberObj(PBMember obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		if(obj.name!=null)
		{
			ExecuteValueType("name", obj.name, commandFunc);
		}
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

	/// <summary>
	/// Call order for one invite whose member is set: MSG "", teamId, teamType, MSG "member" with
	/// its fields, END "member", inviteType, num, END "".
	/// </summary>
	private void ParsePBTeamInviteObj(PBTeamInvite obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("teamId", obj.teamId, commandFunc);
		ExecuteValueType("teamType", obj.teamType, commandFunc);
		// A null member leaves the "member" key out of the invite instead of sending an empty
		// block.
		if(obj.member!=null)
		{
			ParsePBMemberObj(obj.member, "member", commandFunc);
		}
		ExecuteValueType("inviteType", obj.inviteType, commandFunc);
		ExecuteValueType("num", obj.num, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
