/*
 * Walks a Duplicate_Result_response and replays it to a Lua callback as a nested sequence of
 * calls. Execute sends five scalars, then the team list, then up to fifteen optional result
 * objects, each sent only when non-null and under its own field name. Every nested object sits
 * between a code-2 call and a code-3 call with the same name, and every list between a code-4 call
 * and a code-3 call. The order and pairing of these calls are the only structure the callback
 * receives. The Parse helpers call into one another, and all pair lists go through ParsePBPairObj.
 */
using PBMessage;
using LuaInterface;
using System;

public class Duplicate_Result_responseTranslate : ResponseTranslate
{
    /// <summary>
    /// Set by the constructor or SetTarget, then read by Execute and every helper chain below
    /// without a null check.
    /// </summary>
    public Duplicate_Result_response target;

    public Duplicate_Result_responseTranslate()
    {
    }

    public Duplicate_Result_responseTranslate(Duplicate_Result_response target)
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        // Any other type makes the as cast yield null, and Execute would then throw on its first
        // field read.
        this.target = target as Duplicate_Result_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // These five scalars are sent unconditionally, before any list or nested object.
        ExecuteValueType("type", target.type, commandFunc);
	ExecuteValueType("duplicate_type", target.duplicate_type, commandFunc);
	ExecuteValueType("duplicate_id", target.duplicate_id, commandFunc);
	ExecuteValueType("time", target.time, commandFunc);
	ExecuteValueType("num", target.num, commandFunc);
        // A null team list sends nothing, while an empty one still sends the code-4/code-3 pair
        // with no entries in between.
        if (null != target.team)
        {
           commandFunc.Call((Int16)4, "team");
           for (int i = 0; i < target.team.Count; ++i)
           {                    
                PBTeamDupResult obj = target.team[i];
                if (null != obj)
                {
                   // Entries get an empty name because the list name was given by the code-4 call,
                   // and null entries are dropped, so the callback may receive fewer than
                   // team.Count entries.
                   ParsePBTeamDupResultObj(obj, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "team");
        }
        // Each optional result below is sent only if present, in this fixed order and under its
        // field name. An absent one produces no calls at all, not even an empty bracket.
        if (null != target.per_boss)
        {
            ParsePBPersonalBossResultObj(target.per_boss, "per_boss", commandFunc);
        }
        if (null != target.holytotem)
        {
            ParsePBHolytotemResultObj(target.holytotem, "holytotem", commandFunc);
        }
        if (null != target.spirit_fam)
        {
            ParsePBSpiritFamResultObj(target.spirit_fam, "spirit_fam", commandFunc);
        }
        if (null != target.zodiac)
        {
            ParsePBZodiacResultObj(target.zodiac, "zodiac", commandFunc);
        }
        if (null != target.pvp)
        {
            ParsePBPvpDupResultObj(target.pvp, "pvp", commandFunc);
        }
        if (null != target.king)
        {
            ParsePBKingDupResultObj(target.king, "king", commandFunc);
        }
        if (null != target.arena)
        {
            ParsePBArenaResultObj(target.arena, "arena", commandFunc);
        }
        if (null != target.treasure)
        {
            ParsePBTreasureObj(target.treasure, "treasure", commandFunc);
        }
        if (null != target.painKillerResult)
        {
            ParsePBPainKillerObj(target.painKillerResult, "painKillerResult", commandFunc);
        }
        if (null != target.WarArena)
        {
            ParsePBWarArenaObj(target.WarArena, "WarArena", commandFunc);
        }
        if (null != target.guild_dup)
        {
            ParsePBGuildDupObj(target.guild_dup, "guild_dup", commandFunc);
        }
        if (null != target.guild_battle)
        {
            ParsePBGuildBattleResultObj(target.guild_battle, "guild_battle", commandFunc);
        }
        if (null != target.world_boss)
        {
            ParsePBWorldBossResultObj(target.world_boss, "world_boss", commandFunc);
        }
        if (null != target.guild_battle_king)
        {
            ParsePBGuildBattleKingResultObj(target.guild_battle_king, "guild_battle_king", commandFunc);
        }
        if (null != target.war_king)
        {
            ParsePBWarKingResultObj(target.war_king, "war_king", commandFunc);
        }
    }

    /// <summary>
    /// Used for every pair list in this class (rewards, reward, logos), always with an empty name,
    /// which gives exactly four calls per pair: code 2, key, value, code 3.
    /// </summary>
    private void ParsePBPairObj(PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("key", obj.key, commandFunc);
	ExecuteValueType("value", obj.value, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Emits one team member's stats and rewards. The rewards list bracket sits between isLeader
    /// and money, so money and exp still belong to this member and are followed by the closing
    /// code-3 call.
    /// </summary>
    private void ParsePBTeamDupResultObj(PBTeamDupResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        // name is a reference field and is skipped when null, so the object can arrive without a
        // name entry; the numeric fields are always sent.
        if (null != obj.name)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("behurt", obj.behurt, commandFunc);
	ExecuteValueType("cure", obj.cure, commandFunc);
	ExecuteValueType("score", obj.score, commandFunc);
	ExecuteValueType("id", obj.id, commandFunc);
	ExecuteValueType("job", obj.job, commandFunc);
	ExecuteValueType("lv", obj.lv, commandFunc);
	ExecuteValueType("isLeader", obj.isLeader, commandFunc);
        // A null rewards list sends nothing, and null pairs inside it are skipped.
        if (null != obj.rewards)
        {
           commandFunc.Call((Int16)4, "rewards");
           for (int i = 0; i < obj.rewards.Count; ++i)
           {                    
                PBPair obj2 = obj.rewards[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "rewards");
        }
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Money, exp, a reward pair list and then hurt, all inside one code-2/code-3 bracket; the
    /// holy-totem, treasure and pain-killer helpers emit the same sequence.
    /// </summary>
    private void ParsePBPersonalBossResultObj(PBPersonalBossResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Same call sequence as the personal-boss result; only the field name passed from Execute
    /// differs.
    /// </summary>
    private void ParsePBHolytotemResultObj(PBHolytotemResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Follows the personal-boss layout, then adds an mi_id integer list after hurt.
    /// </summary>
    private void ParsePBSpiritFamResultObj(PBSpiritFamResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
        // Integers go straight to ExecuteValueType with an empty name and get no code-2 bracket of
        // their own, unlike pair entries.
        if (null != obj.mi_id)
        {
           commandFunc.Call((Int16)4, "mi_id");
           for (int i = 0; i < obj.mi_id.Count; ++i)
           {
                int val = obj.mi_id[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "mi_id");
        }
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// The id list is sent first, so the callback sees a list bracket inside the object before hurt
    /// and score.
    /// </summary>
    private void ParsePBZodiacResultObj(PBZodiacResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        if (null != obj.id)
        {
           commandFunc.Call((Int16)4, "id");
           for (int i = 0; i < obj.id.Count; ++i)
           {
                int val = obj.id[i];
                ExecuteValueType(string.Empty, val, commandFunc);
           }
           commandFunc.Call((Int16)3, "id");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("score", obj.score, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Only two scalars and no references, so every call here is always made.
    /// </summary>
    private void ParsePBPvpDupResultObj(PBPvpDupResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("is_reward", obj.is_reward, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    private void ParsePBKingDupResultObj(PBKingDupResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("score", obj.score, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// target_name is the only field that can be skipped; the three ranks and job are always sent.
    /// </summary>
    private void ParsePBArenaResultObj(PBArenaResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("target_rank", obj.target_rank, commandFunc);
	ExecuteValueType("my_rank", obj.my_rank, commandFunc);
	ExecuteValueType("top_rank", obj.top_rank, commandFunc);
        if (null != obj.target_name)
        {
            ExecuteValueType("target_name", obj.target_name, commandFunc);
        }
	ExecuteValueType("job", obj.job, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Same sequence as the personal-boss result: money, exp, reward list, hurt.
    /// </summary>
    private void ParsePBTreasureObj(PBTreasure obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Same sequence as the personal-boss result: money, exp, reward list, hurt.
    /// </summary>
    private void ParsePBPainKillerObj(PBPainKiller obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Called only for entries of PBWarArena.info, so fieldName is always empty here.
    /// </summary>
    private void ParsePBWarArenaInfoObj(PBWarArenaInfo obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("id", obj.id, commandFunc);
        if (null != obj.name)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
	ExecuteValueType("job", obj.job, commandFunc);
	ExecuteValueType("kill", obj.kill, commandFunc);
	ExecuteValueType("die", obj.die, commandFunc);
	ExecuteValueType("camp", obj.camp, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Sends score, then two lists in order, each in its own code-4/code-3 bracket inside the
    /// object's bracket. With one reward and one info entry the calls are: 2 "WarArena", score, 4
    /// "reward", 2 "", key, value, 3 "", 3 "reward", 4 "info", 2 "", id, name, job, kill, die,
    /// camp, 3 "", 3 "info", 3 "WarArena".
    /// </summary>
    private void ParsePBWarArenaObj(PBWarArena obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("score", obj.score, commandFunc);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
        // The info list is independent of reward: either can be null and skipped without affecting
        // the other.
        if (null != obj.info)
        {
           commandFunc.Call((Int16)4, "info");
           for (int i = 0; i < obj.info.Count; ++i)
           {                    
                PBWarArenaInfo obj2 = obj.info[i];
                if (null != obj2)
                {
                   ParsePBWarArenaInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "info");
        }
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// One member's stats inside a guild-dungeon result. The layout is the team-member sequence up
    /// to lv, without isLeader, rewards, money or exp.
    /// </summary>
    private void ParsePBGuildDupItemObj(PBGuildDupItem obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        if (null != obj.name)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("behurt", obj.behurt, commandFunc);
	ExecuteValueType("cure", obj.cure, commandFunc);
	ExecuteValueType("score", obj.score, commandFunc);
	ExecuteValueType("id", obj.id, commandFunc);
	ExecuteValueType("job", obj.job, commandFunc);
	ExecuteValueType("lv", obj.lv, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Here the lists come before the scalars: member items, then reward pairs, then money, exp and
    /// is_last.
    /// </summary>
    private void ParsePBGuildDupObj(PBGuildDup obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        // Item entries use their own helper rather than the team-member one, so they never carry
        // rewards.
        if (null != obj.items)
        {
           commandFunc.Call((Int16)4, "items");
           for (int i = 0; i < obj.items.Count; ++i)
           {                    
                PBGuildDupItem obj2 = obj.items[i];
                if (null != obj2)
                {
                   ParsePBGuildDupItemObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "items");
        }
        if (null != obj.rewards)
        {
           commandFunc.Call((Int16)4, "rewards");
           for (int i = 0; i < obj.rewards.Count; ++i)
           {                    
                PBPair obj2 = obj.rewards[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "rewards");
        }
	ExecuteValueType("money", obj.money, commandFunc);
	ExecuteValueType("exp", obj.exp, commandFunc);
	ExecuteValueType("is_last", obj.is_last, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Same field order as PBWarArenaInfo: id, name if present, job, kill, die and camp.
    /// </summary>
    private void ParsePBGuildBattleInfoObj(PBGuildBattleInfo obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("id", obj.id, commandFunc);
        if (null != obj.name)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
	ExecuteValueType("job", obj.job, commandFunc);
	ExecuteValueType("kill", obj.kill, commandFunc);
	ExecuteValueType("die", obj.die, commandFunc);
	ExecuteValueType("camp", obj.camp, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Three lists in a row (reward, info, logos), then is_end as the only scalar.
    /// </summary>
    private void ParsePBGuildBattleResultObj(PBGuildBattleResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
        if (null != obj.info)
        {
           commandFunc.Call((Int16)4, "info");
           for (int i = 0; i < obj.info.Count; ++i)
           {                    
                PBGuildBattleInfo obj2 = obj.info[i];
                if (null != obj2)
                {
                   ParsePBGuildBattleInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "info");
        }
        // logos reuses the pair helper, so each logo entry arrives as a key/value object between
        // code-2/code-3 calls.
        if (null != obj.logos)
        {
           commandFunc.Call((Int16)4, "logos");
           for (int i = 0; i < obj.logos.Count; ++i)
           {                    
                PBPair obj2 = obj.logos[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "logos");
        }
	ExecuteValueType("is_end", obj.is_end, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Plain scalars only, with no references to skip, so all five calls are always made.
    /// </summary>
    private void ParsePBWorldBossResultObj(PBWorldBossResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("hurt", obj.hurt, commandFunc);
	ExecuteValueType("behurt", obj.behurt, commandFunc);
	ExecuteValueType("cure", obj.cure, commandFunc);
	ExecuteValueType("score", obj.score, commandFunc);
	ExecuteValueType("rank", obj.rank, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Used for both side lists of the guild-battle-king and war-king results, always with an empty
    /// name.
    /// </summary>
    private void ParsePBGuildBattleKingInfoObj(PBGuildBattleKingInfo obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        if (null != obj.name)
        {
            ExecuteValueType("name", obj.name, commandFunc);
        }
	ExecuteValueType("score", obj.score, commandFunc);
	ExecuteValueType("job", obj.job, commandFunc);
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Sends reward first, then the complete left side (logo, score, info list) before the right
    /// side.
    /// </summary>
    private void ParsePBGuildBattleKingResultObj(PBGuildBattleKingResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
	ExecuteValueType("leftLogo", obj.leftLogo, commandFunc);
	ExecuteValueType("leftScore", obj.leftScore, commandFunc);
        // Each side's info list is bracketed separately, so a null leftInfo leaves rightInfo
        // unaffected.
        if (null != obj.leftInfo)
        {
           commandFunc.Call((Int16)4, "leftInfo");
           for (int i = 0; i < obj.leftInfo.Count; ++i)
           {                    
                PBGuildBattleKingInfo obj2 = obj.leftInfo[i];
                if (null != obj2)
                {
                   ParsePBGuildBattleKingInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "leftInfo");
        }
	ExecuteValueType("rightLogo", obj.rightLogo, commandFunc);
	ExecuteValueType("rightScore", obj.rightScore, commandFunc);
        if (null != obj.rightInfo)
        {
           commandFunc.Call((Int16)4, "rightInfo");
           for (int i = 0; i < obj.rightInfo.Count; ++i)
           {                    
                PBGuildBattleKingInfo obj2 = obj.rightInfo[i];
                if (null != obj2)
                {
                   ParsePBGuildBattleKingInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "rightInfo");
        }
        commandFunc.Call((Int16)3, fieldName);
    }
    
    /// <summary>
    /// Differs from the guild-battle-king sequence: it has an extra leading score, no logos, and
    /// reward last. Merging the two emitters would therefore change the call sequence.
    /// </summary>
    private void ParsePBWarKingResultObj(PBWarKingResult obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((Int16)2, fieldName);
	ExecuteValueType("score", obj.score, commandFunc);
	ExecuteValueType("leftScore", obj.leftScore, commandFunc);
        if (null != obj.leftInfo)
        {
           commandFunc.Call((Int16)4, "leftInfo");
           for (int i = 0; i < obj.leftInfo.Count; ++i)
           {                    
                PBGuildBattleKingInfo obj2 = obj.leftInfo[i];
                if (null != obj2)
                {
                   ParsePBGuildBattleKingInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "leftInfo");
        }
	ExecuteValueType("rightScore", obj.rightScore, commandFunc);
        if (null != obj.rightInfo)
        {
           commandFunc.Call((Int16)4, "rightInfo");
           for (int i = 0; i < obj.rightInfo.Count; ++i)
           {                    
                PBGuildBattleKingInfo obj2 = obj.rightInfo[i];
                if (null != obj2)
                {
                   ParsePBGuildBattleKingInfoObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "rightInfo");
        }
        // reward comes after both side lists here, the reverse of the guild-battle-king order.
        if (null != obj.reward)
        {
           commandFunc.Call((Int16)4, "reward");
           for (int i = 0; i < obj.reward.Count; ++i)
           {                    
                PBPair obj2 = obj.reward[i];
                if (null != obj2)
                {
                   ParsePBPairObj(obj2, string.Empty, commandFunc);
                }
           }
           commandFunc.Call((Int16)3, "reward");
        }
        commandFunc.Call((Int16)3, fieldName);
    }

}
