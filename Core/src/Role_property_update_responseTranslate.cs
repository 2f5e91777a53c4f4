/*
 * Emits a Role_property_update_response to a Lua callback as an ordered stream: first the attrs
 * list as an array of key/value objects, then the isShow and guid values. ParsePBPairObj wraps
 * each PBPair in begin and end markers, so the Lua side must read the calls in this order.
 */
using LuaInterface;
using PBMessage;
public class Role_property_update_responseTranslate : ResponseTranslate
{
    public Role_property_update_response target;
    public Role_property_update_responseTranslate() { }
    public Role_property_update_responseTranslate(Role_property_update_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        // A wrong object type leaves target null, and Execute then throws on target.attrs.
        this.target = target as Role_property_update_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        if (target.attrs != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "attrs");
            for (int i = 0; i < target.attrs.Count; i++)
            {
                PBPair obj = target.attrs[i];
                if (obj != null)
                {
                    // Null entries are dropped, so the Lua array can be shorter than attrs.Count.
                    this.ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "attrs");
        }

        // isShow and guid are sent even when attrs is null, and always after any attrs array.
        ExecuteValueType("isShow", target.isShow, commandFunc);

        ExecuteValueType("guid", target.guid, commandFunc);
    }
    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
