/*
 * Sends a flat guild info message through ExecuteValueType as a sequence of named values, with no
 * nested tables or arrays.
 */
using UnityEngine;
using LuaInterface;
using ProtoBuf;
using PBMessage;

public class Guild_Get_Info_responseTranslate : ResponseTranslate
{
	public PBMessage.Guild_Get_Info_response target;

	public Guild_Get_Info_responseTranslate()
	{
	}

	public Guild_Get_Info_responseTranslate(PBMessage.Guild_Get_Info_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Guild_Get_Info_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// Value fields are sent without conditions, and the three strings name, leader_name and
		// notice are each skipped when null. For example, a message with no notice makes fifteen
		// ExecuteValueType calls instead of sixteen.
		ExecuteValueType("id",target.id,commandFunc);
		ExecuteValueType("rank",target.rank,commandFunc);
		ExecuteValueType("logo",target.logo,commandFunc);
		if(target.name != null)
		{
			ExecuteValueType("name",target.name,commandFunc);
		}
		ExecuteValueType("level",target.level,commandFunc);
		ExecuteValueType("num",target.num,commandFunc);
		ExecuteValueType("limit_lv",target.limit_lv,commandFunc);
		ExecuteValueType("is_check",target.is_check,commandFunc);
		if(target.leader_name != null)
		{
			ExecuteValueType("leader_name",target.leader_name,commandFunc);
		}
		ExecuteValueType("money",target.money,commandFunc);
		if(target.notice != null)
		{
			ExecuteValueType("notice",target.notice,commandFunc);
		}
		ExecuteValueType("job",target.job,commandFunc);
		ExecuteValueType("donate",target.donate,commandFunc);
		ExecuteValueType("member_money",target.member_money,commandFunc);
		ExecuteValueType("donate_num",target.donate_num,commandFunc);
		ExecuteValueType("mail_num",target.mail_num,commandFunc);
	}
}
