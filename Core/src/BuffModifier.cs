/*
 * Collects what active buffs currently do to one unit, so other code can ask a single object
 * whether it may move, act, be selected and so on. Most states are dictionaries keyed by buff id
 * whose value counts how many times that buff has switched the state on. Each Add raises the
 * count, each Remove lowers it and drops the key at zero, and the getter looks only at whether any
 * key is left. Skill cooldown changes are stored per skill and per buff and summed on request, a
 * few numeric stats are running sums, and camera changes sit in a heap whose top entry is the one
 * applied.
 */
using System;
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;
using Assets.Scripts.Effect;

/// <summary>
/// Buff修改器
/// </summary>
public class BuffModifier
{
    /// <summary>
    /// Running totals changed by the Add/Remove pairs at the end of the class. Because these are
    /// public fields, code can also read or write them without going through those methods.
    /// </summary>
    public float resistControlActionRate = 0;

    public float moveSpeedAddRate = 0;

    /// <summary>
    /// Starts at 1 rather than 0, so added values are offsets from normal size. Adding 0.5 and then
    /// 0.2 gives 1.7, and removing the 0.5 again gives about 1.2, since float rounding may leave
    /// tiny remainders.
    /// </summary>
    public float scaleNum = 1;

    public float scaleDuration = 0;

    /// <summary>
    /// Maps skill id to a dictionary of buff id to a (percent, seconds) pair. Key 0 is a fallback
    /// bucket, read only for skills that have no entry of their own; see GetSkillCDModifier.
    /// </summary>
    private Dictionary<int, Dictionary<int, KeyValuePair<float, float>>> m_skillCDModifier = new Dictionary<int, Dictionary<int, KeyValuePair<float, float>>>();

    /// <summary>
    /// This and the following int dictionaries each map buff id to a reference count. A state holds
    /// while its dictionary is non-empty, no matter which buff put it there.
    /// </summary>
    private Dictionary<int, int> m_canMoveModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_canActionModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_IsOnlyNormalAttackModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_isStunModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_isFreezeModifier = new Dictionary<int, int>();

    /// <summary>
    /// Works like the counters, but the pair also keeps the entity most recently passed with that
    /// buff id, which GetIsInSneerStateModifier hands back.
    /// </summary>
    private Dictionary<int, KeyValuePair<int, Entity>> m_isInSneerStateModifier = new Dictionary<int, KeyValuePair<int, Entity>>(); 

    private Dictionary<int, int> m_isInvincibleModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_superArmorBasicModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_superArmorSeniorModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_IsSelectableModifier = new Dictionary<int, int>(); 

    private Dictionary<int, int> m_IsVisibleModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_breakSuperArmorBasicModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_breakSuperArmorSeniorModifier = new Dictionary<int, int>();

    private Dictionary<int, int> m_clearAllControlTypeBuffModifier = new Dictionary<int, int>(); 

    /// <summary>
    /// Camera changes ordered by ChangeCameraProEffectCompare, that is by Pro. Peek gives the entry
    /// that is applied to the camera.
    /// </summary>
    private MaxHeap<ChangeCameraProEffect> m_cameraEffects = new MaxHeap<ChangeCameraProEffect>(new ChangeCameraProEffectCompare());

    /// <summary>
    /// 增加技能冷却的Modifier
    /// </summary>
    /// <param name="modPercent">Mod percent.</param>
    /// <param name="modSecond">Mod second.</param>
    public void AddBuffSkillCDModifier(int skillId, int buffId, float modPercent, float modSecond)
    {
        // Entries are not counted. Adding again for the same skill and buff overwrites the earlier
        // pair, so a single Remove clears it.
        if (!m_skillCDModifier.ContainsKey(skillId))
        {
            m_skillCDModifier[skillId] = new Dictionary<int, KeyValuePair<float, float>>();
        }

        m_skillCDModifier[skillId][buffId] = new KeyValuePair<float, float>(modPercent, modSecond);
    }

    public void RemoveBuffSkillCDModifier(int skillId, int buffId)
    {
        // Unknown skill or buff ids are ignored. The inner dictionary for the skill is kept even
        // when it becomes empty, which matters for the fallback in GetSkillCDModifier.
        if (!m_skillCDModifier.ContainsKey(skillId))
        {
            return;
        }

        if (!m_skillCDModifier[skillId].ContainsKey(buffId))
        {
            return;
        }

        m_skillCDModifier[skillId].Remove(buffId);
    }

