/*
 * Passes the is_have flag of a guild build info message to ExecuteValueType with the Lua callback,
 * as one named value. Target must be non-null when Execute is called.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Build_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Build_Info_response target;

	public Guild_Build_Info_responseTranslate()
	{
	}

	public Guild_Build_Info_responseTranslate(PBMessage.Guild_Build_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Build_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("is_have",target.is_have,commandFunc);
	}
}
