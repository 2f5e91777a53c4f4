/*
 * Sends a Sign_open_response to a Lua callback with the same field names and order as the
 * Sign_find and Sign translators, so all three produce call streams of the same shape. The stream
 * is two int arrays with scalar values between and after them.
 */
using LuaInterface;
using PBMessage;
public class Sign_open_responseTranslate : ResponseTranslate
{
    public Sign_open_response target;
    public Sign_open_responseTranslate() { }
    public Sign_open_responseTranslate(Sign_open_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sign_open_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // A null list sends no markers; an empty list sends the two markers with nothing between
        // them.
        if (target.sign_record_days != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "sign_record_days");
            for (int i = 0; i < target.sign_record_days.Count; i++)
            {
                int obj = target.sign_record_days[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)TempState.EndObject, "sign_record_days");
        }

        ExecuteValueType("total_times", target.total_times, commandFunc);

        ExecuteValueType("has_find_times", target.has_find_times, commandFunc);

        // Handled independently of sign_record_days, so one list can be null while the other is
        // sent.
        if (target.double_reward != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "double_reward");
            for (int i = 0; i < target.double_reward.Count; i++)
            {
                int obj = target.double_reward[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)TempState.EndObject, "double_reward");
        }

        // The last five values follow double_reward and are sent even when both lists are null.
        ExecuteValueType("next_total_reward", target.next_total_reward, commandFunc);

        ExecuteValueType("month", target.month, commandFunc);

        ExecuteValueType("day", target.day, commandFunc);

        ExecuteValueType("sign_today", target.sign_today, commandFunc);

        ExecuteValueType("can_find_times", target.can_find_times, commandFunc);
    }
}
