/*
 * Streams the items list of a Spirit_Fam_reward_response to a Lua callback as an array of
 * key/value objects, one for each non-null PBPair.
 */
using LuaInterface;
using PBMessage;
public class Spirit_Fam_reward_responseTranslate : ResponseTranslate
{
    public Spirit_Fam_reward_response target;
    public Spirit_Fam_reward_responseTranslate() { }
    public Spirit_Fam_reward_responseTranslate(Spirit_Fam_reward_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Spirit_Fam_reward_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // A null list sends nothing; an empty list sends only the two markers named items.
        if (target.items != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "items");
            for (int i = 0; i < target.items.Count; i++)
            {
                PBPair obj = target.items[i];
                if (obj != null)
                {
                    // Each pair goes out with an empty name, wrapped in its own begin and end
                    // markers.
                    this.ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "items");
        }
    }
    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
