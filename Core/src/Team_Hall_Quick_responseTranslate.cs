/*
 * Turns a Team_Hall_Quick_response into a sequence of calls on a Lua function. Execute gives the
 * team to ParsePBTeamObj, which wraps the team's scalars in a LUA_MSG_ARG/LUA_END_ARG pair. It
 * places a LUA_LIST_ARG bracket holding one ParsePBMemberObj bracket per member between levelMax
 * and roleNum.
 */
using UnityEngine;

public class Team_Hall_Quick_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Hall_Quick_response target;

    public Team_Hall_Quick_responseTranslate()
    {
    }

    public Team_Hall_Quick_responseTranslate(PBMessage.Team_Hall_Quick_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // The as cast gives null for any other type, and Execute uses target unchecked, so this
        // method must receive this response type.
        this.target = target as PBMessage.Team_Hall_Quick_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null team means nothing is sent.
        if (target.team != null)
        {
			ParsePBTeamObj(target.team, "team", commandFunc);
        }
    }

	private void ParsePBMemberObj(PBMessage.PBMember obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		// When name is null no name entry is sent at all.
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
		// A null member list sends no list bracket, while an empty list sends the opening and
		// closing list calls back to back.
		if (obj.member != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "member");
			for (int i = 0; i < obj.member.Count; i++)
			{
				PBMessage.PBMember tempObj = obj.member[i];
				// Null list entries are passed over, so two members with one null yield a single
				// member bracket, named with string.Empty.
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
