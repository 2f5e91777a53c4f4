/*
 * Passes the elementalId, level and exp fields of an Elemental_add_exp_response to
 * ExecuteValueType in that fixed order, with no list or object markers.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Elemental_add_exp_responseTranslate : ResponseTranslate
{
    public Elemental_add_exp_response target = null;

    public Elemental_add_exp_responseTranslate() : base() { }

    public Elemental_add_exp_responseTranslate(Elemental_add_exp_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Elemental_add_exp_response;
    }

    /// <summary>
    /// target must be set first; with target null, the first field read throws.
    /// </summary>
    public override void Execute(LuaFunction commandFunc)
    {
        // elementalId
        ExecuteValueType("elementalId", target.elementalId, commandFunc);
        // level
        ExecuteValueType("level", target.level, commandFunc);
        // exp
        ExecuteValueType("exp", target.exp, commandFunc);
    }
}
