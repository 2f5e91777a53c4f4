/*
 * Passes the single next_total_reward value of a Sign_get_total_reward_response to a Lua callback,
 * with no array or object markers around it.
 */
using LuaInterface;
using PBMessage;
public class Sign_get_total_reward_responseTranslate : ResponseTranslate
{
    public Sign_get_total_reward_response target;
    public Sign_get_total_reward_responseTranslate() { }
    public Sign_get_total_reward_responseTranslate(Sign_get_total_reward_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sign_get_total_reward_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("next_total_reward", target.next_total_reward, commandFunc);
    }
}
