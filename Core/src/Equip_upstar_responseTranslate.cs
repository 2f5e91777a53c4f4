/*
 * Passes up_star_result and then up_star_pro from an Equip_upstar_response to the Lua callback
 * through ExecuteValueType, with no list or object markers.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Equip_upstar_responseTranslate : ResponseTranslate
{
    public Equip_upstar_response target = null;

    public Equip_upstar_responseTranslate() : base() { }

    public Equip_upstar_responseTranslate(Equip_upstar_response target) : base()
    {
        this.target = target;
    }

    /// <summary>
    /// Any object that is not an Equip_upstar_response leaves target null here, and the next
    /// Execute throws.
    /// </summary>
    public override void SetTarget(object target)
    {
        this.target = target as Equip_upstar_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // up_star_result
        ExecuteValueType("up_star_result", target.up_star_result, commandFunc);
        // up_star_pro
        ExecuteValueType("up_star_pro", target.up_star_pro, commandFunc);
    }
}
