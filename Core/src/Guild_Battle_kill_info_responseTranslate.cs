/*
 * Sends the four numeric fields of a guild battle kill message through ExecuteValueType in a fixed
 * order: killer_id, dead_id, kill_num, dead_kill_num.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Battle_kill_info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Battle_kill_info_response target;

	public Guild_Battle_kill_info_responseTranslate()
	{
	}

	public Guild_Battle_kill_info_responseTranslate(PBMessage.Guild_Battle_kill_info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Battle_kill_info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// There are no null checks, so target must already be set to a message of the matching
		// type before Execute runs.
		ExecuteValueType("killer_id",target.killer_id,commandFunc);
		ExecuteValueType("dead_id",target.dead_id,commandFunc);
		ExecuteValueType("kill_num",target.kill_num,commandFunc);
		ExecuteValueType("dead_kill_num",target.dead_kill_num,commandFunc);
	}
}
