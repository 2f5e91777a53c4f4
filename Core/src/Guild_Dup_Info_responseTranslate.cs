/*
 * Passes degree and then is_open from a guild dungeon info message to ExecuteValueType as named
 * values. Execute needs a non-null target, because neither field is guarded.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Dup_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Dup_Info_response target;

	public Guild_Dup_Info_responseTranslate()
	{
	}

	public Guild_Dup_Info_responseTranslate(PBMessage.Guild_Dup_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Dup_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("degree",target.degree,commandFunc);
		ExecuteValueType("is_open",target.is_open,commandFunc);
	}
}
