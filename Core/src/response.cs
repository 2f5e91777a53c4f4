#region TranslateFuntions
/// <summary>
/// Turns one VIP_Charge_response into a sequence of calls on a Lua function. Scalar fields go
/// through ExecuteValueType under their field name. Each list is wrapped in ArrayField start and
/// end markers so the receiver can tell where it begins and ends.
/// </summary>
public class VIP_Charge_responseTranslate : ResponseTranslate
{
    
    /// <summary>
    /// Execute reads this message directly, so it has to be non-null by the time Execute runs.
    /// </summary>
    public PBMessage.VIP_Charge_response target;
    
    /// <summary>
    /// This form leaves target null, so SetTarget must be called before Execute; otherwise the
    /// first field read in Execute throws NullReferenceException.
    /// </summary>
    public VIP_Charge_responseTranslate()
    {}	

    public VIP_Charge_responseTranslate(PBMessage.VIP_Charge_response target)
    {
        this.target = target;
    }
    
    /// <summary>
    /// The "as" cast gives null instead of throwing when the object is some other message type. A
    /// mismatch therefore only shows up later, when Execute dereferences target.
    /// </summary>
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.VIP_Charge_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Scalars go out first and in a fixed order, vip then vip_exp, ahead of both lists. The
        // Lua function receives the calls in exactly the order of these statements.
        ExecuteValueType("vip", target.vip, commandFunc);
        ExecuteValueType("vip_exp", target.vip_exp, commandFunc);
        // A null list sends nothing, not even its markers. An empty list sends AF_Start followed
        // at once by AF_End. These two cases reach the Lua side as different call streams.
        if (target.products != null)
        {
            // The enum is cast to short so the marker is passed as a plain number together with
            // the list's name. The closing AF_End repeats the same name so start and end can be
            // matched.
            commandFunc.Call((short)ArrayField.AF_Start, "products");
            for(int i = 0; i < target.products.Count; i++)
            {
                var value = target.products[i];
                 // Elements are passed with string.Empty as their name because their position, not
                 // a key, identifies them. For two products p0 and p1 the calls are AF_Start
                 // "products", ("", p0), ("", p1), AF_End "products".
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "products");
        }

