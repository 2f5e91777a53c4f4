/*
 * Sends the type integer list of a Shop_Push_response to a Lua callback as an array of unnamed
 * values.
 */
using LuaInterface;
using PBMessage;
public class Shop_Push_responseTranslate : ResponseTranslate
{
    public Shop_Push_response target;
    public Shop_Push_responseTranslate() { }
    public Shop_Push_responseTranslate(Shop_Push_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Shop_Push_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // A null list sends nothing. An empty list sends only the opening and closing markers
        // named type.
        if (target.type != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "type");
            for (int i = 0; i < target.type.Count; i++)
            {
                int obj = target.type[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)TempState.EndObject, "type");
        }
    }
}
