/*
 * Passes id and then times of a Team_Boss_Info_response to a Lua callback as two named values with
 * no surrounding markers.
 */
using LuaInterface;
using PBMessage;
public class Team_Boss_Info_responseTranslate : ResponseTranslate
{
    public Team_Boss_Info_response target;
    public Team_Boss_Info_responseTranslate() { }
    public Team_Boss_Info_responseTranslate(Team_Boss_Info_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Team_Boss_Info_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("id", target.id, commandFunc);

        ExecuteValueType("times", target.times, commandFunc);
    }
}