        if (target.vip_gifts != null)
        {
            // vip_gifts uses the same bracketed pattern as products and is emitted after it. Its
            // elements are also passed without a per-element null check, unlike the object lists
            // in the other translators.
            commandFunc.Call((short)ArrayField.AF_Start, "vip_gifts");
            for(int i = 0; i < target.vip_gifts.Count; i++)
            {
                var value = target.vip_gifts[i];
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "vip_gifts");
        }

    }
}
/// <summary>
/// Translates a War_King_Fight_Info_response that holds two scalar scores and two lists of nested
/// objects. Each object is wrapped in ObjectField markers inside its list's ArrayField markers, and
/// the two private helpers emit one object each.
/// </summary>
public class War_King_Fight_Info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_King_Fight_Info_response target;
    
    public War_King_Fight_Info_responseTranslate()
    {}	

    public War_King_Fight_Info_responseTranslate(PBMessage.War_King_Fight_Info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_King_Fight_Info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Both totals are sent before any list, so the receiver has them before the first
        // AF_Start.
        ExecuteValueType("total_score", target.total_score, commandFunc);
        ExecuteValueType("enemy_total_score", target.enemy_total_score, commandFunc);
        if (target.scores != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "scores");
            for(int i = 0; i < target.scores.Count; i++)
            {
                var item = target.scores[i];
                // Null entries are skipped with no placeholder, so the receiver can get fewer
                // objects than scores.Count. For [a, null, b] only a and b are emitted, back to
                // back.
                if (item != null)
                {
                    // string.Empty as the field name marks this object as an unnamed list element,
                    // not a named member.
                    ParsePBString64Obj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "scores");
        }

        if (target.camp_info != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "camp_info");
            for(int i = 0; i < target.camp_info.Count; i++)
            {
                var item = target.camp_info[i];
                if (item != null)
                {
                    // camp_info entries are PBPair64 objects, so this list goes through the helper
                    // that sends only key and value.
                    ParsePBPair64Obj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "camp_info");
        }

    }
    /// <summary>
    /// Sends one PBString64 as OF_Start, key, optional name, value, OF_End, all under the given
    /// field name. The start and end markers must stay paired, or every later object lands at the
    /// wrong nesting level.
    /// </summary>
    void ParsePBString64Obj(PBMessage.PBString64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        // When name is null, no "name" call is made at all, so that object simply has no such key.
        // key and value are sent either way.
        if (obj.name != null)
            ExecuteValueType("name", obj.name, commandFunc);
        
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
    
    /// <summary>
    /// Every class here keeps its own private copy of this helper, including
    /// War_arena_get_flag_update_responseTranslate. Changing one copy leaves the others unchanged.
    /// </summary>
    void ParsePBPair64Obj(PBMessage.PBPair64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a War_arena_battle_info_response whose only content is the info list of camp entries.
/// Each entry becomes one bracketed object inside the "info" array.
/// </summary>
public class War_arena_battle_info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_battle_info_response target;
    
    public War_arena_battle_info_responseTranslate()
    {}	

    public War_arena_battle_info_responseTranslate(PBMessage.War_arena_battle_info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_battle_info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // If info is null, Execute makes no calls at all for this message.
        if (target.info != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "info");
            for(int i = 0; i < target.info.Count; i++)
            {
                var item = target.info[i];
                if (item != null)
                {
                    ParsePBWarArenaCampInfoObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "info");
        }

    }
    /// <summary>
    /// Inside each object the fields go out as id, name, job, camp, kill_num, is_active, state.
    /// name is the only one checked for null, so it is the only key that can be missing.
    /// </summary>
    void ParsePBWarArenaCampInfoObj(PBMessage.PBWarArenaCampInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("id", obj.id, commandFunc);
        if (obj.name != null)
            ExecuteValueType("name", obj.name, commandFunc);
        
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("camp", obj.camp, commandFunc);
        ExecuteValueType("kill_num", obj.kill_num, commandFunc);
        ExecuteValueType("is_active", obj.is_active, commandFunc);
        ExecuteValueType("state", obj.state, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// A flat translator: four scalars and no lists or nested objects, so it sends no array or object
/// markers.
/// </summary>
public class War_arena_get_falg_kill_info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_get_falg_kill_info_response target;
    
    public War_arena_get_falg_kill_info_responseTranslate()
    {}	

    public War_arena_get_falg_kill_info_responseTranslate(PBMessage.War_arena_get_falg_kill_info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_get_falg_kill_info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // None of the four fields is checked for null before it is passed on. They are sent in the
        // order killer, dead, killer job, dead job.
        ExecuteValueType("killer_id", target.killer_id, commandFunc);
        ExecuteValueType("dead_id", target.dead_id, commandFunc);
        ExecuteValueType("killer_job", target.killer_job, commandFunc);
        ExecuteValueType("dead_job", target.dead_job, commandFunc);
    }
}
/// <summary>
/// Translates a War_arena_get_flag_info_response by sending its info list of PBGetFlagInfo entries
/// as a bracketed array of objects.
/// </summary>
public class War_arena_get_flag_info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_get_flag_info_response target;
    
    public War_arena_get_flag_info_responseTranslate()
    {}	

    public War_arena_get_flag_info_responseTranslate(PBMessage.War_arena_get_flag_info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_get_flag_info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.info != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "info");
            for(int i = 0; i < target.info.Count; i++)
            {
                var item = target.info[i];
                // A null entry is left out rather than sent as an empty object, so the array can
                // end up shorter than info.Count.
                if (item != null)
                {
                    ParsePBGetFlagInfoObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "info");
        }

    }
    /// <summary>
    /// Sends roleId, an optional name, score, job and camp between the object markers. Only name is
    /// guarded against null.
    /// </summary>
    void ParsePBGetFlagInfoObj(PBMessage.PBGetFlagInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("roleId", obj.roleId, commandFunc);
        if (obj.name != null)
            ExecuteValueType("name", obj.name, commandFunc);
        
        ExecuteValueType("score", obj.score, commandFunc);
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("camp", obj.camp, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a War_arena_get_flag_update_response whose info list holds PBPair64 key/value
/// objects.
/// </summary>
public class War_arena_get_flag_update_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_get_flag_update_response target;
    
    public War_arena_get_flag_update_responseTranslate()
    {}	

    public War_arena_get_flag_update_responseTranslate(PBMessage.War_arena_get_flag_update_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_get_flag_update_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // This uses the same list name "info" as the flag-info translator, so the marker names
        // alone do not tell the two messages apart.
        if (target.info != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "info");
            for(int i = 0; i < target.info.Count; i++)
            {
                var item = target.info[i];
                if (item != null)
                {
                    ParsePBPair64Obj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "info");
        }

    }
    /// <summary>
    /// Sends a PBPair64 as key then value between OF_Start and OF_End. Neither field is checked for
    /// null.
    /// </summary>
    void ParsePBPair64Obj(PBMessage.PBPair64 obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// A flat translator with four scalars: killer and dead ids, then each side's kill count.
/// </summary>
public class War_arena_kill_info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_kill_info_response target;
    
    public War_arena_kill_info_responseTranslate()
    {}	

    public War_arena_kill_info_responseTranslate(PBMessage.War_arena_kill_info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_kill_info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("killer_id", target.killer_id, commandFunc);
        ExecuteValueType("dead_id", target.dead_id, commandFunc);
        ExecuteValueType("kill_num", target.kill_num, commandFunc);
        ExecuteValueType("dead_kill_num", target.dead_kill_num, commandFunc);
    }
}
/// <summary>
/// Sends only the two scalars, id and type, in that order.
/// </summary>
public class War_arena_other_info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.War_arena_other_info_response target;
    
    public War_arena_other_info_responseTranslate()
    {}	

    public War_arena_other_info_responseTranslate(PBMessage.War_arena_other_info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.War_arena_other_info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("id", target.id, commandFunc);
        ExecuteValueType("type", target.type, commandFunc);
    }
}
/// <summary>
/// Translates a Welfare_open_response that mixes a list of plain values, four scalars and a list of
/// pair objects. The output follows statement order: level_reward, the four scalars, then
/// reward_back.
/// </summary>
public class Welfare_open_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Welfare_open_response target;
    
    public Welfare_open_responseTranslate()
    {}	

    public Welfare_open_responseTranslate(PBMessage.Welfare_open_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Welfare_open_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // level_reward elements are sent as bare values with empty names. No per-element null
        // check is made, unlike reward_back below.
        if (target.level_reward != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "level_reward");
            for(int i = 0; i < target.level_reward.Count; i++)
            {
                var value = target.level_reward[i];
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "level_reward");
        }

        // These four scalars come after AF_End "level_reward", so on the receiving side they fall
        // outside that array.
        ExecuteValueType("dia_to_gold_times", target.dia_to_gold_times, commandFunc);
        ExecuteValueType("can_welfare_dia_to_gold_free", target.can_welfare_dia_to_gold_free, commandFunc);
        ExecuteValueType("can_welfare_get_ap", target.can_welfare_get_ap, commandFunc);
        ExecuteValueType("fund_closed_id", target.fund_closed_id, commandFunc);
        if (target.reward_back != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "reward_back");
            for(int i = 0; i < target.reward_back.Count; i++)
            {
                var item = target.reward_back[i];
                // Null pairs are skipped, so reward_back on the receiving side can have fewer
                // entries than the source list.
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "reward_back");
        }

    }
    /// <summary>
    /// Sends a PBPair as key then value inside object markers under the given name. For list
    /// elements the name is string.Empty.
    /// </summary>
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// A flat translator: six scalars, from status to buy_times, with no markers.
/// </summary>
public class World_Boss_Index_Info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.World_Boss_Index_Info_response target;
    
    public World_Boss_Index_Info_responseTranslate()
    {}	

    public World_Boss_Index_Info_responseTranslate(PBMessage.World_Boss_Index_Info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.World_Boss_Index_Info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("status", target.status, commandFunc);
        ExecuteValueType("time", target.time, commandFunc);
        ExecuteValueType("boss_level", target.boss_level, commandFunc);
        ExecuteValueType("blood", target.blood, commandFunc);
        ExecuteValueType("times", target.times, commandFunc);
        ExecuteValueType("buy_times", target.buy_times, commandFunc);
    }
}
/// <summary>
/// Translates a World_Boss_Push_Score_response. The pair list comes first and the two scalars after
/// it, so score and step arrive after AF_End "pair".
/// </summary>
public class World_Boss_Push_Score_responseTranslate : ResponseTranslate
{
    