    public void GetSkillCDModifier(int skillId, out float modPercent, out float modSecond)
    {
        modPercent = 0;
        modSecond = 0;

        // Falls back to the bucket under key 0 only when the skill has no dictionary at all.
        // Example: key 0 holds (0.1, 1) and skill 101 has no entry, so the result is 0.1 and 1.
        // Once skill 101 has (0.2, 0), the result is 0.2 and 0, and key 0 is not added. A skill
        // entry that has been emptied but is still present yields 0 and 0.
        var id = m_skillCDModifier.ContainsKey(skillId) ? skillId : 0;
        if (m_skillCDModifier.ContainsKey(id))
        {
            var dict = m_skillCDModifier[id];
            // Percent and seconds are summed separately over every buff touching the skill.
            // Applying them to a cooldown is left to the caller.
            foreach (var item in dict.Values)
            {
                modPercent += item.Key;
                modSecond += item.Value;
            }
        }
    }

    /// <summary>
    /// Adding the same buff id twice needs two matching removals before movement is allowed again.
    /// </summary>
    public void AddCanMoveModifier(int buffId)
    {
        if (!m_canMoveModifier.ContainsKey(buffId))
        {
            m_canMoveModifier[buffId] = 1;
        }
        else
        {
            m_canMoveModifier[buffId] += 1;
        }
    }

    public void RemoveCanMoveModifier(int buffId)
    {
        // Removing a buff that was never added does nothing, so unmatched removals cannot drive
        // counts negative.
        if (!m_canMoveModifier.ContainsKey(buffId))
        {
            return;
        }

        m_canMoveModifier[buffId] -= 1;
        if (m_canMoveModifier[buffId] == 0)
        {
            m_canMoveModifier.Remove(buffId);
        }
    }

    public bool GetCanMoveModifier()
    {
        // Inverted sense: true means no buff is blocking movement, i.e. the dictionary is empty.
        return m_canMoveModifier.Count <= 0;
    }

    public void AddCanActionModifier(int buffId)
    {
        if (!m_canActionModifier.ContainsKey(buffId))
        {
            m_canActionModifier[buffId] = 1;
        }
        else
        {
            m_canActionModifier[buffId] += 1;
        }
    }

    public void RemoveCanActionModifier(int buffId)
    {
        if (!m_canActionModifier.ContainsKey(buffId))
        {
            return;
        }

        m_canActionModifier[buffId] -= 1;
        if (m_canActionModifier[buffId] == 0)
        {
            m_canActionModifier.Remove(buffId);
        }
    }

    public bool GetCanActionModifier()
    {
        // True when no buff blocks actions. As with movement, one remaining entry is enough to
        // block.
        return m_canActionModifier.Count <= 0;
    }

    public void AddIsOnlyNormalAttackModifier(int buffId)
    {
        if (!m_IsOnlyNormalAttackModifier.ContainsKey(buffId))
        {
		    m_IsOnlyNormalAttackModifier[buffId] = 1;
	    }
	    else
	    {
		    m_IsOnlyNormalAttackModifier[buffId] += 1;
	    }
    }

    public void RemoveIsOnlyNormalAttackModifier(int buffId)
    {
        if (!m_IsOnlyNormalAttackModifier.ContainsKey( buffId ))
	    {
		    return;
	    }

	    m_IsOnlyNormalAttackModifier[buffId] -= 1;
	    if (m_IsOnlyNormalAttackModifier[buffId] == 0)
	    {
		    m_IsOnlyNormalAttackModifier.Remove( buffId );
	    }
    }

    public bool GetIsOnlyNormalAttackModifier()
    {
        // Unlike the movement and action getters, this and the later flag getters read true while
        // at least one buff holds them.
        return m_IsOnlyNormalAttackModifier.Count > 0;
    }

    public void AddIsStunModifier( int buffId)
    {
	    if (!m_isStunModifier.ContainsKey(buffId))
	    {
		    m_isStunModifier[buffId] = 1;
	    }
	    else
	    {
		    m_isStunModifier[buffId] += 1;
	    }
    }

