/*
 * Turns a Role_Elemental_train_response into an ordered series of calls on a Lua function. Execute
 * walks the propertys list, and ParsePBPairObj writes each non-null PBPair as a begin marker, its
 * key and value, and an end marker. The target must be set through the constructor or SetTarget
 * before Execute runs.
 */
using LuaInterface;
using PBMessage;
public class Role_Elemental_train_responseTranslate : ResponseTranslate
{
    public Role_Elemental_train_response target;
    /// <summary>
    /// Leaves target null until SetTarget is called.
    /// </summary>
    public Role_Elemental_train_responseTranslate() { }
    public Role_Elemental_train_responseTranslate(Role_Elemental_train_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        // The as cast gives null for an object of any other type, and Execute would then throw a
        // NullReferenceException on its first field access.
        this.target = target as Role_Elemental_train_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // A null list emits no calls at all, not even the array markers.
        if (target.propertys != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "propertys");
            for (int i = 0; i < target.propertys.Count; i++)
            {
                PBPair obj = target.propertys[i];
                if (obj != null)
                {
                    // Elements get an empty field name, so only their position tells them apart.
                    // Null items are skipped, so three items with a null in the middle yield two
                    // objects.
                    this.ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "propertys");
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
