/*
 * Streams the reward list of a Field_boss_final_reward_info_response to a Lua callback. Execute
 * brackets the list with LIST and LIST_END named reward, and ParsePBPairObj wraps each entry's key
 * and value in an unnamed OBJ and OBJ_END pair.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Field_boss_final_reward_info_responseTranslate : ResponseTranslate
{
    public Field_boss_final_reward_info_response target = null;

    public Field_boss_final_reward_info_responseTranslate() : base() { }

    public Field_boss_final_reward_info_responseTranslate(Field_boss_final_reward_info_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Field_boss_final_reward_info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // reward
        if (target.reward != null)
        {
            // Only a non-null reward produces markers, and an empty one yields just the two
            // bracket calls.
            commandFunc.Call((short)RES_TYPE.LIST, "reward");
            for (int i = 0; i < target.reward.Count; i += 1)
            {
                PBPair obj = target.reward[i];
                // Null pairs are skipped, so Lua may see fewer objects than reward.Count.
                if (obj != null)
                {
                    ParsePBPairObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "reward");
        }
    }

    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
