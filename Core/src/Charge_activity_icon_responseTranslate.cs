/*
 * Passes the single state field of a Charge_activity_icon_response to a Lua callback; when
 * SetTarget receives any other type, target becomes null and Execute throws.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Charge_activity_icon_responseTranslate:ResponseTranslate
{
    public PBMessage.Charge_activity_icon_response target;

    public Charge_activity_icon_responseTranslate() :base()
    {

    }

    public Charge_activity_icon_responseTranslate(PBMessage.Charge_activity_icon_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Charge_activity_icon_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("state", target.state,commandFunc);

    }
}
