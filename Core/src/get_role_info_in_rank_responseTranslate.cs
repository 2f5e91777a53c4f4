/*
 * Sends arena_win_num to Lua always, and arena_sign only when it is not null.
 */
using LuaInterface;

public class get_role_info_in_rank_responseTranslate : ResponseTranslate
{

	public PBMessage.get_role_info_in_rank_response target;

	public get_role_info_in_rank_responseTranslate()
	{
	}

	public get_role_info_in_rank_responseTranslate(PBMessage.get_role_info_in_rank_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.get_role_info_in_rank_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("arena_win_num", target.arena_win_num, commandFunc);
		// Only the string field can be null, so a missing sign is left out rather than sent as
		// nil.
		if (target.arena_sign != null)
		{
			ExecuteValueType("arena_sign", target.arena_sign, commandFunc);
		}
	}
}
