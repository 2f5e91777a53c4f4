/*
 * Passes the times, total and buyTimes values of a Spirit_Fam_Look_Checkpoint_response to a Lua
 * callback in that order, each as a named value with no surrounding markers.
 */
using LuaInterface;
using PBMessage;
public class Spirit_Fam_Look_Checkpoint_responseTranslate : ResponseTranslate
{
    public Spirit_Fam_Look_Checkpoint_response target;
    public Spirit_Fam_Look_Checkpoint_responseTranslate() { }
    public Spirit_Fam_Look_Checkpoint_responseTranslate(Spirit_Fam_Look_Checkpoint_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Spirit_Fam_Look_Checkpoint_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("times", target.times, commandFunc);

        ExecuteValueType("total", target.total, commandFunc);

        ExecuteValueType("buyTimes", target.buyTimes, commandFunc);
    }
}
