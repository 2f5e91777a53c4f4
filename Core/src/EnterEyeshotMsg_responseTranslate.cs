/*
 * Delivers an EnterEyeshotMsg_response to a Lua callback as a stream of tagged calls. Execute
 * walks the others list, and ParsePBOtherRoleSimpInfoObj writes each PBOtherRoleSimpInfo. That
 * method hands its buffs, enmity and trigger_skills elements to ParsePBBuffObj, ParsePBPair64Obj
 * and ParsePBPairObj, and its optional action to ParsePBAI_ActionObj. Nesting reaches three
 * levels, for example LIST others, OBJ for a role, LIST buffs, OBJ for a buff, and the levels must
 * be closed in reverse order. target has to be set before Execute.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class EnterEyeshotMsg_responseTranslate : ResponseTranslate
{
    public EnterEyeshotMsg_response target = null;

    public EnterEyeshotMsg_responseTranslate() : base() { }

    public EnterEyeshotMsg_responseTranslate(EnterEyeshotMsg_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as EnterEyeshotMsg_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // others
        if (target.others != null)
        {
            // A null others list emits nothing, and an empty one emits only LIST and LIST_END, so
            // the two cases reach Lua as different call sequences.
            commandFunc.Call((short)RES_TYPE.LIST, "others");
            for (int i = 0; i < target.others.Count; i += 1)
            {
                PBOtherRoleSimpInfo obj = target.others[i];
                if (obj != null)
                {
                    ParsePBOtherRoleSimpInfoObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "others");
        }
    }

    /// <summary>
    /// Writes one buff as OBJ, buffId, overTime, level, guid, OBJ_END, and is called with
    /// string.Empty because buffs are list elements.
    /// </summary>
    private void ParsePBBuffObj(PBBuff obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("buffId", obj.buffId, commandFunc);
        ExecuteValueType("overTime", obj.overTime, commandFunc);
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("guid", obj.guid, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
    
    /// <summary>
    /// Kept apart from ParsePBPairObj because PBPair64 is a distinct type, but the emitted shape
    /// (key then value inside OBJ and OBJ_END) is the same, so enmity entries and trigger_skills
    /// entries reach Lua in one layout.
    /// </summary>
    private void ParsePBPair64Obj(PBPair64 obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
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
    /// Writes the role's action as a nested object, itemId and actionType first, followed by the
    /// param1 list.
    /// </summary>
    private void ParsePBAI_ActionObj(PBAI_Action obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("itemId", obj.itemId, commandFunc);
        ExecuteValueType("actionType", obj.actionType, commandFunc);
        // param1
        if (obj.param1 != null)
        {
            // param1 holds long values sent one by one with an empty name and no OBJ wrapper, so
            // three longs yield LIST param1, three unnamed values, and LIST_END param1 before the
            // closing OBJ_END.
            commandFunc.Call((short)RES_TYPE.LIST, "param1");
            for (int i = 0; i < obj.param1.Count; i += 1)
            {
                long obj2 = obj.param1[i];
                ExecuteValueType(string.Empty, obj2, commandFunc);
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "param1");
        }
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }

    /// <summary>
    /// Fields go out in a fixed sequence that interleaves scalars with four lists and one nested
    /// object, so inserting or moving a call here shifts everything the Lua reader receives after
    /// it.
    /// </summary>
    private void ParsePBOtherRoleSimpInfoObj(PBOtherRoleSimpInfo obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)RES_TYPE.OBJ, fieldName);
        // 属性字段
        ExecuteValueType("type", obj.type, commandFunc);
        ExecuteValueType("guid", obj.guid, commandFunc);
        ExecuteValueType("jobId", obj.jobId, commandFunc);
        // A null name is left out entirely rather than sent empty, so a role object may lack the
        // name entry.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("camp", obj.camp, commandFunc);
        ExecuteValueType("x", obj.x, commandFunc);
        ExecuteValueType("y", obj.y, commandFunc);
        ExecuteValueType("face_y", obj.face_y, commandFunc);
        ExecuteValueType("move_speed", obj.move_speed, commandFunc);
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("vipLevel", obj.vipLevel, commandFunc);
        ExecuteValueType("currFightValue", obj.currFightValue, commandFunc);
        // buffs
        if (obj.buffs != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "buffs");
            for (int i = 0; i < obj.buffs.Count; i += 1)
            {
                PBBuff obj2 = obj.buffs[i];
                // Null buffs are skipped, so the buff objects seen in Lua can number fewer than
                // buffs.Count.
                if (obj2 != null)
                {
                    ParsePBBuffObj(obj2, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "buffs");
        }
        ExecuteValueType("max_hp", obj.max_hp, commandFunc);
        ExecuteValueType("curr_hp", obj.curr_hp, commandFunc);
        // enmity
        if (obj.enmity != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "enmity");
            for (int j = 0; j < obj.enmity.Count; j += 1)
            {
                PBPair64 obj3 = obj.enmity[j];
                if (obj3 != null)
                {
                    ParsePBPair64Obj(obj3, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "enmity");
        }
        ExecuteValueType("birthX", obj.birthX, commandFunc);
        ExecuteValueType("birthY", obj.birthY, commandFunc);
        ExecuteValueType("possessionEle", obj.possessionEle, commandFunc);
        ExecuteValueType("owerId", obj.owerId, commandFunc);
        // trigger_skills
        if (obj.trigger_skills != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "trigger_skills");
            for (int k = 0; k < obj.trigger_skills.Count; k += 1)
            {
                PBPair obj4 = obj.trigger_skills[k];
                if (obj4 != null)
                {
                    ParsePBPairObj(obj4, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "trigger_skills");
        }
        ExecuteValueType("pk", obj.pk, commandFunc);
        ExecuteValueType("attackMode", obj.attackMode, commandFunc);
        ExecuteValueType("fashion_pos_1", obj.fashion_pos_1, commandFunc);
        ExecuteValueType("fashion_pos_2", obj.fashion_pos_2, commandFunc);
        // disable_skill
        if (obj.disable_skill != null)
        {
            commandFunc.Call((short)RES_TYPE.LIST, "disable_skill");
            for (int l = 0; l < obj.disable_skill.Count; l += 1)
            {
                int obj5 = obj.disable_skill[l];
                // disable_skill holds ints and, like param1, sends each one as an unnamed value
                // with no OBJ wrapper.
                ExecuteValueType(string.Empty, obj5, commandFunc);
            }
            commandFunc.Call((short)RES_TYPE.LIST_END, "disable_skill");
        }
        ExecuteValueType("rank", obj.rank, commandFunc);
        ExecuteValueType("hateGroupId", obj.hateGroupId, commandFunc);
        ExecuteValueType("hateScope", obj.hateScope, commandFunc);
        ExecuteValueType("rushId", obj.rushId, commandFunc);
        ExecuteValueType("modelId", obj.modelId, commandFunc);
        ExecuteValueType("fushen_ele_ids", obj.fushen_ele_ids, commandFunc);
        // action is nested under the name action only when present; when it is null, no OBJ and
        // OBJ_END pair is emitted and the stream goes straight from fushen_ele_ids to title_id.
        if (obj.action != null)
        {
            ParsePBAI_ActionObj(obj.action, "action", commandFunc);
        }
        ExecuteValueType("title_id", obj.title_id, commandFunc);
        ExecuteValueType("ispatrol", obj.ispatrol, commandFunc);
        ExecuteValueType("possessionEleOnlyId", obj.possessionEleOnlyId, commandFunc);
        // Closes the role object with the same name passed to the opening call, which is
        // string.Empty for every call that comes from Execute.
        commandFunc.Call((short)RES_TYPE.OBJ_END, fieldName);
    }
}
