/*
 * Sends a Drop_push_response to a Lua callback. The items list is wrapped in code-4/code-3 calls
 * that name it. Each non-null PBPair in the list sits between code-2/code-3 calls with an empty
 * name, around its key and value. The from field is sent after the whole list has been closed.
 */
using PBMessage;
using LuaInterface;
using System;

public class Drop_push_responseTranslate : ResponseTranslate
{
    public Drop_push_response target;

    public Drop_push_responseTranslate()
    {
    }

    public Drop_push_responseTranslate(Drop_push_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Drop_push_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        if (null != target.items)
        {
           commandFunc.Call((Int16)4, "items");
           for (int i = 0; i < target.items.Count; ++i)
           {                    
                PBPair obj = target.items[i];
                if (null != obj)
                {
                   ParsePBPairObj(obj, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "items");
        }
        ExecuteValueType("from", target.from, commandFunc);
    }

    /// <summary>
    /// Opens and closes with the given fieldName, which is empty for list entries, so a pair
    /// produces four calls: 2, key, value, 3.
    /// </summary>
    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("key", obj.key, commandFunc);
	ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }

}
