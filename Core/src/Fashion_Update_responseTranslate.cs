/*
 * Forwards fashion_pos_1, fashion_pos_2 and role_id from a Fashion_Update_response to the Lua
 * callback, with one ExecuteValueType call each, in that order.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Fashion_Update_responseTranslate : ResponseTranslate
{
    public Fashion_Update_response target = null;

    public Fashion_Update_responseTranslate() : base() { }

    public Fashion_Update_responseTranslate(Fashion_Update_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Fashion_Update_response;
    }

    /// <summary>
    /// Requires target to be set beforehand; if it is null, the first field read throws a
    /// NullReferenceException.
    /// </summary>
    public override void Execute(LuaFunction commandFunc)
    {
        // fashion_pos_1
        ExecuteValueType("fashion_pos_1", target.fashion_pos_1, commandFunc);
        // fashion_pos_2
        ExecuteValueType("fashion_pos_2", target.fashion_pos_2, commandFunc);
        // role_id
        ExecuteValueType("role_id", target.role_id, commandFunc);
    }
}
