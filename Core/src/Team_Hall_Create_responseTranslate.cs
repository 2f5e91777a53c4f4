/*
 * Converts a Team_Hall_Create_response into Lua callback calls. The optional "teamInfo" block is
 * built by ParsePBTeamObj, whose "member" list holds one unnamed block per non-null PBMember from
 * ParsePBMemberObj. Each marker opened with a name is closed with that same name before its parent
 * ends, which the Lua receiver relies on to rebuild the nesting.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Hall_Create_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Hall_Create_response target;

	public Team_Hall_Create_responseTranslate()
	{
	}

	public Team_Hall_Create_responseTranslate(PBMessage.Team_Hall_Create_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Hall_Create_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// A null teamInfo sends nothing, so the Lua side gets no teamInfo key.
		if(target.teamInfo!=null)
		{
			ParsePBTeamObj(target.teamInfo, "teamInfo", commandFunc);
		}
    }

	/// <summary>
	/// Only list loops call this, passing string.Empty. The name field is left out when null, and
	/// the remaining fields are sent in order.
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
	/// Worked order for one member: MSG "teamInfo", id, levelMin, levelMax, LIST "member", MSG "",
	/// member fields, END "", END "member", roleNum, type, team_boss_id, END "teamInfo".
	/// </summary>
	private void ParsePBTeamObj(PBTeam obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("levelMin", obj.levelMin, commandFunc);
		ExecuteValueType("levelMax", obj.levelMax, commandFunc);
		// An empty list still yields the open and close markers, while a null list yields neither.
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
