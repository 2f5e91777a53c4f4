/*
 * Chooses a monster's animation: dead, then stunned, then moving, then at rest. A moving monster
 * walks when it is idle and not client-controlled and runs otherwise; one at rest plays Idle with
 * an empty hatred list and Stand otherwise.
 */
using Fight.Core;

public class MonsterAnimationComponent : AnimationComponent
{
    private Monster m_monster;

    // -------------------------------------------------------------------
    public MonsterAnimationComponent(Entity owner) : base (owner)
    {
        // Null when the owner is not a Monster.
        m_monster = owner as Monster;
    }

    // -------------------------------------------------------------------
    protected override RoleAnimationState GetNextState()
    {
        if (m_owner.IsDead())
            return RoleAnimationState.Death_Normal;

         if (m_owner.BuffCom.GetIsStunModifier())
            return RoleAnimationState.Stun;

        if (m_owner.IsMoving)
        {
            if(m_monster.IsIdle && !m_monster.IsClientControl())
                return RoleAnimationState.Walk;
            return RoleAnimationState.Run;
        }
        

        if (m_owner.hatredList.Empty)
            return RoleAnimationState.Idle;
        return RoleAnimationState.Stand;
    }
}
