/*
 * Emits the skillId integer list of a Role_skill_open_response to a Lua callback as one array of
 * unnamed values between markers named skillId.
 */
using LuaInterface;
using PBMessage;
public class Role_skill_open_responseTranslate : ResponseTranslate
{
    public Role_skill_open_response target;
    public Role_skill_open_responseTranslate() { }
    public Role_skill_open_responseTranslate(Role_skill_open_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Role_skill_open_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // The items are ints and cannot be null, so every one is sent. A null list sends no
        // markers, and an empty list sends only the two markers.
        if (target.skillId != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "skillId");
            for (int i = 0; i < target.skillId.Count; i++)
            {
                int obj = target.skillId[i];
                ExecuteValueType(string.Empty, obj, commandFunc);
            }
            commandFunc.Call((short)TempState.EndObject, "skillId");
        }
    }
}
