/*
 * Streams a Spirit_Fam_Open_response to a Lua callback as three arrays in order. In Chapter_Star
 * and has_got_reward, ParsePBPairObj writes each PBPair as a key/value object. In hidden_Info,
 * ParsePBSpiritFamHiddenObj writes each PBSpiritFamHidden with its id, position and time. Each
 * array is checked on its own, so a null list removes only its own markers and leaves the other
 * arrays in place.
 */
using LuaInterface;
using PBMessage;
public class Spirit_Fam_Open_responseTranslate : ResponseTranslate
{
    public Spirit_Fam_Open_response target;
    public Spirit_Fam_Open_responseTranslate() { }
    public Spirit_Fam_Open_responseTranslate(Spirit_Fam_Open_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Spirit_Fam_Open_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // Elements are unnamed objects, and null entries are skipped, so the count seen in Lua may
        // fall short of Count.
        if (target.Chapter_Star != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "Chapter_Star");
            for (int i = 0; i < target.Chapter_Star.Count; i++)
            {
                PBPair obj = target.Chapter_Star[i];
                if (obj != null)
                {
                    this.ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "Chapter_Star");
        }

        // Uses the same PBPair writer as Chapter_Star, so both arrays carry objects holding only
        // key and value.
        if (target.has_got_reward != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "has_got_reward");
            for (int i = 0; i < target.has_got_reward.Count; i++)
            {
                PBPair obj = target.has_got_reward[i];
                if (obj != null)
                {
                    this.ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "has_got_reward");
        }

        // Always the last array in the stream when present, after both PBPair arrays.
        if (target.hidden_Info != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "hidden_Info");
            for (int i = 0; i < target.hidden_Info.Count; i++)
            {
                PBSpiritFamHidden obj = target.hidden_Info[i];
                if (obj != null)
                {
                    this.ParsePBSpiritFamHiddenObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "hidden_Info");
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
    /// No field is null-checked here; id, position and time are sent in that fixed order inside one
    /// object.
    /// </summary>
    private void ParsePBSpiritFamHiddenObj(PBSpiritFamHidden obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("id", obj.id, commandFunc);

        ExecuteValueType("position", obj.position, commandFunc);

        ExecuteValueType("time", obj.time, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