    public void RemoveIsStunModifier(int buffId)
    {
        if (!m_isStunModifier.ContainsKey( buffId ))
	    {
		    return;
	    }

	    m_isStunModifier[buffId] -= 1;
	    if (m_isStunModifier[buffId] == 0)
	    {
		    m_isStunModifier.Remove( buffId );
	    }
    }

    public bool GetIsStunModifier()
    {
        return m_isStunModifier.Count > 0;
    }

    public void AddIsFreezeModifier( int buffId)
    {
        if(!m_isFreezeModifier.ContainsKey(buffId))
	    {
		    m_isFreezeModifier[buffId] = 1;
	    }
	    else
	    {
		    m_isFreezeModifier[buffId] += 1;
	    }
    }

    public void RemoveIsFreezeModifier( int buffId )
    {
        if (!m_isFreezeModifier.ContainsKey( buffId ))
	    {
		    return;
	    }

	    m_isFreezeModifier[buffId] -= 1;
	    if (m_isFreezeModifier[buffId]== 0)
	    {
		    m_isFreezeModifier.Remove( buffId );
	    }
    }

    public bool GetIsFreezeModifier()
    {
        return m_isFreezeModifier.Count > 0;
    }

    public void AddIsInSneerStateModifier(int buffId, Entity source)
    {
        if (!m_isInSneerStateModifier.ContainsKey(buffId))
        {
            m_isInSneerStateModifier[buffId] = new KeyValuePair<int, Entity>(1, source);
        }
        else
        {
            // A repeated add with the same buff id also replaces the stored source with the newer
            // one.
            m_isInSneerStateModifier[buffId] = new KeyValuePair<int, Entity>(m_isInSneerStateModifier[buffId].Key + 1, source);
        }
    }

    public void RemoveIsInSneerStateModifier(int buffId)
    {
        if (!m_isInSneerStateModifier.ContainsKey(buffId))
        {
            return;
        }

        // The source is kept when the count drops. The pair is rebuilt because a KeyValuePair
        // cannot be changed in place.
        m_isInSneerStateModifier[buffId] = new KeyValuePair<int,Entity>(m_isInSneerStateModifier[buffId].Key - 1, m_isInSneerStateModifier[buffId].Value);
        if (m_isInSneerStateModifier[buffId].Key == 0)
        {
            m_isInSneerStateModifier.Remove(buffId);
        }
    }

    public bool GetIsInSneerStateModifier(out Entity source)
    {
        // Returns true whenever any buff holds the state, even if every stored source is null. The
        // source returned is then the first non-null one in the dictionary's enumeration order,
        // which is not an order the code controls.
        if (m_isInSneerStateModifier.Count > 0)
        {
            Entity ret = null;
            foreach (var item in m_isInSneerStateModifier)
            {
                ret = item.Value.Value;
                if (ret != null)
                {
                    break;
                }

            }
            source = ret;
            return true;
        }
        source = null;
        return false;
    }

    public void AddIsInvincibleModifier(int buffId)
    {
        if (!m_isInvincibleModifier.ContainsKey(buffId))
	    {
		    m_isInvincibleModifier[buffId] = 1;
	    }
	    else
	    {
		    m_isInvincibleModifier[buffId] += 1;
	    }
    }

    public void RemoveIsInvincibleModifier(int buffId)
    {
        if (!m_isInvincibleModifier.ContainsKey( buffId ))
	    {
		    return;
	    }

	    m_isInvincibleModifier[buffId] -= 1;
	    if (m_isInvincibleModifier[buffId] == 0)
	    {
		    m_isInvincibleModifier.Remove( buffId );
	    }
    }
   
    public bool GetIsInvincibleModifier()
    {
        return m_isInvincibleModifier.Count > 0;
    }

    public void AddSuperArmorBasicModifier(int buffId)
    {
	    if (!m_superArmorBasicModifier.ContainsKey(buffId))
	    {
		    m_superArmorBasicModifier[buffId] = 1;
	    }
	    else
	    {
		    m_superArmorBasicModifier[buffId] += 1;
	    }
    }

    public void RemoveSuperArmorBasicModifier(int buffId)
    {
        if (!m_superArmorBasicModifier.ContainsKey(buffId))
	    {
		    return;
	    }

	    m_superArmorBasicModifier[buffId] -= 1;
	    if (m_superArmorBasicModifier[buffId] == 0)
	    {	
		    m_superArmorBasicModifier.Remove( buffId );
	    }
    }

