/*
 * Passes time, countDown and dungeonId of a Duplicate_Having_Time_response to a Lua callback, in
 * that order, through the inherited ExecuteValueType. Execute reads target without a null check,
 * so target must already be set.
 */
using PBMessage;
using LuaInterface;

public class Duplicate_Having_Time_responseTranslate : ResponseTranslate
{
    public Duplicate_Having_Time_response target;

    public Duplicate_Having_Time_responseTranslate()
    {
    }

    public Duplicate_Having_Time_responseTranslate(Duplicate_Having_Time_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Duplicate_Having_Time_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        ExecuteValueType("time", target.time, commandFunc);
	      ExecuteValueType("countDown", target.countDown, commandFunc);
	      ExecuteValueType("dungeonId", target.dungeonId, commandFunc);
    }

}
