/*
 * Turns a Team_Hall_Get_Teams_response into Lua callback calls in three parts. First comes a
 * "tesms" list of unnamed team blocks, then the scalars times and boss_id, then an optional single
 * "team" block. ParsePBTeamObj serves both the list entries and the single team, with only the
 * field name passed differing. Each team nests its own "member" list filled by ParsePBMemberObj.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Hall_Get_Teams_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Hall_Get_Teams_response target;

	public Team_Hall_Get_Teams_responseTranslate()
	{
	}

	public Team_Hall_Get_Teams_responseTranslate(PBMessage.Team_Hall_Get_Teams_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Hall_Get_Teams_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// A null tesms list skips its markers, but times, boss_id and team are still sent
		// afterward.
		if(target.tesms!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "tesms");
			for(int i=0;i<target.tesms.Count;i++)
            {
				PBTeam obj=target.tesms[i];
				if(obj != null)
					ParsePBTeamObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "tesms");
		}
		// These two values are sent unconditionally, after the list has been closed.
		ExecuteValueType("times", target.times, commandFunc);
		ExecuteValueType("boss_id", target.boss_id, commandFunc);
		// The same team writer is reused here with the name "team", so this block is keyed while
		// list entries are unnamed.
		if(target.team!=null)
		{
			ParsePBTeamObj(target.team, "team", commandFunc);
		}
    }

	/// <summary>
	/// The name field is sent only when it is non-null. The other nine fields go out in the order
	/// listed.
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
	/// Example with tesms holding one team and team set: LIST "tesms", MSG "", team fields, END "",
	/// END "tesms", times, boss_id, MSG "team", team fields, END "team".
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
