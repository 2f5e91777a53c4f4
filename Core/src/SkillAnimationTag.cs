/// <summary>
/// Seven animation tags, from Invalid at 0 through SkillDone at 6.
/// </summary>
public enum SkillAnimationTag
{
    Invalid,
    AllAccept,
    Move,
    MoveCancelFromSkill,
    CancelFromSkill,
    CancelFromAll,
    SkillDone,
}
