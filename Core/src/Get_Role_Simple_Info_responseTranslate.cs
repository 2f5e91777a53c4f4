/*
 * Passes a role's simple info to a Lua callback as a flat run of named values, with no list or
 * message markers.
 */
using LuaInterface;
using PBMessage;
public class Get_Role_Simple_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_Role_Simple_Info_response target;
	public Get_Role_Simple_Info_responseTranslate(){}
	public Get_Role_Simple_Info_responseTranslate(PBMessage.Get_Role_Simple_Info_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_Role_Simple_Info_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("force", target.force, commandFunc);
		// A null string is left out rather than passed, so the callback may receive no guild_name
		// or name entry; the other fields are always sent.
		if(target.guild_name !=  null)
		{
			ExecuteValueType("guild_name",target.guild_name, commandFunc);
		}
		ExecuteValueType("team_id", target.team_id, commandFunc);
		ExecuteValueType("team_max", target.team_max, commandFunc);
		ExecuteValueType("team_num", target.team_num, commandFunc);
		if(target.name !=  null)
		{
			ExecuteValueType("name",target.name, commandFunc);
		}
		ExecuteValueType("job", target.job, commandFunc);
		ExecuteValueType("level", target.level, commandFunc);
	}
}