    public PBMessage.World_Boss_Push_Score_response target;
    
    public World_Boss_Push_Score_responseTranslate()
    {}	

    public World_Boss_Push_Score_responseTranslate(PBMessage.World_Boss_Push_Score_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.World_Boss_Push_Score_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.pair != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "pair");
            for(int i = 0; i < target.pair.Count; i++)
            {
                // Null elements produce no object, which keeps every OF_Start in this array
                // matched by an OF_End.
                var item = target.pair[i];
                if (item != null)
                {
                    ParsePBPairStrObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "pair");
        }

        ExecuteValueType("score", target.score, commandFunc);
        ExecuteValueType("step", target.step, commandFunc);
    }
    /// <summary>
    /// Here key is the guarded field. It is a reference that may be null, unlike the numeric keys
    /// elsewhere. A PBPairStr with a null key becomes an object that holds only "value".
    /// </summary>
    void ParsePBPairStrObj(PBMessage.PBPairStr obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        if (obj.key != null)
            ExecuteValueType("key", obj.key, commandFunc);
        
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a World_Boss_Rank_response: a list of PBString objects, followed by the caller's own
/// rank and score.
/// </summary>
public class World_Boss_Rank_responseTranslate : ResponseTranslate
{
    
    public PBMessage.World_Boss_Rank_response target;
    
    public World_Boss_Rank_responseTranslate()
    {}	

    public World_Boss_Rank_responseTranslate(PBMessage.World_Boss_Rank_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.World_Boss_Rank_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.info != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "info");
            for(int i = 0; i < target.info.Count; i++)
            {
                var item = target.info[i];
                if (item != null)
                {
                    // Each rank entry is sent as an unnamed object. Its place in the array is the
                    // only thing that orders it for the receiver.
                    ParsePBStringObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "info");
        }

        // my_rank and my_score follow AF_End "info", so they are top-level fields, not part of any
        // entry.
        ExecuteValueType("my_rank", target.my_rank, commandFunc);
        ExecuteValueType("my_score", target.my_score, commandFunc);
    }
    /// <summary>
    /// Same layout as the PBString64 helper: key, optional name, value. Only the message type
    /// differs.
    /// </summary>
    void ParsePBStringObj(PBMessage.PBString obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        if (obj.name != null)
            ExecuteValueType("name", obj.name, commandFunc);
        
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a World_Boss_Reward_Info_response: a list of plain reward values followed by one
/// scalar total.
/// </summary>
public class World_Boss_Reward_Info_responseTranslate : ResponseTranslate
{
    
    public PBMessage.World_Boss_Reward_Info_response target;
    
    public World_Boss_Reward_Info_responseTranslate()
    {}	

    public World_Boss_Reward_Info_responseTranslate(PBMessage.World_Boss_Reward_Info_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.World_Boss_Reward_Info_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null reward list sends no markers at all. donate_total is still sent afterwards.
        if (target.reward != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "reward");
            for(int i = 0; i < target.reward.Count; i++)
            {
                var value = target.reward[i];
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "reward");
        }

        ExecuteValueType("donate_total", target.donate_total, commandFunc);
    }
}
/// <summary>
/// Sends the two scalars ele1cd and ele2cd unconditionally, in that order.
/// </summary>
public class ZhaoHuanEleDeadCd_responseTranslate : ResponseTranslate
{
    
    public PBMessage.ZhaoHuanEleDeadCd_response target;
    
    public ZhaoHuanEleDeadCd_responseTranslate()
    {}	

    public ZhaoHuanEleDeadCd_responseTranslate(PBMessage.ZhaoHuanEleDeadCd_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.ZhaoHuanEleDeadCd_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("ele1cd", target.ele1cd, commandFunc);
        ExecuteValueType("ele2cd", target.ele2cd, commandFunc);
    }
}
/// <summary>
/// Translates a Zodiac_buff_response whose only content is the buff list of PBPair objects.
/// </summary>
public class Zodiac_buff_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_buff_response target;
    
    public Zodiac_buff_responseTranslate()
    {}	

    public Zodiac_buff_responseTranslate(PBMessage.Zodiac_buff_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_buff_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // If buff is null, Execute sends nothing, so the receiver gets no "buff" array at all
        // rather than an empty one.
        if (target.buff != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "buff");
            for(int i = 0; i < target.buff.Count; i++)
            {
                var item = target.buff[i];
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "buff");
        }

    }
    /// <summary>
    /// A private copy of the pair helper. Its call order must stay key then value if the receivers
    /// of the other copies are to see the same shape.
    /// </summary>
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_open_hide_box_response whose item list holds PBPair objects.
/// </summary>
public class Zodiac_open_hide_box_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_open_hide_box_response target;
    
    public Zodiac_open_hide_box_responseTranslate()
    {}	

    public Zodiac_open_hide_box_responseTranslate(PBMessage.Zodiac_open_hide_box_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_open_hide_box_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.item != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "item");
            for(int i = 0; i < target.item.Count; i++)
            {
                // The loop variable is named item like the list itself. It is one element, passed
                // to the helper with an empty name.
                var item = target.item[i];
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "item");
        }

    }
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_open_normal_box_response. Its output has exactly the same shape as the
/// hide-box translator: an "item" array of key/value objects.
/// </summary>
public class Zodiac_open_normal_box_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_open_normal_box_response target;
    
    public Zodiac_open_normal_box_responseTranslate()
    {}	

    public Zodiac_open_normal_box_responseTranslate(PBMessage.Zodiac_open_normal_box_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_open_normal_box_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.item != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "item");
            for(int i = 0; i < target.item.Count; i++)
            {
                var item = target.item[i];
                // As elsewhere, a null element is skipped, so the array the receiver gets can be
                // shorter than item.Count.
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "item");
        }

    }
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_open_rank_response. Unlike the world-boss ranking, my_rank is sent before
/// the rankInfo list.
/// </summary>
public class Zodiac_open_rank_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_open_rank_response target;
    
    public Zodiac_open_rank_responseTranslate()
    {}	

    public Zodiac_open_rank_responseTranslate(PBMessage.Zodiac_open_rank_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_open_rank_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("my_rank", target.my_rank, commandFunc);
        if (target.rankInfo != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "rankInfo");
            for(int i = 0; i < target.rankInfo.Count; i++)
            {
                var item = target.rankInfo[i];
                // Each non-null PBZodiacRank becomes one unnamed object in the "rankInfo" array.
                if (item != null)
                {
                    ParsePBZodiacRankObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "rankInfo");
        }

    }
    /// <summary>
    /// Sends rank, an optional name and score between object markers. A null name leaves that key
    /// out.
    /// </summary>
    void ParsePBZodiacRankObj(PBMessage.PBZodiacRank obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("rank", obj.rank, commandFunc);
        if (obj.name != null)
            ExecuteValueType("name", obj.name, commandFunc);
        
        ExecuteValueType("score", obj.score, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_open_response, the richest message here. It sends a list of plain values,
/// five scalars, a list of pair objects and a single optional pair object, all in statement order,
/// and one helper serves both the list elements and the single object.
/// </summary>
public class Zodiac_open_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_open_response target;
    
    public Zodiac_open_responseTranslate()
    {}	

    public Zodiac_open_responseTranslate(PBMessage.Zodiac_open_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_open_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // today_zodiac elements are sent as bare values with empty names and no null check.
        if (target.today_zodiac != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "today_zodiac");
            for(int i = 0; i < target.today_zodiac.Count; i++)
            {
                var value = target.today_zodiac[i];
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "today_zodiac");
        }

        // The five scalars fall between the "today_zodiac" and "buff" arrays.
        ExecuteValueType("today_score", target.today_score, commandFunc);
        ExecuteValueType("now_zodiac", target.now_zodiac, commandFunc);
        ExecuteValueType("now_zodiac_info", target.now_zodiac_info, commandFunc);
        ExecuteValueType("life", target.life, commandFunc);
        ExecuteValueType("today_stars", target.today_stars, commandFunc);
        if (target.buff != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "buff");
            for(int i = 0; i < target.buff.Count; i++)
            {
                var item = target.buff[i];
                if (item != null)
                {
                    // buff elements pass string.Empty, so each one opens with an unnamed OF_Start.
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "buff");
        }

        // quickly_go is a single object, not a list. It is sent with the name "quickly_go" and no
        // ArrayField markers, as OF_Start "quickly_go", key, value, OF_End "quickly_go". When it
        // is null the message simply ends after the buff array.
        if (target.quickly_go != null)
        {
            ParsePBPairObj(target.quickly_go, "quickly_go", commandFunc);
        }
    }
    /// <summary>
    /// Used both for unnamed buff elements and for the named quickly_go object. The fieldName
    /// argument is the only thing that tells the two uses apart.
    /// </summary>
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_open_score_reward_response: a score scalar followed by a list of plain
/// values naming rewards already taken.
/// </summary>
public class Zodiac_open_score_reward_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_open_score_reward_response target;
    
    public Zodiac_open_score_reward_responseTranslate()
    {}	

    public Zodiac_open_score_reward_responseTranslate(PBMessage.Zodiac_open_score_reward_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_open_score_reward_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("score", target.score, commandFunc);
        if (target.has_got_reward != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "has_got_reward");
            for(int i = 0; i < target.has_got_reward.Count; i++)
            {
                var value = target.has_got_reward[i];
                 // Each has_got_reward element is sent as a bare value with an empty name, in list
                 // order.
                 ExecuteValueType(string.Empty, value, commandFunc);
            }
            commandFunc.Call((short)ArrayField.AF_End, "has_got_reward");
        }

    }
}
/// <summary>
/// Translates a Zodiac_quickly_hide_box_response that has two lists of the same element type. Each
/// list gets its own named markers so the receiver can keep hide_box and need_dia apart.
/// </summary>
public class Zodiac_quickly_hide_box_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_quickly_hide_box_response target;
    
    public Zodiac_quickly_hide_box_responseTranslate()
    {}	

    public Zodiac_quickly_hide_box_responseTranslate(PBMessage.Zodiac_quickly_hide_box_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_quickly_hide_box_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // hide_box is sent fully, with both markers, before need_dia begins, so the two arrays
        // never interleave.
        if (target.hide_box != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "hide_box");
            for(int i = 0; i < target.hide_box.Count; i++)
            {
                var item = target.hide_box[i];
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "hide_box");
        }

        // need_dia is handled independently. Either list can be null without affecting the other.
        if (target.need_dia != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "need_dia");
            for(int i = 0; i < target.need_dia.Count; i++)
            {
                var item = target.need_dia[i];
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "need_dia");
        }

    }
    /// <summary>
    /// Pair helper shared by both lists. Each element is one unnamed object of key then value.
    /// </summary>
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates a Zodiac_quickly_sure_response into one "item" array of key/value objects.
/// </summary>
public class Zodiac_quickly_sure_responseTranslate : ResponseTranslate
{
    
