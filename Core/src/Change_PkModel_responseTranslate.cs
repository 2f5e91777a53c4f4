/*
 * Passes a Change_PkModel_response to a Lua callback by emitting its guid and then its pk field
 * through ExecuteValueType; the constructor or SetTarget must store the message first.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Change_PkModel_responseTranslate:ResponseTranslate
{
    public PBMessage.Change_PkModel_response target;

    public Change_PkModel_responseTranslate() :base()
    {

    }

    public Change_PkModel_responseTranslate(PBMessage.Change_PkModel_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Change_PkModel_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("guid", target.guid,commandFunc);

        ExecuteValueType("pk", target.pk,commandFunc);

    }
}
