/*
 * Plain data for one skill: targeting range, aim adjust and dash flags, damage arrays, cooldown,
 * trigger buffs and its event list, read by SkillManager when casting.
 */
using System.Collections.Generic;
public class SkillData {
	public SkillType skillType = SkillType.EXTRA;
	public SkillSort skillSort;
	public float range;
	public int adjust;
	public int dash;
	//攻击系数
	public float attackRate = 1f;
	public int connectSkillId;
	public int id;
	public int level;
	/// <summary>
	/// SkillManager computes the cooldown as cdTime + cdGrowTime * (level - 1), so the defaults 2
	/// and 2 give 6 seconds at level 3.
	/// </summary>
	public float cdTime = 2f;
	public float cdGrowTime = 2f;
	public DamageCalcType[] damage_type = new DamageCalcType[0];
	public float[] damage_ratio = new float[0];
	public float[] damage_ratio_grow = new float[0];
	public List<BaseEvent> events;
	public bool hasAnimationEvent;

	public List<BuffData> triggerBuffList = new List<BuffData>();
	public BuffTriggerType triggerType;
	public float triggerRate;

	public int move_stop = true ? 1 : 0;
}
