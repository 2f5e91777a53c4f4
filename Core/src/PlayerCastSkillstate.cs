/*
 * Casts the skill whose id SetTarget receives as a boxed int, and ends the state from the skill's
 * completion callback.
 */
using Fight.Core;

public class PlayerCastSkillstate : IFSMState
{
    public PlayerCastSkillstate(Entity owner)
        : base(AI_STATE.PLAYER_CAST_SKILL, owner)
    {
    }

    public void SetTarget(object param)
    {
        ur.PlaySkill((int)param, null,
          (Entity i, SkillData sk) =>
          {
              StateEnd = true;
          });
    }
}
