/*
 * Keeps a flying spirit one unit behind and one unit above its owner, facing the same way. It
 * measures full 3D distance and snaps to the spot only beyond 10. Otherwise it moves itself, using
 * a linear interpolation from its current position whose duration is the distance divided by the
 * owner's speed. UpdateMove then advances that interpolation by one fixed step per update. Run and
 * Stand follow the interpolation flag, with switches rate-limited.
 */
using PBMessage;
using UnityEngine;

/// <summary>
/// 飞翔精灵的跟随状态
/// </summary>
public class FollowSpiritFollowState : IFSMState
{
	// 移动状态变量
	bool m_bMoveToDest = false;
	float m_totalTime = 0;
	float m_time = 0;
	Vector3 m_orgPos;
	Vector3 m_destPos;
	/// <summary>
	/// realtimeSinceStartup of the last animation switch, used to space out Run and Stand changes.
	/// </summary>
	private float m_lastChangeAnmTime;

	float m_followZ = -1f;
	float m_followY = 1f;
	float MinFollowMoveDist = 0.1f;
	float MaxFollowMoveDist = 10f;

	public FollowSpiritFollowState(Fight.Core.Entity owner)
		: base(AI_STATE.FOLLOW_SPRIT_FOLLOW, owner)
	{
	}
	
	public override void OnEnterState ()
	{
		base.OnEnterState ();
		//转身
		ur.transform.forward = ur.owner.transform.forward;
		
		//瞬间传送到身后
		Vector3 pos = ur.owner.Position + ur.owner.transform.forward * m_followZ + m_followY * Vector3.up;
		ur.SetPosition (pos, ChangePositionType.None, false, IgnoreRigidColliderType.All);
	}
	
	public override void OnUpdate ()
	{
		base.OnUpdate ();
		
		if (ur == null)
			return;

		if (ur.owner == null){
			return;
		}
		
		// 方向要与自己对应一致
		ur.transform.forward = ur.owner.transform.forward;
		
		// 瞬间传送到身后
		Vector3 dest = ur.owner.Position + ur.owner.transform.forward * m_followZ + m_followY * Vector3.up;
		// Full 3D distance is used here, so the height gap to the raised spot counts too.
		float dist = Vector3.Distance(dest, ur.Position); // 距离目标
		// 相距太远，直接传到主人身边
		if (dist > MaxFollowMoveDist) {
			ur.SetPosition(dest, ChangePositionType.None, false, IgnoreRigidColliderType.UnrealRigidColliderSenior);
		} else {
			// 移动
			MoveToTargetPoint(ur.Position, dest, dist);
		}

		// 更新移动状态
		UpdateMove ();
		
		// 动作状态
		if (ur.AnimationCom == null)
			return;
		
		// The animation follows m_bMoveToDest rather than IsMoving. Switching to Run needs 0.5
		// seconds since the last switch, and switching to Stand needs 0.2 seconds.
		if (m_bMoveToDest)
		{
			// 播放跑步动作
			if(ur.AnimationCom.GetState() != Fight.Core.RoleAnimationState.Run && 
			   Time.realtimeSinceStartup - m_lastChangeAnmTime > 0.5f){
				m_lastChangeAnmTime = Time.realtimeSinceStartup;
				ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Run);
			}
			
		}
		else
		{
			// 播放待机动作
			if (ur.AnimationCom.GetState() != Fight.Core.RoleAnimationState.Stand && 
			    Time.realtimeSinceStartup - m_lastChangeAnmTime > 0.2f){
				m_lastChangeAnmTime = Time.realtimeSinceStartup;
				ur.ChangeAnimationState(Fight.Core.RoleAnimationState.Stand);
			}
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
		// Only an exact zero distance is skipped. Because this runs on every update, any nonzero
		// gap restarts the interpolation from the current position.
		if (dist == 0f) {
			return;
		}
		
		// 获取两点间移动的时间
		m_totalTime = dist / ur.owner.GetSpeed ();
		m_time = 0;

		// 改变状态表现
		m_bMoveToDest = true;
		m_orgPos = org;
		m_destPos = dest;

	}
	
	/// <summary>
	/// 更新当前的移动状态
	/// </summary>
	private void UpdateMove()
	{
		if (!m_bMoveToDest)
			return;
		
		m_time += Time.fixedDeltaTime;
		
		// Clamp01 keeps the rate within 0..1, so a last step that overshoots the duration lands
		// exactly on the destination.
		float rate = Mathf.Clamp01(m_time / m_totalTime);
		
		ur.SetPosition(Vector3.Lerp(m_orgPos, m_destPos, rate), ChangePositionType.None, false, IgnoreRigidColliderType.UnrealRigidColliderSenior);
			
		// Clearing the flag once the duration is reached makes the animation block pick Stand on
		// the same update.
		if (m_time >= m_totalTime)
		{
			m_bMoveToDest = false;
			m_time = m_totalTime = 0;
		}
	}
}
