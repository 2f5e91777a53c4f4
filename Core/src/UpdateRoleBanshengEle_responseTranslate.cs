/*
 * Sends guid, possessionEle and possessionEleOnlyId from an UpdateRoleBanshengEle_response to a
 * Lua function, in that order, through three ExecuteValueType calls with no bracket calls.
 */
using UnityEngine;

public class UpdateRoleBanshengEle_responseTranslate : ResponseTranslate
{
    public PBMessage.UpdateRoleBanshengEle_response target;

    public UpdateRoleBanshengEle_responseTranslate()
    {
    }

    public UpdateRoleBanshengEle_responseTranslate(PBMessage.UpdateRoleBanshengEle_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Another object type leaves target null, and Execute reads all three fields without a
        // check.
        this.target = target as PBMessage.UpdateRoleBanshengEle_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("guid", target.guid, commandFunc);
		ExecuteValueType("possessionEle", target.possessionEle, commandFunc);
		ExecuteValueType("possessionEleOnlyId", target.possessionEleOnlyId, commandFunc);
    }
}
