/*
 * Keeps the owner within attack range of a target that is identified by entity id. Every 0.2
 * seconds, if the owner is idle and allowed to move, it looks the target up again. When the target
 * is out of range, the owner is walked toward it. Reaching the target turns the owner to face it
 * and ends the behavior.
 */
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class AIBehaviorFollowTarget : IBehavior
{
	private float m_lastCheckPositionTime;

	public long m_target;

	public AIBehaviorFollowTarget() : base(AIBehaviorType.FollowTarget)
	{
	}

	public override bool Reset(Entity owner, int ai, params object[] pas)
	{
		base.Reset(owner, ai, pas);
		// pas[0] must be a boxed long entity id. It is resolved through EntityManager on each
		// check, so a despawned target simply stops triggering moves.
		this.m_target = (long)pas[0];
		return true;
	}

	public void Stop()
	{
		// StateEnd is only set here if a move was actually in progress.
		if (this.m_owner.IsMoving)
		{
			this.m_owner.StopMove();
			base.StateEnd = true;
		}
	}

	public override void OnUpdate()
	{
		if (base.StateEnd)
		{
			return;
		}
		base.OnUpdate();
		if (!this.m_owner.CanMove)
		{
			return;
		}
		if (Time.realtimeSinceStartup - this.m_lastCheckPositionTime >= 0.2f)
		{
			this.m_lastCheckPositionTime = Time.realtimeSinceStartup;
			if (!this.m_owner.IsMoving)
			{
				Entity entity = ISingleton<EntityManager>.Instance.GetEntity(this.m_target);
				// The gap is measured on the XZ plane, minus the target's body radius. For
				// example, a distance of 5, a radius of 1 and an attack radius of 3 give a gap of
				// 4, which is greater than 3, so the owner moves.
				if (this.m_owner.AcceptMoveOpt && entity != null && Vector3DistExt.DistanceXZ(this.m_owner.Position, entity.Position) - entity.BodyRadius > this.m_owner.GetItemVo().aiItem.attackRadius)
				{
					this.m_owner.NearTo(entity, this.m_owner.GetItemVo().aiItem.attackRadius, delegate(Entity en, MoveResult ret, object param)
					{
						if (ret == MoveResult.REACH)
						{
							this.m_owner.LookAt(entity);
							base.StateEnd = true;
						}
					}, null);
				}
			}
		}
	}
}
