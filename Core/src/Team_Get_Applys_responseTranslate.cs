/*
 * Sends a Team_Get_Applys_response to a Lua callback as one "member" list. Each non-null PBMember
 * is written by ParsePBMemberObj as an unnamed message block of its scalar fields. A null member
 * list sends nothing at all, and the list stays open until its closing marker.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_Applys_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_Applys_response target;

	public Team_Get_Applys_responseTranslate()
	{
	}

	public Team_Get_Applys_responseTranslate(PBMessage.Team_Get_Applys_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_Applys_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// An empty but non-null list still sends the open and close markers, so Lua gets an empty
		// list rather than no key.
		if(target.member!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "member");
			for(int i=0;i<target.member.Count;i++)
            {
				PBMember obj=target.member[i];
				if(obj != null)
					ParsePBMemberObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "member");
		}
    }

	/// <summary>
	/// The field order here sets the order of calls Lua receives. The name field is skipped when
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
}
