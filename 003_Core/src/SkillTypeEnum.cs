public enum SkillTypeEnum
{
    ElectricSkill,
}
