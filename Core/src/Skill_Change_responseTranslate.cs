/*
 * Passes oldSkill and then newSkill of a Skill_Change_response to a Lua callback, as two named
 * values with no markers around them.
 */
using LuaInterface;
using PBMessage;
public class Skill_Change_responseTranslate : ResponseTranslate
{
    public Skill_Change_response target;
    public Skill_Change_responseTranslate() { }
    public Skill_Change_responseTranslate(Skill_Change_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Skill_Change_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("oldSkill", target.oldSkill, commandFunc);

        ExecuteValueType("newSkill", target.newSkill, commandFunc);
    }
}
