/*
 * Passes guid and then camp from an UpdateSpriteCamp_response to a Lua function through
 * ExecuteValueType, with no bracketing calls.
 */
using UnityEngine;

public class UpdateSpriteCamp_responseTranslate : ResponseTranslate
{
    public PBMessage.UpdateSpriteCamp_response target;

    public UpdateSpriteCamp_responseTranslate()
    {
    }

    public UpdateSpriteCamp_responseTranslate(PBMessage.UpdateSpriteCamp_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // A non-matching object leaves target null, and Execute reads its fields directly.
        this.target = target as PBMessage.UpdateSpriteCamp_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("guid", target.guid, commandFunc);
		ExecuteValueType("camp", target.camp, commandFunc);
    }
}
