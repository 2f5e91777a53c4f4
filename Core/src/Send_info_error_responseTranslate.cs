/*
 * Sends a Send_info_error_response to a Lua callback: the id value first, then param1 as an array
 * of unnamed strings.
 */
using LuaInterface;
using PBMessage;
public class Send_info_error_responseTranslate : ResponseTranslate
{
    public Send_info_error_response target;
    public Send_info_error_responseTranslate() { }
    public Send_info_error_responseTranslate(Send_info_error_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Send_info_error_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("id", target.id, commandFunc);

        // A null param1 sends id alone, with no array markers.
        if (target.param1 != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "param1");
            for (int i = 0; i < target.param1.Count; i++)
            {
                string obj = target.param1[i];
                // Null strings are skipped, so a two-string list holding one null sends one value.
                if (obj != null)
                {
                    ExecuteValueType(string.Empty, obj, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "param1");
        }
    }
}
