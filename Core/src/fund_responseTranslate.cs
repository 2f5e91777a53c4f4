/*
 * Streams a fund_response into Lua in field order. The scalars go first, then the reward pairs as
 * a bracketed list of key/value messages, then the has_got_reward ints, and finally state.
 */
using LuaInterface;
using PBMessage;

public class fund_responseTranslate : ResponseTranslate
{

	public PBMessage.fund_response target;

	public fund_responseTranslate()
	{
	}

	public fund_responseTranslate(PBMessage.fund_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.fund_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		ExecuteValueType("fund_id", target.fund_id, commandFunc);
		ExecuteValueType("price", target.price, commandFunc);
		ExecuteValueType("boughtGot", target.boughtGot, commandFunc);
		// Null reward entries are dropped, so Lua may see fewer pairs than Count.
		if (target.reward != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "reward");
			for (int indexreward = 0; indexreward < target.reward.Count; indexreward++)
			{
				PBMessage.PBPair objreward = target.reward[indexreward];
				if (objreward != null)
				{
					ParsePBPairObj(objreward, string.Empty, commandFunc);
				}
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "reward");
		}

		// Each int element is added with an empty name between the list markers, so [2,5] gives
		// LIST, ADD "" 2, ADD "" 5, END.
		if (target.has_got_reward != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "has_got_reward");
			for (int indexhas_got_reward = 0; indexhas_got_reward < target.has_got_reward.Count;
				indexhas_got_reward++)
			{
				int objhas_got_reward = target.has_got_reward[indexhas_got_reward];
				ExecuteValueType(string.Empty, objhas_got_reward, commandFunc);
			}

			commandFunc.Call(GameConst.LUA_END_ARG, "has_got_reward");
		}

		ExecuteValueType("state", target.state, commandFunc);
	}

	/// <summary>
	/// One pair becomes LUA_MSG_ARG, key, value, LUA_END_ARG, with an empty field name when it
	/// comes from a list.
	/// </summary>
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
