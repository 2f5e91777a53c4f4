/*
 * Sends an Update_position_response to a Lua function. Its infos field holds a single
 * SceneSpriteMove, which ParseSceneSpriteMoveObj emits as one LUA_MSG_ARG/LUA_END_ARG bracket
 * named infos. Inside the bracket come id, x, y, face and moveing, in that order.
 */
using UnityEngine;

public class Update_position_responseTranslate : ResponseTranslate
{
    public PBMessage.Update_position_response target;

    public Update_position_responseTranslate()
    {
    }

    public Update_position_responseTranslate(PBMessage.Update_position_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A different object type leaves target null, and Execute reads target.infos without a
        // check.
        this.target = target as PBMessage.Update_position_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null infos sends nothing at all.
        if (target.infos != null)
        {
			ParseSceneSpriteMoveObj(target.infos, "infos", commandFunc);
        }
    }

	/// <summary>
	/// Unlike the list-handling translators, this sends infos as a single bracket, not a
	/// LUA_LIST_ARG list.
	/// </summary>
	private void ParseSceneSpriteMoveObj(PBMessage.SceneSpriteMove obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("x", obj.x, commandFunc);
		ExecuteValueType("y", obj.y, commandFunc);
		ExecuteValueType("face", obj.face, commandFunc);
		ExecuteValueType("moveing", obj.moveing, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
