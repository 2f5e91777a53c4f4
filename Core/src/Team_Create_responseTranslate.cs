/*
 * Turns a Team_Create_response into nested Lua callback calls. Execute opens a "teamInfo" block
 * through ParsePBTeamObj, which writes the team's scalars, and wraps its members in a "member"
 * list. ParsePBMemberObj fills each entry. Every LUA_MSG_ARG or LUA_LIST_ARG is closed by a
 * LUA_END_ARG with the same name, so the Lua side can rebuild the tree.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Create_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Create_response target;

	public Team_Create_responseTranslate()
	{
	}

	public Team_Create_responseTranslate(PBMessage.Team_Create_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        // `as` yields null for any other message type, and Execute would then fail on its first
        // field read.
        this.target = target as PBMessage.Team_Create_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		if(target.teamInfo!=null)
		{
			ParsePBTeamObj(target.teamInfo, "teamInfo", commandFunc);
		}
    }

	/// <summary>
	/// Members inside a list arrive with an empty fieldName, so their open and close markers carry
	/// no key. A null name is omitted rather than sent.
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
	/// For a team with members [A, null], the calls are: MSG "teamInfo", id, levelMin, levelMax,
	/// LIST "member", MSG "" with A's fields, END "", END "member", roleNum, type, team_boss_id,
	/// END "teamInfo".
	/// </summary>
	private void ParsePBTeamObj(PBTeam obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("levelMin", obj.levelMin, commandFunc);
		ExecuteValueType("levelMax", obj.levelMax, commandFunc);
		if(obj.member!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "member");
			for(int i=0;i<obj.member.Count;i++)
			{
				PBMember item=obj.member[i];
				if(item != null)
					ParsePBMemberObj(item, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "member");
		}
		ExecuteValueType("roleNum", obj.roleNum, commandFunc);
		ExecuteValueType("type", obj.type, commandFunc);
		ExecuteValueType("team_boss_id", obj.team_boss_id, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
