/*
 * Forwards the single id field of a Team_Hall_Big_Secret_Place_change_object_id_response to the
 * Lua callback, with no list or message markers around it.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Team_Hall_Big_Secret_Place_change_object_id_responseTranslate : ResponseTranslate
{
	public PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response target;

	public Team_Hall_Big_Secret_Place_change_object_id_responseTranslate()
	{
	}

	public Team_Hall_Big_Secret_Place_change_object_id_responseTranslate(PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response target)
	{
		this.target = target;
	}

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Team_Hall_Big_Secret_Place_change_object_id_response ;
    }
	public override void Execute(LuaFunction commandFunc)
    {
		// target has to be set first, since SetTarget with another type leaves it null.
		ExecuteValueType("id", target.id, commandFunc);
    }
}
