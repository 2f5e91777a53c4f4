/*
 * Chooses a player's animation like the base order, but uses the owner's IsStun and sometimes
 * offers a Show clip while standing.
 */
using UnityEngine;
using Fight.Core;

public class PlayerAnimationComponent : AnimationComponent
{
    private float lastShowTime = Time.realtimeSinceStartup;
    public PlayerAnimationComponent(Entity owner)
        : base(owner)
    {

    }

    protected override RoleAnimationState GetNextState()
    {
        if (m_owner.IsDead())
            return RoleAnimationState.Death_Normal;

        if (m_owner.IsStun)
            return RoleAnimationState.Stun;

        if (m_owner.IsMoving)
            return RoleAnimationState.Run;

        // Show is considered only after 10 s have passed since the last Show check, since the last
        // clip start other than Stand and since the last time attacked. Each such check resets
        // lastShowTime, and Random.Range(0,100) < 30 gives a 30 in 100 chance.
        if (Time.realtimeSinceStartup - lastShowTime > 10.0f && Time.realtimeSinceStartup - lastPlayStandTime > 10.0f && Time.realtimeSinceStartup - m_owner.m_lastAttackedTime > 10.0f)
        {
            lastShowTime = Time.realtimeSinceStartup;
            if (Random.Range(0,100) < 30)
            {
                return RoleAnimationState.Show;
            }
        }
        return RoleAnimationState.Stand;
    }
}
