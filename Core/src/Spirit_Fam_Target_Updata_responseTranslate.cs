/*
 * Streams the target list of a Spirit_Fam_Target_Updata_response to a Lua callback.
 * ParsePBSFamTargetObj writes each PBSFamTarget as an unnamed object of six values.
 */
using LuaInterface;
using PBMessage;
public class Spirit_Fam_Target_Updata_responseTranslate : ResponseTranslate
{
    public Spirit_Fam_Target_Updata_response target;
    public Spirit_Fam_Target_Updata_responseTranslate() { }
    public Spirit_Fam_Target_Updata_responseTranslate(Spirit_Fam_Target_Updata_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Spirit_Fam_Target_Updata_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        // target.target is the list inside the response held by the target field. A null list
        // sends no markers, and null entries in it are skipped.
        if (target.target != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "target");
            for (int i = 0; i < target.target.Count; i++)
            {
                PBSFamTarget obj = target.target[i];
                if (obj != null)
                {
                    this.ParsePBSFamTargetObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "target");
        }
    }
    /// <summary>
    /// Fields go out in the order only_id, id, num, target_id, progress, is_finished, with no null
    /// check on any of them.
    /// </summary>
    private void ParsePBSFamTargetObj(PBSFamTarget obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("only_id", obj.only_id, commandFunc);

        ExecuteValueType("id", obj.id, commandFunc);

        ExecuteValueType("num", obj.num, commandFunc);

        ExecuteValueType("target_id", obj.target_id, commandFunc);

        ExecuteValueType("progress", obj.progress, commandFunc);

        ExecuteValueType("is_finished", obj.is_finished, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
