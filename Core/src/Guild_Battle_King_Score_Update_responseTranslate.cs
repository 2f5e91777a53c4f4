/*
 * Turns a score update reply into calls on one script function. The score list is bracketed by
 * open and close calls, with each element framed by ParsePBPair64Obj, and the two totals follow as
 * top-level values. The reply must be set through the constructor or SetTarget before Execute,
 * which reads target without a null check.
 */
using LuaInterface;
using UnityEngine;
using PBMessage;

/// <summary>
/// Reports a score update: the score list first, then the two totals.
/// </summary>
public class Guild_Battle_King_Score_Update_responseTranslate : ResponseTranslate
{
public PBMessage.Guild_Battle_King_Score_Update_response target;
	
public Guild_Battle_King_Score_Update_responseTranslate(PBMessage.Guild_Battle_King_Score_Update_response target)
{
	this.target = target;
}

public Guild_Battle_King_Score_Update_responseTranslate()
{
}

public override void SetTarget(object target)
{
	this.target = target as PBMessage.Guild_Battle_King_Score_Update_response;
}

public override void Execute(LuaFunction commandFunc)
{
	// A null scores list sends no frame at all, while an empty one sends an open and close pair
	// with nothing between them.
	if(target.scores != null)
	{
		commandFunc.Call(GameConst.LUA_LIST_ARG, "scores");
		
		for(int i=0;i<target.scores.Count;++i)
		{
			PBMessage.PBPair64 item = target.scores[i];
			if(item != null)
			{
				ParsePBPair64Obj( item ,string.Empty, commandFunc);
			}
		}
		
		commandFunc.Call(GameConst.LUA_END_ARG,"scores");
	}
				// The totals follow the list's closing frame, so they are top-level fields.
				ExecuteValueType("total_score", target.total_score, commandFunc);
				ExecuteValueType("enemy_total_score", target.enemy_total_score, commandFunc);
}

		/// <summary>
		/// Frames one 64-bit pair under the name it is given, which is empty for list elements,
		/// with key then value inside.
		/// </summary>
		private void ParsePBPair64Obj(PBMessage.PBPair64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
				commandFunc.Call(GameConst.LUA_MSG_ARG,fieldName);
				ExecuteValueType("key", obj.key, commandFunc);
				ExecuteValueType("value", obj.value, commandFunc);
				commandFunc.Call(GameConst.LUA_END_ARG,fieldName);
		}
}
