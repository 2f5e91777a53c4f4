/*
 * Writes a Field_boss_hurt_info_response to a Lua callback. The rank_info list comes first, with
 * ParseField_Boss_RankObj wrapping each Field_Boss_Rank entry in an unnamed object, and my_rank
 * and my_hurt follow as plain values after LIST_END. These two values are sent even when rank_info
 * is null.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Field_boss_hurt_info_responseTranslate : ResponseTranslate
{
    public Field_boss_hurt_info_response target = null;

    public Field_boss_hurt_info_responseTranslate() : base() { }

    public Field_boss_hurt_info_responseTranslate(Field_boss_hurt_info_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Field_boss_hurt_info_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // rank_info
        if (target.rank_info != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "rank_info");
            for (int i = 0; i < target.rank_info.Count; i += 1)
            {
                Field_Boss_Rank obj = target.rank_info[i];
                if (obj != null)
                {
                    ParseField_Boss_RankObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "rank_info");
        }
        // my_rank
        ExecuteValueType("my_rank", target.my_rank, commandFunc);
        // my_hurt
        ExecuteValueType("my_hurt", target.my_hurt, commandFunc);
    }

    /// <summary>
    /// Each entry emits rank, name and hurt, in that order, between OBJ and OBJ_END.
    /// </summary>
    private void ParseField_Boss_RankObj(Field_Boss_Rank obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("rank", obj.rank, commandFunc);
        // An entry with a null name omits the name call, so that object carries only rank and
        // hurt.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("hurt", obj.hurt, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
