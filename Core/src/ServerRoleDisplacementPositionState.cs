/*
 * A server-driven displacement state holding a facing angle and a point. Refreshing clears
 * StateEnd so the state runs again. Leaving applies the stored Y rotation and zeroes the point.
 */
using UnityEngine;

public class ServerRoleDisplacementPositionState : ServerRoleState
{
    /// <summary>
    /// 转向
    /// </summary>
	float m_yRotation = 0;

    /// <summary>
    /// 位移点
    /// </summary>
    Vector3 m_point = Vector3.zero;

    public ServerRoleDisplacementPositionState(Fight.Core.Entity owner)
        : base(AI_STATE.SERVER_ROLE_DISPLACEMENT_POSITION, owner)
    {
    }

    private bool Equal(float a, float b)
    {
        return Mathf.Abs(a - b) <= float.Epsilon;
    }

    public override void OnEnterState()
    {
        base.OnEnterState();
    }

    /// <summary>
    /// 再次播放单位的位移状态
    /// </summary>
    public override void OnRefreshState()
    {
        base.OnRefreshState();

        StateEnd = false;
    }
    
    public override void SetTarget(PBMessage.PBAI_Action act)
    {
    }

    public override void OnLeaveState()
    {
        base.OnLeaveState();

        // The rotation is applied on leave, so the entity faces m_yRotation whichever way the
        // state exits.
        ur.SetRotation(m_yRotation);
        m_point = Vector3.zero;
    }
}
