/*
 * Accepts a Sign_find_double_response as its target, but Execute makes no calls on the Lua
 * function, so nothing from the response is passed on.
 */
using LuaInterface;
using PBMessage;
public class Sign_find_double_responseTranslate : ResponseTranslate
{
    public Sign_find_double_response target;
    public Sign_find_double_responseTranslate() { }
    public Sign_find_double_responseTranslate(Sign_find_double_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sign_find_double_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {
    }
}
