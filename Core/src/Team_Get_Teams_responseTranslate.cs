/*
 * Sends a Team_Get_Teams_response to a Lua callback as a "teams" list of unnamed team blocks.
 * ParsePBTeamObj writes each team's scalars and nests its own "member" list, filling each entry
 * with ParsePBMemberObj. Lists and messages are opened and closed in strict pairs, so a team's
 * member list is closed before that team's block ends.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_Teams_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_Teams_response target;

	public Team_Get_Teams_responseTranslate()
	{
	}

	public Team_Get_Teams_responseTranslate(PBMessage.Team_Get_Teams_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_Teams_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// A null teams list sends nothing. Null teams inside it are skipped without a placeholder,
		// so Lua's count can be lower than teams.Count.
		if(target.teams!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "teams");
			for(int i=0;i<target.teams.Count;i++)
            {
				PBTeam obj=target.teams[i];
				if(obj != null)
					ParsePBTeamObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "teams");
		}
    }

	/// <summary>
	/// Unnamed here because it is only reached from list loops. The name field is skipped when
	/// null.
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
	/// Nesting for two teams: LIST "teams", MSG "" with the first team's fields and member list,
	/// END "", the same again for the second team, then END "teams".
	/// </summary>
	private void ParsePBTeamObj(PBTeam obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("levelMin", obj.levelMin, commandFunc);
		ExecuteValueType("levelMax", obj.levelMax, commandFunc);
		// This inner list is opened and closed inside the enclosing team block, between levelMax
		// and roleNum.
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
