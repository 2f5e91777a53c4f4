/*
 * Passes the notice value of a Send_info_msg_response to a Lua callback, but only when it is not
 * null.
 */
using LuaInterface;
using PBMessage;
public class Send_info_msg_responseTranslate : ResponseTranslate
{
    public Send_info_msg_response target;
    public Send_info_msg_responseTranslate() { }
    public Send_info_msg_responseTranslate(Send_info_msg_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Send_info_msg_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // With a null notice Execute makes no call, so the Lua side gets no notice key at all.
        if (target.notice != null)
        {
            ExecuteValueType("notice", target.notice, commandFunc);
        }
    }
}
