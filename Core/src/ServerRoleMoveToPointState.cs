/*
 * A server-driven move state. On each update, while the entity is alive and not already moving, it
 * issues MoveTo toward m_point. The state ends only when the move reports REACH and the entity's x
 * and z match the point. Refreshing reopens the state, and leaving applies the stored Y rotation
 * and zeroes the point.
 */
using UnityEngine;

public class ServerRoleMoveToPointState : ServerRoleState
{
    /// <summary>
    /// 转向
    /// </summary>
    float m_yRotation = 0;

    /// <summary>
    /// 移动点
    /// </summary>
    Vector3 m_point = Vector3.zero;

    public ServerRoleMoveToPointState(Fight.Core.Entity owner)
        : base(AI_STATE.SERVER_ROLE_MOVE_TO_POINT, owner)
    {

    }

    /// <summary>
    /// Values count as equal only when they differ by at most float.Epsilon.
    /// </summary>
    private bool Equal(float a, float b)
    {
        return Mathf.Abs(a - b) <= float.Epsilon;
    }

    public override void OnEnterState()
    {
        base.OnEnterState();
    }

    /// <summary>
    /// 再次播放单位的移动状态
    /// </summary>
    public override void OnRefreshState()
    {
        base.OnRefreshState();

        StateEnd = false;
    }

    public override void OnUpdate()
    {
        // Death ends the state before the base update or any new move is issued.
        if (ur.IsDead())
        {
            StateEnd = true;
           return;
        }

        base.OnUpdate();

        if (!ur.IsMoving)
        {
            // m_point is also passed as the callback parameter. Only x and z are compared, so
            // height is ignored, and the rotation is set once the point is reached.
            ur.MoveTo(m_point, (en, ret, param) =>
                {
                    Vector3 tPoint = (Vector3)param;

                    if (ret == MoveResult.REACH)
                    {
                        if (Equal(tPoint.x, ur.Position.x))
                        {
                            if (Equal(tPoint.z, ur.Position.z))
                            {
                                StateEnd = true;
                                ur.SetRotation(m_yRotation);
                            }
                        }
                    }
                    else 
                    { 
                    }
                }, m_point, false);
        }
    }

    public override void SetTarget(PBMessage.PBAI_Action act)
    {
        if (act.actionType != 9)    // _TACTION_TYPE_TANGIBLE_MOVE_TO_POINT
            return;
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        ur.SetRotation(m_yRotation);
        m_point = Vector3.zero;
    }
}
