/*
 * Keeps a living team robot near its owner: beyond 5 units it moves to within 2, so at 6 units it
 * moves and at 4 it stays.
 */
using UnityEngine;
using Fight.Core;


public class TeamRobotFollowState : IFSMState
{
    float FollowDistance = 2f;
    float MaxFollowMoveDist = 5f;

    public TeamRobotFollowState(Fight.Core.Entity owner) 
        : base(AI_STATE.TEAM_ROBOT_FOLLOW, owner)
    {

    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (null == ur) return;

        if (ur.IsDead()) return;

        float dist = Vector3.Distance(ur.owner.Position, ur.Position);
        
        if (dist > MaxFollowMoveDist)
        {
            ur.NearTo(ur.owner, FollowDistance, null, null);
        }
    }
}
