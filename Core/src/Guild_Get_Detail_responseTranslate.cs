/*
 * Sends a guild detail message through ExecuteValueType as the named values notice, leader and
 * name, in that order. The two strings are skipped when null, while leader is always sent, so Lua
 * must treat notice and name as optional.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Detail_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Detail_response target;

	public Guild_Get_Detail_responseTranslate()
	{
	}

	public Guild_Get_Detail_responseTranslate(PBMessage.Guild_Get_Detail_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Detail_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		if(target.notice != null)
		{
			ExecuteValueType("notice",target.notice,commandFunc);
		}
		ExecuteValueType("leader",target.leader,commandFunc);
		if(target.name != null)
		{
			ExecuteValueType("name",target.name,commandFunc);
		}
	}
}
