/*
 * Keeps a secondary body one unit behind its owner, facing the same way. Entry snaps the body
 * straight to that spot. Each update recomputes the spot and snaps again if the body is more than
 * 50 away on XZ. Otherwise it requests a walk there, at most once every 0.1 seconds and only when
 * at least 0.1 away. The animation switches between Run and Stand according to the entity's
 * IsMoving flag.
 */
using UnityEngine;

/// <summary>
/// 副身对主身的跟随状态
/// </summary>
public class FollowModelFollowState : IFSMState
{
	// 移动状态变量
	bool m_bMoveToDest = false;
	float m_totalTime = 0;
	float m_time = 0;
	Vector3 m_orgPos;
	Vector3 m_destPos;
	/// <summary>
	/// Time.time of the last MoveTo request, used to limit how often walks are requested.
	/// </summary>
	float m_lastMoveTime;

    /// <summary>
    /// The offset is applied along the owner's forward vector, so -1 places the spot behind. An
    /// owner at (0,0,0) facing +Z gives (0,0,-1).
    /// </summary>
    float m_followZ = -1f;
	/// <summary>
	/// Both thresholds are compared against XZ distance: below the minimum nothing happens, and
	/// above the maximum the body snaps instead of walking.
	/// </summary>
	float MinFollowMoveDist = 0.1f;
	float MaxFollowMoveDist = 50f;

    public FollowModelFollowState(Fight.Core.Entity owner)
            : base(AI_STATE.FOLLOW_MODEL_FOLLOW, owner)
	{
	}

	public override void OnEnterState ()
	{
		base.OnEnterState ();
		//转身
		ur.transform.forward = ur.owner.transform.forward;
		
		//瞬间传送到身后
		Vector3 pos = ur.owner.Position + ur.owner.transform.forward * m_followZ;
		ur.SetPosition (pos, ChangePositionType.None, true, IgnoreRigidColliderType.All);
	}

	public override void OnUpdate ()
	{
		base.OnUpdate ();

		if (ur == null)
			return;
		
		// 方向要与自己对应一致
		ur.transform.forward = ur.owner.transform.forward;
		
		// 瞬间传送到身后
		Vector3 dest = ur.owner.Position + ur.owner.transform.forward * m_followZ;
		float dist = Vector3DistExt.DistanceXZ(dest, ur.Position); // 距离目标
		// 相距太远，直接传到主人身边
		if (dist > MaxFollowMoveDist) {
			ur.SetPosition(dest, ChangePositionType.None, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
		} else {
			// 移动
			MoveToTargetPoint(ur.Position, dest, dist);
		}
		
		// 动作状态
		if (ur.AnimationCom == null)
			return;
		
		// The animation choice reads the entity's own IsMoving flag, not the move fields of this
		// class.
		if (ur.IsMoving)
		{
			// 播放跑步动作
			if(ur.AnimationCom.GetState() != Fight.Core.RoleAnimationState.Run)
				ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Run);
		}
		else
		{
			// 播放待机动作
			if (ur.AnimationCom.GetState() != Fight.Core.RoleAnimationState.Stand)
				ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
		}
	}

	/// <summary>
	/// 移动到一个玩家能飞到的目的点
	/// </summary>
	/// <param name="org">起始点</param>
	/// <param name="dest">目的点</param>
	/// <param name="dist">两点间距离</param>
	private void MoveToTargetPoint(Vector3 org, Vector3 dest, float dist)
    {
		// For example, a target 0.05 away is ignored, as is any call within 0.1 seconds of the
		// previous request.
		if (dist < MinFollowMoveDist || Time.time - m_lastMoveTime < 0.1f) {
			return;
		}
        m_lastMoveTime = Time.time;
        ur.MoveTo(dest, null, null, false);
    }
}
