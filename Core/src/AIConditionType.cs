/// <summary>
/// Tests a chain must pass; TargetConditionTest checks each against unit or target.
/// </summary>
public enum AIConditionType
{
    Death,
    HpPercentSmaller,
    HpPercentBigger,
    TargetHpPercentSmaller,
    TargetHpPercentBigger,
    WithBuff,
    WithoutBuff,
    SkillCD,
    SkillCdCountLess,
    SkillCdCountBigger,
}
