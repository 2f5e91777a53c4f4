/*
 * Sends floor and then num from a Team_Tower_Of_BattleGod_Info_response to a Lua function through
 * ExecuteValueType, with no bracket calls around them.
 */
using UnityEngine;

public class Team_Tower_Of_BattleGod_Info_responseTranslate : ResponseTranslate
{
    public PBMessage.Team_Tower_Of_BattleGod_Info_response target;

    public Team_Tower_Of_BattleGod_Info_responseTranslate()
    {
    }

    public Team_Tower_Of_BattleGod_Info_responseTranslate(PBMessage.Team_Tower_Of_BattleGod_Info_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // An object of another type leaves target null, and Execute reads both fields unchecked.
        this.target = target as PBMessage.Team_Tower_Of_BattleGod_Info_response;
    }

    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
		ExecuteValueType("floor", target.floor, commandFunc);
		ExecuteValueType("num", target.num, commandFunc);
    }
}
