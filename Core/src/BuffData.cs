using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Buff数据
/// </summary>
public class BuffData
{
    /// <summary>
    /// Runtime state set per instance, unlike the config fields below.
    /// </summary>
    public int level;

    /// <summary>
    /// Remaining duration, in the same time units as baseDuration.
    /// </summary>
    public float leftTime;

    /// <summary>
    /// Time the buff was applied, used to measure elapsed duration.
    /// </summary>
    public float startTime;

	/// <summary>
	/// 模型ID
	/// </summary>
	public int modelId;

    /// <summary>
    /// buff大类  （家族）
    /// </summary>
    public int family;

    /// <summary>
    /// buff类型
    /// </summary>
	public BuffType type;

    /// <summary>
    /// 影响半径
    /// </summary>
    public float radius;

    /// <summary>
    /// 目标类型
    /// </summary>
    public BuffTargetType targetType;

    /// <summary>
    /// 目标检索
    /// </summary>
    public BuffTargetCheck targetCheck;

    /// <summary>
    /// 目标条件
    /// </summary>
    public BuffTargetCondition targetCondition;

    /// <summary>
    /// 目标数量
    /// </summary>
    public int targetNum;

    /// 触发几率
    public float triggerRate;

    /// <summary>
    /// 最大叠加数量
    /// </summary>
    public float maxNum;

    /// <summary>
    /// 基础持续时间
    /// </summary>
    public float baseDuration;

    /// <summary>
    /// 增长持续时间
    /// </summary>
    public float growDuration;

    /// <summary>
    /// 检查间隔时间
    /// </summary>
    public float checkDuration;

    /// <summary>
    /// 触发基础数量值
    /// </summary>
    public float triggerBaseNum;

    /// <summary>
    /// 触发增长数值
    /// </summary>
    public float triggerGrowNum;
    /// <summary>
    /// 最大生效等级
    /// </summary>
    public float maxActiveLevels;

    /// <summary>
    /// 排序
    /// </summary>
    public int sort;

	/// <summary>
	/// Buff动作
	/// </summary>
	public BuffActionData[] actionData;

    //触发类型
    public BuffTriggerType triggerType;

    /// <summary>
    /// Buff开始特效
    /// </summary>
    public BuffEffectVo effectStart;

    /// <summary>
	/// Buff过程特效
	/// </summary>
	public BuffEffectVo effectCirculation;

    /// <summary>
	/// Buff结束特效
	/// </summary>
	public BuffEffectVo effectEnd;

    //技能触发id
    public List<int> triggerSkillIdList;

    /// <summary>
    /// Config read as-is; its format is defined by whoever consumes it.
    /// </summary>
    public string switchSkillSet;
}
