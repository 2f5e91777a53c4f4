/*
 * Passes the type and num values of a Success_capacity_info_response to a Lua callback, in that
 * order, as named values with no array or object markers.
 */
using LuaInterface;
using PBMessage;
public class Success_capacity_info_responseTranslate : ResponseTranslate
{
    public Success_capacity_info_response target;
    public Success_capacity_info_responseTranslate() { }
    public Success_capacity_info_responseTranslate(Success_capacity_info_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        // A wrong object type leaves target null, and Execute then throws on target.type.
        this.target = target as Success_capacity_info_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("type", target.type, commandFunc);

        ExecuteValueType("num", target.num, commandFunc);
    }
}
