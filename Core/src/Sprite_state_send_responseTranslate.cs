/*
 * Sends a Sprite_state_send_response to a Lua callback: guid first, then the states integer list
 * as an array of unnamed values.
 */
using LuaInterface;
using PBMessage;
public class Sprite_state_send_responseTranslate : ResponseTranslate
{
    public Sprite_state_send_response target;
    public Sprite_state_send_responseTranslate() { }
    public Sprite_state_send_responseTranslate(Sprite_state_send_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Sprite_state_send_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        ExecuteValueType("guid", target.guid, commandFunc);

        // guid is sent even when states is null. The elements are ints and need no null check, so
        // every one is sent.
        if (target.states != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "states");
            for (int i = 0; i < target.states.Count; i++)
            {
                int obj = target.states[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)TempState.EndObject, "states");
        }
    }
}
