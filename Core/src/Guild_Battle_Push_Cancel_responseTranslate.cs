/*
 * Passes the role_id of a guild battle cancel push to ExecuteValueType with the Lua callback, as a
 * single named value. Execute assumes target is non-null, but SetTarget sets it to null when
 * handed any other message type.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Battle_Push_Cancel_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Battle_Push_Cancel_response target;

	public Guild_Battle_Push_Cancel_responseTranslate()
	{
	}

	public Guild_Battle_Push_Cancel_responseTranslate(PBMessage.Guild_Battle_Push_Cancel_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Battle_Push_Cancel_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("role_id",target.role_id,commandFunc);
	}
}