    public PBMessage.Zodiac_quickly_sure_response target;
    
    public Zodiac_quickly_sure_responseTranslate()
    {}	

    public Zodiac_quickly_sure_responseTranslate(PBMessage.Zodiac_quickly_sure_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Zodiac_quickly_sure_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.item != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "item");
            for(int i = 0; i < target.item.Count; i++)
            {
                var item = target.item[i];
                // Null entries are dropped without a gap, as in every object list in these
                // translators.
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "item");
        }

    }
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
/// <summary>
/// Translates an all_title_response into one "values" array of PBPair objects.
/// </summary>
public class all_title_responseTranslate : ResponseTranslate
{
    
    public PBMessage.all_title_response target;
    
    public all_title_responseTranslate()
    {}	

    public all_title_responseTranslate(PBMessage.all_title_response target)
    {
        this.target = target;
    }
    
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.all_title_response;
    }
    
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null values list sends nothing. An empty one sends only the start and end markers for
        // "values".
        if (target.values != null)
        {
            commandFunc.Call((short)ArrayField.AF_Start, "values");
            for(int i = 0; i < target.values.Count; i++)
            {
                var item = target.values[i];
                if (item != null)
                {
                    ParsePBPairObj(item, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)ArrayField.AF_End, "values");
        }

    }
    /// <summary>
    /// The last copy of the pair helper. It has the same key-then-value layout between ObjectField
    /// markers as the other copies in these translators.
    /// </summary>
    void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        commandFunc.Call((short)ObjectField.OF_Start, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((short)ObjectField.OF_End, fieldName);
    }
}
#endregion
