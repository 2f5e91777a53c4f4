/*
 * Sends a Sign_response to a Lua callback as the sign_record_days array, total_times,
 * has_find_times, the double_reward array, and then five more scalar values. The field names and
 * order match the Sign_find and Sign_open translators.
 */
using LuaInterface;
using PBMessage;
public class Sign_responseTranslate : ResponseTranslate
{
    public Sign_response target;
    public Sign_responseTranslate() { }
    public Sign_responseTranslate(Sign_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sign_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // Array elements are ints, so no element is skipped; only a null list drops the array and
        // its markers.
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

        // Because this array sits between has_find_times and next_total_reward, the Lua side meets
        // it in that position whenever it is present.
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

        // Sent unconditionally, so these keys arrive even when both arrays are missing.
        ExecuteValueType("next_total_reward", target.next_total_reward, commandFunc);

        ExecuteValueType("month", target.month, commandFunc);

        ExecuteValueType("day", target.day, commandFunc);

        ExecuteValueType("sign_today", target.sign_today, commandFunc);

        ExecuteValueType("can_find_times", target.can_find_times, commandFunc);
    }
}
