/// <summary>
/// Holds one member, ElectricSkill, with the default value 0.
/// </summary>
public enum SkillTypeEnum
{
    ElectricSkill,
}