    public bool GetSuperArmorBasicModifier()
    {
        return m_superArmorBasicModifier.Count > 0;
    }

    public void AddSuperArmorSeniorModifier( int buffId )
    {
        if (!m_superArmorSeniorModifier.ContainsKey(buffId))
	    {
		    m_superArmorSeniorModifier[buffId] = 1;
	    }
	    else
	    {
		    m_superArmorSeniorModifier[buffId] += 1;
	    }
    }

    public void RemoveSuperArmorSeniorModifier( int buffId )
    {
        if (!m_superArmorSeniorModifier.ContainsKey(buffId))
	    {
		    return;
	    }

	    m_superArmorSeniorModifier[buffId] -= 1;
	    if (m_superArmorSeniorModifier[buffId] == 0)
	    {	
		    m_superArmorSeniorModifier.Remove( buffId );
	    }
    }

    public bool GetSuperArmorSeniorModifier()
    {
        return m_superArmorSeniorModifier.Count > 0;
    }

    public void AddIsSelectableModifier(int buffId)
    {
	    if(!m_IsSelectableModifier.ContainsKey(buffId))
	    {
		    m_IsSelectableModifier[buffId] = 1;
	    }
	    else
	    {
		    m_IsSelectableModifier[buffId] += 1;
	    }
    }

    public void RemoveIsSelectableModifier(int buffId)
    {
        if(!m_IsSelectableModifier.ContainsKey( buffId ))
	    {
		    return;
	    }

	    m_IsSelectableModifier[buffId] -= 1;

	    if (m_IsSelectableModifier[buffId] == 0)
	    {
		    m_IsSelectableModifier.Remove( buffId );
	    }
    }

    public bool GetIsSelectableModifier()
    {
        // Inverted like movement: true means selectable, and it turns false while any buff holds
        // an entry.
        return m_IsSelectableModifier.Count <= 0;
    }

    public void AddIsVisibleModifier(int buffId)
    {
	    if(!m_IsVisibleModifier.ContainsKey(buffId))
	    {
		    m_IsVisibleModifier[buffId] = 1;
	    }
	    else
	    {
		    m_IsVisibleModifier[buffId] += 1;
	    }
    }

    public void RemoveIsVisibleModifier(int buffId)
    {
        if(!m_IsVisibleModifier.ContainsKey(buffId))
	    {
		    return;
	    }

	    m_IsVisibleModifier[buffId] -= 1;
	    if (m_IsVisibleModifier[buffId] == 0)
	    {
		    m_IsVisibleModifier.Remove( buffId );
	    }
    }

    public bool GetIsVisibleModifier()
    {
        // Not inverted: true while at least one buff holds an entry, unlike
        // GetIsSelectableModifier.
        return m_IsVisibleModifier.Count > 0;
    }

    public void AddBreakSuperArmorBasicModifier(int buffId)
    {
	    if (!m_breakSuperArmorBasicModifier.ContainsKey(buffId))
	    {
		    m_breakSuperArmorBasicModifier[buffId] = 1;
	    }
	    else
	    {
		    m_breakSuperArmorBasicModifier[buffId] += 1;
	    }
    }

    public void RemoveBreakSuperArmorBasicModifier(int buffId)
    {
        if (!m_breakSuperArmorBasicModifier.ContainsKey(buffId))
	    {
		    return;
	    }

	    m_breakSuperArmorBasicModifier[buffId] -= 1;
	    if (m_breakSuperArmorBasicModifier[buffId] == 0)
	    {	
		    m_breakSuperArmorBasicModifier.Remove( buffId );
	    }
    }

    public bool GetBreakSuperArmorBasicModifier()
    {
        return m_breakSuperArmorBasicModifier.Count > 0;
    }

    public void AddBreakSuperArmorSeniorModifier( int buffId )
    {
        if (!m_breakSuperArmorSeniorModifier.ContainsKey(buffId))
	    {
		    m_breakSuperArmorSeniorModifier[buffId] = 1;
	    }
	    else
	    {
		    m_breakSuperArmorSeniorModifier[buffId] += 1;
	    }
    }

    public void RemoveBreakSuperArmorSeniorModifier( int buffId )
    {
        if (!m_breakSuperArmorSeniorModifier.ContainsKey(buffId))
	    {
		    return;
	    }

	    m_breakSuperArmorSeniorModifier[buffId] -= 1;
	    if (m_breakSuperArmorSeniorModifier[buffId] == 0)
	    {	
		    m_breakSuperArmorSeniorModifier.Remove( buffId );
	    }
    }

