/*
 * Converts a Team_Handle_Invite_response into ordered calls on a Lua function. Execute passes
 * teamInfo to ParsePBTeamObj under the name teamInfo. That method brackets the team's fields with
 * LUA_MSG_ARG and LUA_END_ARG. Between levelMax and roleNum it emits a LUA_LIST_ARG bracket
 * containing one ParsePBMemberObj bracket for each member.
 */
using UnityEngine;

public class Team_Handle_Invite_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Handle_Invite_response target;

    public Team_Handle_Invite_responseTranslate()
    {
    }

    public Team_Handle_Invite_responseTranslate(PBMessage.Team_Handle_Invite_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type makes target null, and Execute reads target without a check, so
        // only this response type may be passed.
        this.target = target as PBMessage.Team_Handle_Invite_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // If teamInfo is null, Execute sends nothing.
        if (target.teamInfo != null)
        {
			ParsePBTeamObj(target.teamInfo, "teamInfo", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// A null name produces no name entry.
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
		// A null list skips the list bracket entirely, while an empty list still sends its open
		// and close calls with no members between.
		if (obj.member != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "member");
			for (int i = 0; i < obj.member.Count; i++)
			{
				PBMessage.PBMember tempObj = obj.member[i];
				// Null members are skipped, so a list of four with two nulls sends two member
				// brackets, each with an empty field name.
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
