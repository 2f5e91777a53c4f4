/*
 * Streams a Sign_find_response to a Lua callback in a fixed order: the sign_record_days array,
 * total_times, has_find_times, the double_reward array, then next_total_reward, month, day,
 * sign_today and can_find_times. Both lists hold ints, so every element is sent with an empty name
 * and no null check.
 */
using LuaInterface;
using PBMessage;
public class Sign_find_responseTranslate : ResponseTranslate
{
    public Sign_find_response target;
    public Sign_find_responseTranslate() { }
    public Sign_find_responseTranslate(Sign_find_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sign_find_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // A null list drops both of its markers, while the values after it are still sent.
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

        // double_reward is checked on its own, so either list may be null without affecting the
        // other.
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

        // The five trailing values are sent unconditionally, after both arrays.
        ExecuteValueType("next_total_reward", target.next_total_reward, commandFunc);

        ExecuteValueType("month", target.month, commandFunc);

        ExecuteValueType("day", target.day, commandFunc);

        ExecuteValueType("sign_today", target.sign_today, commandFunc);

        ExecuteValueType("can_find_times", target.can_find_times, commandFunc);
    }
}
