/*
 * Replays a Team_Boss_Push_Score_response to a Lua callback as a flat sequence of calls. The pair
 * list is opened with a list marker, each non-null PBPairStr becomes a message block, and a
 * matching end marker closes the list. Execute reads target directly, so target must be set before
 * Execute runs.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Boss_Push_Score_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Boss_Push_Score_response target;

	public Team_Boss_Push_Score_responseTranslate()
	{
	}

	public Team_Boss_Push_Score_responseTranslate(PBMessage.Team_Boss_Push_Score_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Boss_Push_Score_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// List entries are opened with an empty field name, so Lua sees them as positional items.
		// Null entries are skipped, so Lua can receive fewer items than pair.Count.
		if(target.pair!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "pair");
			for(int i=0;i<target.pair.Count;i++)
            {
				PBPairStr obj=target.pair[i];
				if(obj != null)
					ParsePBPairStrObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "pair");
		}
    }

	private void ParsePBPairStrObj(PBPairStr obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		// A null key is left out entirely, while value is passed without any check.
		if(obj.key!=null)
		{
			ExecuteValueType("key", obj.key, commandFunc);
		}
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
