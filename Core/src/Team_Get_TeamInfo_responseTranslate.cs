/*
 * Converts a Team_Get_TeamInfo_response into Lua callback calls. It sends teamId as a top-level
 * value, then an optional "teamInfo" block built by ParsePBTeamObj, which nests a "member" list
 * filled by ParsePBMemberObj. Markers are strictly paired by name, so the Lua receiver can track
 * depth.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_TeamInfo_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_TeamInfo_response target;

	public Team_Get_TeamInfo_responseTranslate()
	{
	}

	public Team_Get_TeamInfo_responseTranslate(PBMessage.Team_Get_TeamInfo_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_TeamInfo_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// teamId goes out before the teamInfo block and is sent even when teamInfo is null.
		ExecuteValueType("teamId", target.teamId, commandFunc);
		if(target.teamInfo!=null)
		{
			ParsePBTeamObj(target.teamInfo, "teamInfo", commandFunc);
		}
    }

	/// <summary>
	/// List entries reach this method with an empty fieldName. A null name is omitted, and every
	/// other field is sent in the order written.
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
	/// For one team with a single member, Lua receives MSG "teamInfo", three scalars, LIST
	/// "member", one unnamed member block, END "member", roleNum, type, team_boss_id, then END
	/// "teamInfo".
	/// </summary>
	private void ParsePBTeamObj(PBTeam obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("levelMin", obj.levelMin, commandFunc);
		ExecuteValueType("levelMax", obj.levelMax, commandFunc);
		// A null member list omits the key entirely, while an empty list still sends the list
		// markers.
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
