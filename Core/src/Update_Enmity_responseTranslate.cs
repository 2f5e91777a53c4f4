/*
 * Converts an Update_Enmity_response into calls on a Lua function. The id is sent first, then the
 * enmity list as a LUA_LIST_ARG bracket containing one key/value bracket per PBPair64 entry.
 */
using UnityEngine;

public class Update_Enmity_responseTranslate : ResponseTranslate
{
    public PBMessage.Update_Enmity_response target;

    public Update_Enmity_responseTranslate()
    {
    }

    public Update_Enmity_responseTranslate(PBMessage.Update_Enmity_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // An object of another type makes target null, and Execute reads it without checking.
        this.target = target as PBMessage.Update_Enmity_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("id", target.id, commandFunc);
        // A null list sends only the id; an empty list sends the id plus an empty list bracket.
        if (target.enmity != null)
        {
			commandFunc.Call(GameConst.LUA_LIST_ARG, "enmity");
			for (int i = 0; i < target.enmity.Count; i++)
			{
				PBMessage.PBPair64 tempObj = target.enmity[i];
				// Null entries are dropped, so four entries with one null give three pair
				// brackets, each named with string.Empty.
				if (tempObj == null)
					continue;
				ParsePBPair64Obj(tempObj, string.Empty, commandFunc);
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "enmity");
        }
    }

	private void ParsePBPair64Obj(PBMessage.PBPair64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
