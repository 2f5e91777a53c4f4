/*
 * Forwards a Team_Get_Hp_response to a Lua callback as an "hps" list of key/value pairs. Each
 * non-null PBPair64 is framed by its own unnamed message markers inside the list markers.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_Hp_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_Hp_response target;

	public Team_Get_Hp_responseTranslate()
	{
	}

	public Team_Get_Hp_responseTranslate(PBMessage.Team_Get_Hp_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_Hp_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		if(target.hps!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "hps");
			// Null elements are dropped, so Lua indices need not match positions in hps.
			for(int i=0;i<target.hps.Count;i++)
            {
				PBPair64 obj=target.hps[i];
				if(obj != null)
					ParsePBPair64Obj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "hps");
		}
    }

	private void ParsePBPair64Obj(PBPair64 obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		// Both key and value are passed unconditionally.
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
