/// <summary>
/// Five skill sorts numbered 0 to 4, starting with Skill.
/// </summary>
public enum SkillSort
{
    Skill,
    NormalSkill,
    MainSkill,
    ActiveSkill,
    PassiveSkill,
}
