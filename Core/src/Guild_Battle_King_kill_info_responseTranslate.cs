/*
 * Hands a king kill notice to a Lua callback as up to four plain values, with no list or message
 * markers. killer_name and dead_name are skipped when null, while kill_job and dead_job are sent
 * unconditionally, so the order is always killer fields before dead fields.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

public class Guild_Battle_King_kill_info_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_King_kill_info_response target;
	
public Guild_Battle_King_kill_info_responseTranslate(PBMessage.Guild_Battle_King_kill_info_response target)
{
	this.target = target;
}

public Guild_Battle_King_kill_info_responseTranslate()
{
}

public override void SetTarget(object target)
{
	// Any other type leaves target null.
	this.target = target as PBMessage.Guild_Battle_King_kill_info_response;
}

public override void Execute(LuaFunction commandFunc)
{
	if(target.killer_name != null)
	{
				ExecuteValueType("killer_name", target.killer_name, commandFunc);
	}
				ExecuteValueType("kill_job", target.kill_job, commandFunc);
	if(target.dead_name != null)
	{
				ExecuteValueType("dead_name", target.dead_name, commandFunc);
	}
				ExecuteValueType("dead_job", target.dead_job, commandFunc);
}
}
