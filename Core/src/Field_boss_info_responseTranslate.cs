/*
 * Forwards the six scalar fields of a Field_boss_info_response to the Lua callback, one
 * ExecuteValueType call per field, from boss_hp_total to boss_map_id; reward is sent with a single
 * ExecuteValueType call rather than as a LIST.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Field_boss_info_responseTranslate : ResponseTranslate
{
    public Field_boss_info_response target = null;

    public Field_boss_info_responseTranslate() : base() { }

    public Field_boss_info_responseTranslate(Field_boss_info_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Field_boss_info_response;
    }

    /// <summary>
    /// target must be assigned before this runs, or the first field read throws.
    /// </summary>
    public override void Execute(LuaFunction commandFunc)
    {
        // boss_hp_total
        ExecuteValueType("boss_hp_total", target.boss_hp_total, commandFunc);
        // boss_hp_now
        ExecuteValueType("boss_hp_now", target.boss_hp_now, commandFunc);
        // reward
        ExecuteValueType("reward", target.reward, commandFunc);
        // boss_model_id
        ExecuteValueType("boss_model_id", target.boss_model_id, commandFunc);
        // boss_level
        ExecuteValueType("boss_level", target.boss_level, commandFunc);
        // boss_map_id
        ExecuteValueType("boss_map_id", target.boss_map_id, commandFunc);
    }
}
