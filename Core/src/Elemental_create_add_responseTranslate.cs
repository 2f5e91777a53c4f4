/*
 * Turns an Elemental_create_add_response into calls on a Lua callback by nesting. Execute opens
 * one object named elemental, and ParsePBElementalObj writes its scalar fields and four PBPair
 * lists between OBJ and OBJ_END, handing each list element to ParsePBPairObj. The Lua side
 * receives a stream rather than a table, so the order of calls is the structure, and every OBJ or
 * LIST must be closed by its matching END call after its contents. The message must be set through
 * the constructor or SetTarget before Execute.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Elemental_create_add_responseTranslate : ResponseTranslate
{
    public Elemental_create_add_response target = null;

    public Elemental_create_add_responseTranslate() : base() { }

    public Elemental_create_add_responseTranslate(Elemental_create_add_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Elemental_create_add_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // elemental
        if (target.elemental != null)
        {
            // When elemental is null, Execute makes no call to commandFunc for this message.
            ParsePBElementalObj(target.elemental, "elemental", commandFunc);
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

    /// <summary>
    /// Example: an elemental whose attrs holds one pair and whose other three lists are null yields
    /// OBJ elemental, the five scalar values, LIST attrs, OBJ, key, value, OBJ_END, LIST_END attrs,
    /// skill_point, guid, and finally OBJ_END elemental.
    /// </summary>
    private void ParsePBElementalObj(PBElemental obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("id", obj.id, commandFunc);
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("exp", obj.exp, commandFunc);
        ExecuteValueType("star", obj.star, commandFunc);
        ExecuteValueType("rank", obj.rank, commandFunc);
        // attrs
        if (obj.attrs != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "attrs");
            for (int i = 0; i < obj.attrs.Count; i += 1)
            {
                PBPair obj2 = obj.attrs[i];
                // Null elements are skipped silently, so the number of objects Lua sees can be
                // lower than attrs.Count.
                if (obj2 != null)
                {
                    ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "attrs");
        }
        // skills
        if (obj.skills != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "skills");
            for (int j = 0; j < obj.skills.Count; j += 1)
            {
                PBPair obj3 = obj.skills[j];
                if (obj3 != null)
                {
                    ParsePBPairObj(obj3, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "skills");
        }
        // skill_point
        ExecuteValueType("skill_point", obj.skill_point, commandFunc);
        // train_propertys
        if (obj.train_propertys != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "train_propertys");
            for (int k = 0; k < obj.train_propertys.Count; k += 1)
            {
                PBPair obj4 = obj.train_propertys[k];
                if (obj4 != null)
                {
                    ParsePBPairObj(obj4, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "train_propertys");
        }
        // eleSkill
        if (obj.eleSkill != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "eleSkill");
            for (int l = 0; l < obj.eleSkill.Count; l += 1)
            {
                PBPair obj5 = obj.eleSkill[l];
                if (obj5 != null)
                {
                    ParsePBPairObj(obj5, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "eleSkill");
        }
        // guid
        ExecuteValueType("guid", obj.guid, commandFunc);
        // Closing with the same fieldName as the opening OBJ call keeps the pair matched; list
        // elements pass string.Empty to both calls.
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
