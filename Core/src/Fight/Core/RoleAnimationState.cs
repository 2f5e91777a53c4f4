/*
 * Animation states with Invalid = -1, so None is 0 and later states count upward from 1.
 */
namespace Fight.Core
{
    public enum RoleAnimationState
    {
        Invalid = -1,
        None,
        Idle,
        Stand,
        UIStand,
        Walk,
        Run,
        Show,
        BeHit,
        HitBack,
        BlowFly,
        KnockDown,
        Stun,
        Death_Normal,
        Death_KnockDown,
        SkillClip,
        TransClip,
        UserClip,
    }
}
