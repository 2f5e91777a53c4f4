/*
 * Passes guid and target from an Update_monster_target_response to a Lua function through
 * ExecuteValueType, without brackets.
 */
using UnityEngine;

public class Update_monster_target_responseTranslate : ResponseTranslate
{
    public PBMessage.Update_monster_target_response target;

    public Update_monster_target_responseTranslate()
    {
    }

    public Update_monster_target_responseTranslate(PBMessage.Update_monster_target_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Update_monster_target_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("guid", target.guid, commandFunc);
		// target.target is the message's own field, read from the message held in this object's
		// target.
		ExecuteValueType("target", target.target, commandFunc);
    }
}
