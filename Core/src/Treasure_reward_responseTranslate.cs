/*
 * Converts a Treasure_reward_response into calls on a Lua function. The items list goes first, as
 * a LUA_LIST_ARG bracket holding one key/value bracket per PBPair. Then mark is sent on its own
 * through ExecuteValueType.
 */
using UnityEngine;

public class Treasure_reward_responseTranslate : ResponseTranslate
{
    public PBMessage.Treasure_reward_response target;

    public Treasure_reward_responseTranslate()
    {
    }

    public Treasure_reward_responseTranslate(PBMessage.Treasure_reward_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other object type leaves target null, and Execute reads it unchecked.
        this.target = target as PBMessage.Treasure_reward_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null items list skips the list bracket but mark is still sent; an empty list sends an
        // empty bracket.
        if (target.items != null)
        {
			commandFunc.Call(GameConst.LUA_LIST_ARG, "items");
			for (int i = 0; i < target.items.Count; i++)
			{
				PBMessage.PBPair tempObj = target.items[i];
				// Null pairs are skipped, so five items with two nulls yield three pair brackets,
				// each named with string.Empty.
				if (tempObj == null)
					continue;
				ParsePBPairObj(tempObj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "items");
        }
		ExecuteValueType("mark", target.mark, commandFunc);
    }

	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