    public bool GetBreakSuperArmorSeniorModifier()
    {
        return m_breakSuperArmorSeniorModifier.Count > 0;
    }

    public void AddClearAllControlTypeBuffModifier(int buffId)
    {
        if (!m_clearAllControlTypeBuffModifier.ContainsKey(buffId))
        {
            m_clearAllControlTypeBuffModifier[buffId] = 1;
        }
        else
        {
            m_clearAllControlTypeBuffModifier[buffId] += 1;
        }
    }

    public void RemoveClearAllControlTypeBuffModifier(int buffId)
    {
        if (!m_clearAllControlTypeBuffModifier.ContainsKey(buffId))
        {
            return;
        }

        m_clearAllControlTypeBuffModifier[buffId] -= 1;
        if (m_clearAllControlTypeBuffModifier[buffId] == 0)
        {
            m_clearAllControlTypeBuffModifier.Remove(buffId);
        }
    }

    public bool GetClearAllControlTypeBuffModifier()
    {
        return m_clearAllControlTypeBuffModifier.Count > 0;
    }

    #region 操作相机
    //操作BUff
    public void AddBuffChangeCamera(int buffid, int pro, float high, float angle, float distance)
    {
        // Pushing and then applying Peek means the camera always shows the highest-Pro entry.
        // Adding a lower-Pro change re-applies the current top rather than the new one.
        ChangeCameraProEffect cameraEffect = new ChangeCameraProEffect(buffid, pro, high,angle,distance);
        m_cameraEffects.Push(cameraEffect);
        m_cameraEffects.Peek().DoEffect();
    }
    public void RemoveBuffChangeCamera(int buffid)
    {
        // Looks the entry up by buff id. If several entries share that id, which one is found
        // depends on the heap's Find.
        ChangeCameraProEffect cameraEffect = m_cameraEffects.Find(user => user != null && user.Buffid == buffid);
        m_cameraEffects.Remove(cameraEffect);
        // After removal the new top is applied. If Peek gives nothing, the removed effect's
        // UnDoEffect is called instead.
        if (m_cameraEffects.Peek() != null)
        {
            m_cameraEffects.Peek().DoEffect();
        }
        else
        {
            cameraEffect.UnDoEffect();
        }
         
    }
    private class ChangeCameraProEffectCompare : IComparer<ChangeCameraProEffect>
    {
        /// <summary>
        /// Compares only Pro: a higher Pro compares greater and an equal Pro returns 0, so ties
        /// have no defined order among themselves.
        /// </summary>
        public int Compare(ChangeCameraProEffect l, ChangeCameraProEffect r)
        {
            if (l.Pro > r.Pro)
            {
                return 1;
            }
            else if (l.Pro == r.Pro)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }
    }

    #endregion

    #region 抗控制效果强度等buff
    //抗控制
    public void AddresistControlActionRate(float parament)
    {
        // Plain sums with no per-buff bookkeeping. A Remove must pass the same value its Add did,
        // or the total drifts.
        resistControlActionRate += parament;
    }

    public void RemoveresistControlActionRate(float parament)
    {
        resistControlActionRate -= parament;
    }

    public float GetresistControlActionRate()
    {
        return resistControlActionRate;
    }

    //移动速度加成
    public void AddmoveSpeedAddRate(float parament)
    {
        moveSpeedAddRate += parament;
    }

    public void RemovemoveSpeedAddRate(float parament)
    {
        moveSpeedAddRate -= parament;
    }

    public float GetmoveSpeedAddRate()
    {
        return moveSpeedAddRate;
    }

    public void AddscaleNum(float parament)
    {
        scaleNum += parament;
    }

    public void RemovescaleNum(float parament)
    {
        scaleNum -= parament;
    }

    public float GetscaleNum()
    {
        return scaleNum;
    }
    //缩放时间
    public void AddscaleDuration(float parament)
    {
        // Follows the same running-sum rule as the other stats, starting from 0.
        scaleDuration += parament;
    }

    public void RemovescaleDuration(float parament)
    {
        scaleDuration -= parament;
    }

    public float GetscaleDuration()
    {
        return scaleDuration;
    }

    #endregion
}
