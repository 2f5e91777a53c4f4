/*
 * Sends guid, skill and level from an Update_Effect_SkillLv_response to a Lua function, in that
 * order, each through ExecuteValueType, without brackets.
 */
using UnityEngine;

public class Update_Effect_SkillLv_responseTranslate : ResponseTranslate
{
    public PBMessage.Update_Effect_SkillLv_response target;

    public Update_Effect_SkillLv_responseTranslate()
    {
    }

    public Update_Effect_SkillLv_responseTranslate(PBMessage.Update_Effect_SkillLv_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other type leaves target null, and Execute reads the fields unchecked.
        this.target = target as PBMessage.Update_Effect_SkillLv_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("guid", target.guid, commandFunc);
		ExecuteValueType("skill", target.skill, commandFunc);
		ExecuteValueType("level", target.level, commandFunc);
    }
}
