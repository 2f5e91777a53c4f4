/*
 * Streams a Role_useSkill_fighting_response to a Lua callback in nested form. Execute opens the
 * target_event array, ParseDeductHpEventObj writes each event's id, its type_hp array and two more
 * values, and ParsePBPairObj writes each type_hp entry as a key/value object. Every begin is
 * matched by its end before the enclosing one closes, so the tree can be rebuilt from call order
 * alone.
 */
using LuaInterface;
using PBMessage;
public class Role_useSkill_fighting_responseTranslate : ResponseTranslate
{
    public Role_useSkill_fighting_response target;
    public Role_useSkill_fighting_responseTranslate() { }
    public Role_useSkill_fighting_responseTranslate(Role_useSkill_fighting_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        // A wrong object type leaves target null, and Execute then throws on its first access.
        this.target = target as Role_useSkill_fighting_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        if (target.target_event != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "target_event");
            for (int i = 0; i < target.target_event.Count; i++)
            {
                DeductHpEvent obj = target.target_event[i];
                if (obj != null)
                {
                    // A null event is skipped with no placeholder, so later positions on the Lua
                    // side shift down by one.
                    this.ParseDeductHpEventObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "target_event");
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
    /// Called once per event with an empty fieldName. Its calls go through the same commandFunc, so
    /// they land inside the outer target_event array.
    /// </summary>
    private void ParseDeductHpEventObj(DeductHpEvent obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("id", obj.id, commandFunc);
        // type_hp sits between id and curr_hp in the stream. When it is null, curr_hp follows id
        // directly.
        if (obj.type_hp != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "type_hp");
            for (int i = 0; i < obj.type_hp.Count; i++)
            {
                PBPair objType_hp = obj.type_hp[i];
                if (objType_hp != null)
                {
                    this.ParsePBPairObj(objType_hp, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "type_hp");
        }

        ExecuteValueType("curr_hp", obj.curr_hp, commandFunc);

        ExecuteValueType("attacker", obj.attacker, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
