/*
 * Passes a Team_Get_Pos_response to a Lua callback as a "pos" list. Each non-null PBPos becomes an
 * unnamed message block carrying x, y and an optional name.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Get_Pos_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Get_Pos_response target;

	public Team_Get_Pos_responseTranslate()
	{
	}

	public Team_Get_Pos_responseTranslate(PBMessage.Team_Get_Pos_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Get_Pos_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// Only a non-null pos list emits markers, and null entries inside it are skipped.
		if(target.pos!=null)
		{	commandFunc.Call(GameConst.LUA_LIST_ARG, "pos");
			for(int i=0;i<target.pos.Count;i++)
            {
				PBPos obj=target.pos[i];
				if(obj != null)
					ParsePBPosObj(obj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "pos");
		}
    }

	private void ParsePBPosObj(PBPos obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("x", obj.x, commandFunc);
		ExecuteValueType("y", obj.y, commandFunc);
		// x and y are always sent. name is sent only when it is non-null.
		if(obj.name!=null)
		{
			ExecuteValueType("name", obj.name, commandFunc);
		}
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
