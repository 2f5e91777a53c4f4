/*
 * Converts decoded PBMessage protobuf responses into a stream of calls on a Lua function, with one
 * ResponseTranslate subclass per response type. Each class stores its message in `target`, through
 * the constructor or through SetTarget, and then Execute walks the message's fields in a fixed
 * order. Scalars and strings go through the inherited ExecuteValueType, keyed by field name. A
 * repeated field is bracketed by a LUA_LIST_ARG call and a LUA_END_ARG call that carry the same
 * name, and a nested message is bracketed the same way by LUA_MSG_ARG and LUA_END_ARG. Private
 * Parse…Obj helpers handle the nested message types, and these brackets can nest to any depth.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
/// <summary>
/// Streams a guild hope record response as one "info" list whose entries are PBGuildHopeInfo
/// blocks.
/// </summary>
public class Guild_Hope_Record_responseTranslate : ResponseTranslate
{
    /// <summary>
    /// Execute reads this field with no null check, so it must be set before Execute runs.
    /// </summary>
    public PBMessage.Guild_Hope_Record_response target;
    /// <summary>
    /// Leaves target null, so SetTarget has to be called before Execute.
    /// </summary>
    public Guild_Hope_Record_responseTranslate()
    {
    }
    public Guild_Hope_Record_responseTranslate(PBMessage.Guild_Hope_Record_response target)
        : base()
    {
        this.target = target;
    }
    /// <summary>
    /// The `as` cast gives null for a null argument or any other message type, and that null only
    /// surfaces later when Execute reads target.info.
    /// </summary>
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Guild_Hope_Record_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // A null list sends nothing, not even the brackets. An empty but non-null list still sends
        // the opening and closing calls with nothing between them, so the Lua side can tell the
        // two cases apart.
        if (target.info != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "info");
            for (int i = 0; i < target.info.Count; i++)
            {
                PBMessage.PBGuildHopeInfo item = target.info[i];
                // Null entries are skipped without a placeholder. For example, three entries with
                // the middle one null produce just two nested blocks, so Lua sees fewer items than
                // Count.
                if (item == null) continue;
                // List elements get an empty name because their position in the list identifies
                // them, unlike a named field.
                ParsePBGuildHopeInfoObj(item, string.Empty, commandFunc);
            }
            // This closing call has to use the same name as the opening LUA_LIST_ARG call so the
            // brackets pair up.
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "info");
        }
    }

    /// <summary>
    /// Opens a block under fieldName, sends each field in the order written, and closes it with the
    /// same fieldName. Called from the info loop with an empty name.
    /// </summary>
    private void ParsePBGuildHopeInfoObj(PBMessage.PBGuildHopeInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("role_id", obj.role_id, commandFunc);
        ExecuteValueType("guild_job", obj.guild_job, commandFunc);
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("level", obj.level, commandFunc);
        // name is the only reference-type field here. When null it is left out entirely, while the
        // numeric fields are always sent, even when they hold default values.
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("num", obj.num, commandFunc);
        ExecuteValueType("time", obj.time, commandFunc);
        ExecuteValueType("ele_id", obj.ele_id, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a pushed guild log holding a single PBGuildLog, which is sent as a named block rather
/// than as a list.
/// </summary>
public class Guild_Push_Log_responseTranslate : ResponseTranslate
{
    public PBMessage.Guild_Push_Log_response target;
    public Guild_Push_Log_responseTranslate()
    {
    }
    public Guild_Push_Log_responseTranslate(PBMessage.Guild_Push_Log_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Guild_Push_Log_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // With no log, Execute makes no calls on the Lua function at all.
        if (target.log != null)
        {
            // The name "log" is passed here because this is a named field and not a list element,
            // so the block opens and closes under "log".
            ParsePBGuildLogObj(target.log, "log", commandFunc);
        }
    }

    /// <summary>
    /// Example: values ["a", null, "b"] produce MSG "log", type, LIST "values", "a", "b", END
    /// "values", time, END "log". The null entry is dropped, and time comes after the list is
    /// closed but still inside the log block.
    /// </summary>
    private void ParsePBGuildLogObj(PBMessage.PBGuildLog obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("type", obj.type, commandFunc);
        if (obj.values != null)
        {
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "values");
            for (int i = 0; i < obj.values.Count; i++)
            {
                string item = obj.values[i];
                // Null strings in values are skipped, so the list can come out shorter than
                // obj.values.Count.
                if (item == null) continue;
                // Each string in the list is sent with an empty name, the same way list entries
                // are named elsewhere.
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "values");
        }
        ExecuteValueType("time", obj.time, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a quick-join result made of two plain fields, with no lists or nested blocks.
/// </summary>
public class Guild_Quick_Join_responseTranslate : ResponseTranslate
{
    public PBMessage.Guild_Quick_Join_response target;
    public Guild_Quick_Join_responseTranslate()
    {
    }
    public Guild_Quick_Join_responseTranslate(PBMessage.Guild_Quick_Join_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Guild_Quick_Join_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // guild_id is always sent. guild_name is sent only when non-null, so a missing name means
        // the Lua side gets no "guild_name" entry at all.
        ExecuteValueType("guild_id", target.guild_id, commandFunc);
        if (target.guild_name != null)
        {
            ExecuteValueType("guild_name", target.guild_name, commandFunc);
        }
    }
}

/// <summary>
/// Streams a guild search result as an "info" list of PBGuildSimpleInfo blocks.
/// </summary>
public class Guild_Search_responseTranslate : ResponseTranslate
{
    public PBMessage.Guild_Search_response target;
    public Guild_Search_responseTranslate()
    {
    }
    public Guild_Search_responseTranslate(PBMessage.Guild_Search_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Guild_Search_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Same list pattern as the hope record: null list sends nothing, empty list sends only the
        // two brackets.
        if (target.info != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "info");
            for (int i = 0; i < target.info.Count; i++)
            {
                PBMessage.PBGuildSimpleInfo item = target.info[i];
                // A null search entry is skipped, so it does not become an empty block.
                if (item == null) continue;
                ParsePBGuildSimpleInfoObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "info");
        }
    }

    /// <summary>
    /// Sends one guild summary inside a block. name and leader_name are optional strings that are
    /// omitted when null, and every other field is always sent.
    /// </summary>
    private void ParsePBGuildSimpleInfoObj(PBMessage.PBGuildSimpleInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("id", obj.id, commandFunc);
        ExecuteValueType("rank", obj.rank, commandFunc);
        ExecuteValueType("logo", obj.logo, commandFunc);
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("num", obj.num, commandFunc);
        ExecuteValueType("limit_lv", obj.limit_lv, commandFunc);
        ExecuteValueType("is_check", obj.is_check, commandFunc);
        ExecuteValueType("is_invited", obj.is_invited, commandFunc);
        // Checked separately from name, so a guild can come through with either string present and
        // the other missing.
        if (obj.leader_name != null)
        {
            ExecuteValueType("leader_name", obj.leader_name, commandFunc);
        }
        ExecuteValueType("leader_id", obj.leader_id, commandFunc);
        // Closes under the same fieldName the block opened with, which is empty when called from
        // the info loop.
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams handbook achievement data as two lists: one of PBPair blocks and one of plain integers.
/// </summary>
public class Handbook_achievement_open_responseTranslate : ResponseTranslate
{
    public PBMessage.Handbook_achievement_open_response target;
    public Handbook_achievement_open_responseTranslate()
    {
    }
    public Handbook_achievement_open_responseTranslate(PBMessage.Handbook_achievement_open_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Handbook_achievement_open_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Each list is guarded on its own, so one can be sent while the other is absent.
        if (target.achievement != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "achievement");
            for (int i = 0; i < target.achievement.Count; i++)
            {
                PBMessage.PBPair item = target.achievement[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "achievement");
        }
        // A separate list bracket with its own name, opened only after the achievement list has
        // been closed.
        if (target.complete_achievement != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "complete_achievement");
            for (int i = 0; i < target.complete_achievement.Count; i++)
            {
                // int entries cannot be null, so there is no skip check and exactly Count values
                // are sent.
                int item = target.complete_achievement[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "complete_achievement");
        }
    }

    /// <summary>
    /// Sends a pair as a block of "key" then "value". From list loops the block name is empty.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams handbook daily data: a score followed by one pair list and three integer lists, in that
/// order.
/// </summary>
public class Handbook_daily_open_responseTranslate : ResponseTranslate
{
    public PBMessage.Handbook_daily_open_response target;
    public Handbook_daily_open_responseTranslate()
    {
    }
    public Handbook_daily_open_responseTranslate(PBMessage.Handbook_daily_open_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Handbook_daily_open_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // score is a scalar and is sent before any list, even when every list is null.
        ExecuteValueType("score", target.score, commandFunc);
        // The schedule entries are PBPair blocks. A null entry is skipped.
        if (target.schedule != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "schedule");
            for (int i = 0; i < target.schedule.Count; i++)
            {
                PBMessage.PBPair item = target.schedule[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "schedule");
        }
        // Integer list with no per-entry checks. Every value is sent under an empty name.
        if (target.can_get_schedule_reward != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "can_get_schedule_reward");
            for (int i = 0; i < target.can_get_schedule_reward.Count; i++)
            {
                int item = target.can_get_schedule_reward[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "can_get_schedule_reward");
        }
        // Same pattern as the previous list, under its own bracket name.
        if (target.today_score_reward != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "today_score_reward");
            for (int i = 0; i < target.today_score_reward.Count; i++)
            {
                int item = target.today_score_reward[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "today_score_reward");
        }
        // The last list of this response. Nothing is sent after it closes.
        if (target.has_score_reward != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "has_score_reward");
            for (int i = 0; i < target.has_score_reward.Count; i++)
            {
                int item = target.has_score_reward[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "has_score_reward");
        }
    }

    /// <summary>
    /// Each class keeps its own private copy of this pair parser, so a change to how pairs are sent
    /// has to be made in every class that has one.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams handbook info as two PBPair lists, "score" and "info_times", with no scalar fields.
/// </summary>
public class Handbook_info_responseTranslate : ResponseTranslate
{
    public PBMessage.Handbook_info_response target;
    public Handbook_info_responseTranslate()
    {
    }
    public Handbook_info_responseTranslate(PBMessage.Handbook_info_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Handbook_info_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Here score is a list of pairs, unlike the scalar score in the daily response.
        if (target.score != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "score");
            for (int i = 0; i < target.score.Count; i++)
            {
                PBMessage.PBPair item = target.score[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "score");
        }
        // Opened only after the score list has closed, so the two lists never nest inside each
        // other.
        if (target.info_times != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "info_times");
            for (int i = 0; i < target.info_times.Count; i++)
            {
                PBMessage.PBPair item = target.info_times[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "info_times");
        }
    }

    /// <summary>
    /// Used by both lists in this class, each time with an empty block name.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a handbook reward result as three scalar fields.
/// </summary>
public class Handbook_reward_responseTranslate : ResponseTranslate
{
    public PBMessage.Handbook_reward_response target;
    public Handbook_reward_responseTranslate()
    {
    }
    public Handbook_reward_responseTranslate(PBMessage.Handbook_reward_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Handbook_reward_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // There are no optional fields here, so all three values are always sent in this order.
        ExecuteValueType("type", target.type, commandFunc);
        ExecuteValueType("result_gold", target.result_gold, commandFunc);
        ExecuteValueType("result_dia", target.result_dia, commandFunc);
    }
}

/// <summary>
/// Streams an auto-battle result that nests three levels deep: a "Sweep_round" list of sweep
/// blocks, each holding a "reward" list of pair blocks, followed by a scalar type.
/// </summary>
public class Holytotem_auto_battle_responseTranslate : ResponseTranslate
{
    public PBMessage.Holytotem_auto_battle_response target;
    public Holytotem_auto_battle_responseTranslate()
    {
    }
    public Holytotem_auto_battle_responseTranslate(PBMessage.Holytotem_auto_battle_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Holytotem_auto_battle_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Example: one sweep with two rewards produces LIST "Sweep_round", MSG "", LIST "reward",
        // two pair blocks, END "reward", END "", END "Sweep_round", then type.
        if (target.Sweep_round != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "Sweep_round");
            for (int i = 0; i < target.Sweep_round.Count; i++)
            {
                PBMessage.PBTotemSweep item = target.Sweep_round[i];
                if (item == null) continue;
                ParsePBTotemSweepObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "Sweep_round");
        }
        // type is sent after the Sweep_round list has closed, so it sits at the top level of the
        // response.
        ExecuteValueType("type", target.type, commandFunc);
    }

    /// <summary>
    /// Only ParsePBTotemSweepObj calls this here, once for each reward entry.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }

    /// <summary>
    /// A sweep block holds no scalar fields, only the reward list. A sweep with a null reward list
    /// still sends an empty MSG/END pair.
    /// </summary>
    private void ParsePBTotemSweepObj(PBMessage.PBTotemSweep obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        if (obj.reward != null)
        {
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "reward");
            for (int i = 0; i < obj.reward.Count; i++)
            {
                PBMessage.PBPair item = obj.reward[i];
                if (item == null) continue;
                // Reward pairs are sent with an empty name inside the reward list, which is itself
                // inside the sweep block.
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "reward");
        }
        // Closes the sweep block only after the reward list is closed, so the brackets stay
        // properly nested.
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams totem state: two star lists of pairs, two counts, a list of element blocks, and then two
/// buy counts.
/// </summary>
public class Holytotem_open_responseTranslate : ResponseTranslate
{
    public PBMessage.Holytotem_open_response target;
    public Holytotem_open_responseTranslate()
    {
    }
    public Holytotem_open_responseTranslate(PBMessage.Holytotem_open_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Holytotem_open_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // gold_star and exp_star use the same pair parser and bracket pattern, each under its own
        // name.
        if (target.gold_star != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "gold_star");
            for (int i = 0; i < target.gold_star.Count; i++)
            {
                PBMessage.PBPair item = target.gold_star[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "gold_star");
        }
        if (target.exp_star != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "exp_star");
            for (int i = 0; i < target.exp_star.Count; i++)
            {
                PBMessage.PBPair item = target.exp_star[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "exp_star");
        }
        // These counts are sent between the star lists and the element list. That follows the
        // order of the statements, not any grouping in the message.
        ExecuteValueType("gold_times", target.gold_times, commandFunc);
        ExecuteValueType("exp_times", target.exp_times, commandFunc);
        // Each PBTotemEle entry becomes a block of its own, holding a diff value and a nested
        // integer list.
        if (target.totem_element != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "totem_element");
            for (int i = 0; i < target.totem_element.Count; i++)
            {
                PBMessage.PBTotemEle item = target.totem_element[i];
                if (item == null) continue;
                ParsePBTotemEleObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "totem_element");
        }
        // Sent last, after the totem_element list has closed.
        ExecuteValueType("gold_buy_times", target.gold_buy_times, commandFunc);
        ExecuteValueType("exp_buy_times", target.exp_buy_times, commandFunc);
    }

    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }

    /// <summary>
    /// Sends diff and then an "element" integer list inside the block. A null element list leaves
    /// only diff in the block.
    /// </summary>
    private void ParsePBTotemEleObj(PBMessage.PBTotemEle obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("diff", obj.diff, commandFunc);
        if (obj.element != null)
        {
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "element");
            for (int i = 0; i < obj.element.Count; i++)
            {
                int item = obj.element[i];
                // Integer entries are sent without null checks, each under an empty name.
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "element");
        }
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams an icon state change as two scalars: icon_state first, then id.
/// </summary>
public class Icon_open_close_responseTranslate : ResponseTranslate
{
    public PBMessage.Icon_open_close_response target;
    public Icon_open_close_responseTranslate()
    {
    }
    public Icon_open_close_responseTranslate(PBMessage.Icon_open_close_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Icon_open_close_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("icon_state", target.icon_state, commandFunc);
        ExecuteValueType("id", target.id, commandFunc);
    }
}

/// <summary>
/// Streams king info: five scalars, an integer "rewards" list, my_rank, a "rank_infos" list of rank
/// blocks, and three closing scalars.
/// </summary>
public class King_Get_Info_responseTranslate : ResponseTranslate
{
    public PBMessage.King_Get_Info_response target;
    public King_Get_Info_responseTranslate()
    {
    }
    public King_Get_Info_responseTranslate(PBMessage.King_Get_Info_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.King_Get_Info_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("score", target.score, commandFunc);
        ExecuteValueType("army_rank", target.army_rank, commandFunc);
        ExecuteValueType("king_money", target.king_money, commandFunc);
        ExecuteValueType("today_king_money", target.today_king_money, commandFunc);
        ExecuteValueType("max_army_rank", target.max_army_rank, commandFunc);
        // rewards is a plain integer list, so every entry is sent.
        if (target.rewards != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "rewards");
            for (int i = 0; i < target.rewards.Count; i++)
            {
                int item = target.rewards[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "rewards");
        }
        // my_rank sits between the two lists, outside both brackets.
        ExecuteValueType("my_rank", target.my_rank, commandFunc);
        // Rank entries use ParsePBKingRankInfoObj. Null entries are skipped.
        if (target.rank_infos != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "rank_infos");
            for (int i = 0; i < target.rank_infos.Count; i++)
            {
                PBMessage.PBKingRankInfo item = target.rank_infos[i];
                if (item == null) continue;
                ParsePBKingRankInfoObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "rank_infos");
        }
        // The last three scalars are sent whether or not either list was present.
        ExecuteValueType("status", target.status, commandFunc);
        ExecuteValueType("isOpen", target.isOpen, commandFunc);
        ExecuteValueType("time", target.time, commandFunc);
    }

    /// <summary>
    /// Sends rank, role_id, the optional name, job and score in one block. The copy in
    /// King_Get_Rank_responseTranslate has the same body.
    /// </summary>
    private void ParsePBKingRankInfoObj(PBMessage.PBKingRankInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("rank", obj.rank, commandFunc);
        ExecuteValueType("role_id", obj.role_id, commandFunc);
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("score", obj.score, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a king ranking as a single "rank_infos" list of the same rank blocks that the king info
/// response uses.
/// </summary>
public class King_Get_Rank_responseTranslate : ResponseTranslate
{
    public PBMessage.King_Get_Rank_response target;
    public King_Get_Rank_responseTranslate()
    {
    }
    public King_Get_Rank_responseTranslate(PBMessage.King_Get_Rank_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.King_Get_Rank_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.rank_infos != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "rank_infos");
            for (int i = 0; i < target.rank_infos.Count; i++)
            {
                PBMessage.PBKingRankInfo item = target.rank_infos[i];
                if (item == null) continue;
                ParsePBKingRankInfoObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "rank_infos");
        }
    }

    /// <summary>
    /// Same body as the parser in King_Get_Info_responseTranslate. Changes to how rank entries are
    /// sent need to be made in both classes.
    /// </summary>
    private void ParsePBKingRankInfoObj(PBMessage.PBKingRankInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("rank", obj.rank, commandFunc);
        ExecuteValueType("role_id", obj.role_id, commandFunc);
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("job", obj.job, commandFunc);
        ExecuteValueType("score", obj.score, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a king-entry push made of two scalars, role_id then job.
/// </summary>
public class King_Push_Enter_responseTranslate : ResponseTranslate
{
    public PBMessage.King_Push_Enter_response target;
    public King_Push_Enter_responseTranslate()
    {
    }
    public King_Push_Enter_responseTranslate(PBMessage.King_Push_Enter_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.King_Push_Enter_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("role_id", target.role_id, commandFunc);
        ExecuteValueType("job", target.job, commandFunc);
    }
}

/// <summary>
/// Streams a single scalar, type, for another player's king action.
/// </summary>
public class King_Push_Other_Action_responseTranslate : ResponseTranslate
{
    public PBMessage.King_Push_Other_Action_response target;
    public King_Push_Other_Action_responseTranslate()
    {
    }
    public King_Push_Other_Action_responseTranslate(PBMessage.King_Push_Other_Action_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.King_Push_Other_Action_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        ExecuteValueType("type", target.type, commandFunc);
    }
}

/// <summary>
/// Streams a "guids" list of long values. These are value types, so every entry is sent and none
/// are skipped.
/// </summary>
public class LeaveEyeshotMsg_responseTranslate : ResponseTranslate
{
    public PBMessage.LeaveEyeshotMsg_response target;
    public LeaveEyeshotMsg_responseTranslate()
    {
    }
    public LeaveEyeshotMsg_responseTranslate(PBMessage.LeaveEyeshotMsg_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.LeaveEyeshotMsg_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // When guids is null, Execute sends nothing at all.
        if (target.guids != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "guids");
            for (int i = 0; i < target.guids.Count; i++)
            {
                long item = target.guids[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "guids");
        }
    }
}

/// <summary>
/// Streams a login result as a "role_list" of PBRoleInfo blocks.
/// </summary>
public class Login_responseTranslate : ResponseTranslate
{
    public PBMessage.Login_response target;
    public Login_responseTranslate()
    {
    }
    public Login_responseTranslate(PBMessage.Login_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Login_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.role_list != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "role_list");
            for (int i = 0; i < target.role_list.Count; i++)
            {
                PBMessage.PBRoleInfo item = target.role_list[i];
                if (item == null) continue;
                ParsePBRoleInfoObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "role_list");
        }
    }

    /// <summary>
    /// Sends guid, jobId, the optional name, level and the two fashion slots in one block. Only
    /// name can be left out.
    /// </summary>
    private void ParsePBRoleInfoObj(PBMessage.PBRoleInfo obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("guid", obj.guid, commandFunc);
        ExecuteValueType("jobId", obj.jobId, commandFunc);
        if (obj.name != null)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
        ExecuteValueType("level", obj.level, commandFunc);
        ExecuteValueType("fashion_pos_1", obj.fashion_pos_1, commandFunc);
        ExecuteValueType("fashion_pos_2", obj.fashion_pos_2, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams a lost-title notice as an "id" list of integers, where the field name refers to a list.
/// </summary>
public class Lost_title_responseTranslate : ResponseTranslate
{
    public PBMessage.Lost_title_response target;
    public Lost_title_responseTranslate()
    {
    }
    public Lost_title_responseTranslate(PBMessage.Lost_title_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Lost_title_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.id != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "id");
            for (int i = 0; i < target.id.Count; i++)
            {
                int item = target.id[i];
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "id");
        }
    }
}

/// <summary>
/// Streams deleted mail ids as an "id" list of strings. Null strings are skipped, so the list can
/// come out shorter than Count.
/// </summary>
public class Mail_Delete_responseTranslate : ResponseTranslate
{
    public PBMessage.Mail_Delete_response target;
    public Mail_Delete_responseTranslate()
    {
    }
    public Mail_Delete_responseTranslate(PBMessage.Mail_Delete_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Mail_Delete_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.id != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "id");
            for (int i = 0; i < target.id.Count; i++)
            {
                string item = target.id[i];
                if (item == null) continue;
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "id");
        }
    }
}

/// <summary>
/// Streams mail as a "mail" list of PBMail blocks, followed by a state scalar.
/// </summary>
public class Mail_Get_responseTranslate : ResponseTranslate
{
    public PBMessage.Mail_Get_response target;
    public Mail_Get_responseTranslate()
    {
    }
    public Mail_Get_responseTranslate(PBMessage.Mail_Get_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Mail_Get_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        if (target.mail != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "mail");
            for (int i = 0; i < target.mail.Count; i++)
            {
                PBMessage.PBMail item = target.mail[i];
                if (item == null) continue;
                ParsePBMailObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "mail");
        }
        // state is sent after the mail list closes, even when the list is null.
        ExecuteValueType("state", target.state, commandFunc);
    }

    /// <summary>
    /// Used by ParsePBMailObj for each entry of a mail's items list.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    
    /// <summary>
    /// Sends one mail. id, title and congtent are optional strings, and items and wildcard are
    /// optional lists, so all five are omitted when null. model_id, time and type are always sent.
    /// </summary>
    private void ParsePBMailObj(PBMessage.PBMail obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        // Here id is a single string on the mail, unlike the id lists in the delete and item-get
        // responses.
        if (obj.id != null)
        {
            ExecuteValueType("id", obj.id, commandFunc);
        }
        ExecuteValueType("model_id", obj.model_id, commandFunc);
        if (obj.title != null)
        {
            ExecuteValueType("title", obj.title, commandFunc);
        }
        if (obj.congtent != null)
        {
            ExecuteValueType("congtent", obj.congtent, commandFunc);
        }
        // Items are pairs sent inside the mail's block, so their brackets nest within it.
        if (obj.items != null)
        {
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "items");
            for (int i = 0; i < obj.items.Count; i++)
            {
                PBMessage.PBPair item = obj.items[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "items");
        }
        ExecuteValueType("time", obj.time, commandFunc);
        ExecuteValueType("type", obj.type, commandFunc);
        // wildcard is a list of strings. Null entries are skipped and each remaining entry is sent
        // with an empty name.
        if (obj.wildcard != null)
        {
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "wildcard");
            for (int i = 0; i < obj.wildcard.Count; i++)
            {
                string item = obj.wildcard[i];
                if (item == null) continue;
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "wildcard");
        }
        // Closes the mail block after both inner lists have closed.
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}

/// <summary>
/// Streams claimed mail attachments as an "id" list of strings followed by an "item" list of pairs.
/// </summary>
public class Mail_Items_Get_responseTranslate : ResponseTranslate
{
    public PBMessage.Mail_Items_Get_response target;
    public Mail_Items_Get_responseTranslate()
    {
    }
    public Mail_Items_Get_responseTranslate(PBMessage.Mail_Items_Get_response target)
        : base()
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Mail_Items_Get_response;
    }
    public override void Execute(LuaInterface.LuaFunction commandFunc)
    {
        // Null id strings are skipped. The two lists are guarded on their own, so either can be
        // absent.
        if (target.id != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "id");
            for (int i = 0; i < target.id.Count; i++)
            {
                string item = target.id[i];
                if (item == null) continue;
                ExecuteValueType(string.Empty, item, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "id");
        }
        // Each entry in this list is a PBPair, sent through this class's own pair parser.
        if (target.item != null)
        {
            object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_LIST_ARG, "item");
            for (int i = 0; i < target.item.Count; i++)
            {
                PBMessage.PBPair item = target.item[i];
                if (item == null) continue;
                ParsePBPairObj(item, string.Empty, commandFunc);
            }
            genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, "item");
        }
    }

    /// <summary>
    /// Sends key and value in a block, named empty for entries of the item list.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaInterface.LuaFunction commandFunc)
    {
        object[] genericLuaRetVals = commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
        ExecuteValueType("key", obj.key, commandFunc);
        ExecuteValueType("value", obj.value, commandFunc);
        genericLuaRetVals = commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
