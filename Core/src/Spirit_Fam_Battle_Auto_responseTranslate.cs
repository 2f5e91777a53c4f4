/*
 * Streams a Spirit_Fam_Battle_Auto_response to a Lua callback as a two-level nest: an outer reward
 * array of PBTotemSweep objects, each holding its own reward array of PBPair key/value objects.
 * Execute opens the outer array, ParsePBTotemSweepObj opens each object and its inner array, and
 * ParsePBPairObj writes each pair. Every begin is closed before the enclosing level closes.
 */
using LuaInterface;
using PBMessage;
public class Spirit_Fam_Battle_Auto_responseTranslate : ResponseTranslate
{
    public Spirit_Fam_Battle_Auto_response target;
    public Spirit_Fam_Battle_Auto_responseTranslate() { }
    public Spirit_Fam_Battle_Auto_responseTranslate(Spirit_Fam_Battle_Auto_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Spirit_Fam_Battle_Auto_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        if (target.reward != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "reward");
            for (int i = 0; i < target.reward.Count; i++)
            {
                PBTotemSweep obj = target.reward[i];
                if (obj != null)
                {
                    // A null sweep is skipped, so the outer array can hold fewer objects than
                    // reward.Count.
                    this.ParsePBTotemSweepObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "reward");
        }
    }
    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
    /// <summary>
    /// The inner array reuses the name reward, so the Lua side tells the two levels apart by
    /// nesting depth, not by name. A null inner list leaves an empty object made of just the begin
    /// and end markers.
    /// </summary>
    private void ParsePBTotemSweepObj(PBTotemSweep obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        if (obj.reward != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "reward");
            for (int i = 0; i < obj.reward.Count; i++)
            {
                PBPair objReward = obj.reward[i];
                if (objReward != null)
                {
                    this.ParsePBPairObj(objReward, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "reward");
        }
        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
