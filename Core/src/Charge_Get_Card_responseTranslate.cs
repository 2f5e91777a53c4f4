/*
 * Passes the normal_days and high_days fields of a Charge_Get_Card_response to a Lua callback in
 * that order; Execute needs a non-null target set through the constructor or SetTarget.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Charge_Get_Card_responseTranslate:ResponseTranslate
{
    public PBMessage.Charge_Get_Card_response target;

    public Charge_Get_Card_responseTranslate() :base()
    {

    }

    public Charge_Get_Card_responseTranslate(PBMessage.Charge_Get_Card_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Charge_Get_Card_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("normal_days", target.normal_days,commandFunc);

        ExecuteValueType("high_days", target.high_days,commandFunc);

    }
}
