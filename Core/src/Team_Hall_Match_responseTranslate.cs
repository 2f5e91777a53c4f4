/*
 * Converts a Team_Hall_Match_response into an ordered run of calls on a Lua function. Execute
 * passes the team to ParsePBTeamObj, which brackets the team's fields between LUA_MSG_ARG and
 * LUA_END_ARG calls. Inside that bracket it nests one ParsePBMemberObj bracket per member, all
 * within a LUA_LIST_ARG bracket.
 */
using UnityEngine;

public class Team_Hall_Match_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Match_response target;

    public Team_Hall_Match_responseTranslate()
    {
    }

    public Team_Hall_Match_responseTranslate(PBMessage.Team_Hall_Match_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type leaves target null, and Execute reads target without a check, so
        // this method must be given this response type.
        this.target = target as PBMessage.Team_Hall_Match_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // With no team, Execute makes no calls at all.
        if (target.team != null)
        {
			ParsePBTeamObj(target.team, "team", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name is left out rather than sent as empty.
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

	private void ParsePBTeamObj(PBMessage.PBTeam obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("levelMin", obj.levelMin, commandFunc);
		ExecuteValueType("levelMax", obj.levelMax, commandFunc);
		// An empty list still sends the list bracket with nothing inside it; a null list sends no
		// list bracket.
		if (obj.member != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "member");
			for (int i = 0; i < obj.member.Count; i++)
			{
				PBMessage.PBMember tempObj = obj.member[i];
				// Null entries are skipped, so three members with one null give two member
				// brackets, each named with string.Empty.
				if (tempObj == null)
					continue;
				ParsePBMemberObj(tempObj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "member");
		}
		ExecuteValueType("roleNum", obj.roleNum, commandFunc);
		ExecuteValueType("type", obj.type, commandFunc);
		ExecuteValueType("team_boss_id", obj.team_boss_id, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
