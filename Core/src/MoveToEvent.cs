/*
 * Reads UseTargetType to choose an entity target (the first of targets) or a fixed point (the
 * first of targetPoints), optionally turns the caster toward it, then starts one of four move
 * modes from the MoveToVo property on the caster's DisplacementCom. In every mode the caster is
 * both the moving entity and the owner, and MoveDone is registered as the callback with the caster
 * as its argument. The event then ends either right away, when the setup cannot be used, or when
 * the displacement reports completion through MoveDone.
 */
using Fight.Core;
using UnityEngine;

/// <summary>
/// Moves the caster toward the first target or the first target point, using the mode set in the
/// MoveTo property.
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.MoveToEvent)]
public class MoveToEvent : RequiredTargetEvent
{
	public MoveToEvent()
	{

	}
	
	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		UseTargetType useTargetType = (UseTargetType)(int)GetProperty("UseTargetType");
		bool rotateToTarget = (bool)GetProperty("RotateToTarget");
		if (useTargetType == UseTargetType.TargetTransform)
		{
			// With no targets the caster becomes its own target, so the branch below always has an
			// entry.
			if (targets.Count == 0)
				targets.Add(item);
			
			if (targets.Count > 0)
			{
				int index = 0;
				Entity target = targets[index];
				// The event ends without moving only when the caster is its own target and cannot
				// move. If the target is another entity, the move is started even when CanMove is
				// false.
				if (this.item == target && !item.CanMove)
				{
					SetDone();
					return;
				}
				if (rotateToTarget)
				{
					item.LookAt(target);
				}
				
				IgnoreRigidColliderType ignoreColliderType = (IgnoreRigidColliderType)(int)GetProperty("IgnoreRigidColliderType");
				MoveToVo move;
				move = GetProperty("MoveTo") as MoveToVo;
				
				if (move.type == MoveToType.PositionMove)
				{
                    // The target position is read once here, so the move aims at where the target
                    // stood when the event started.
                    item.DisplacementCom.StartPositionMove(item, item, m_skill.GetSkillData().id, target.Position, move.positionMove_Duration, move.positionMove_DirecitonCurve, move.positionMove_OffPosition, move.positionMove_YDistance, move.positionMove_YCurve, MoveDone, item, ignoreColliderType);
				}
				else if (move.type == MoveToType.FollowTarget)
				{
                    // This mode is given the target entity itself rather than a position, along
                    // with the follow speed, turn speed and duration from MoveToVo.
                    item.DisplacementCom.StartFollowMove(item, item, m_skill.GetSkillData().id, target, move.followTarget_FollowY, move.followTarget_AngleSpeed, move.followTarget_Speed, move.followTarget_Duration, move.followTarget_OffPosition, MoveDone, item, ignoreColliderType);
				}
				else if (move.type == MoveToType.DirectionMove)
				{
					// The direction is not normalized. Its length is the distance to the target.
					Vector3 dir = target.Position - item.Position;
                    item.DisplacementCom.StartDirectionMove(item, item, m_skill.GetSkillData().id, dir, move.directionMove_Speed, move.directionMove_Duration, move.directionMove_OffPosition, MoveDone, item, ignoreColliderType);
				}
				else if (move.type == MoveToType.RandomMove)
				{
					// RandomMove ignores the chosen target and moves to the parent
					// RandomPointEvent's point, reusing the positionMove settings from MoveToVo.
					if (Parent is RandomPointEvent)
					{
						RandomPointEvent sepcTypeParent = Parent as RandomPointEvent;
						item.DisplacementCom.StartPositionMove(item, item, m_skill.GetSkillData().id, sepcTypeParent.GetPoint(), move.positionMove_Duration, move.positionMove_DirecitonCurve, move.positionMove_OffPosition, move.positionMove_YDistance, move.positionMove_YCurve, MoveDone, item, ignoreColliderType);
					}
					else
					{
						Debug.LogError("This option is only supported 'Random Point Event'!!!");
						SetDone();
					}
				}
			}
			else
			{
				SetDone();
			}
		}
		else//use point
		{
			// Point mode needs at least one point and uses only the first one.
			if (targetPoints.Count == 0)
			{
				SetDone();
				return;
			}
			Vector3 target = targetPoints[0];
			// In point mode any caster that cannot move ends the event, because no entity target
			// exists to make the self-target exception in the other branch.
			if (!item.CanMove)
			{
				SetDone();
				return;
			}
			if (rotateToTarget)
			{
				item.LookAt(target);
			}
			
			IgnoreRigidColliderType ignoreColliderType = (IgnoreRigidColliderType)(int)GetProperty("IgnoreRigidColliderType");
			MoveToVo move;
			move = GetProperty("MoveTo") as MoveToVo;
			
			if (move.type == MoveToType.PositionMove)
			{
                item.DisplacementCom.StartPositionMove(item, item, m_skill.GetSkillData().id, target, move.positionMove_Duration, move.positionMove_DirecitonCurve, move.positionMove_OffPosition, move.positionMove_YDistance, move.positionMove_YCurve, MoveDone, item, ignoreColliderType);
			}
			else if (move.type == MoveToType.FollowTarget)
			{
				// Following needs an entity, so a fixed point cannot be followed.
				Debug.LogError("UseTargetPoint is not support MoveToType.FollowTarget!");
				SetDone();
			}
			else if (move.type == MoveToType.DirectionMove)
			{
				// For example, a caster at (0,0,0) and a point at (3,0,4) give a direction whose
				// length is 5.
				Vector3 dir = target - item.Position;
                item.DisplacementCom.StartDirectionMove(item, item, m_skill.GetSkillData().id, dir, move.directionMove_Speed, move.directionMove_Duration, move.directionMove_OffPosition, MoveDone, item, ignoreColliderType);
			}
			else if (move.type == MoveToType.RandomMove)
			{
				if (Parent is RandomPointEvent)
				{
					RandomPointEvent sepcTypeParent = Parent as RandomPointEvent;
                    item.DisplacementCom.StartPositionMove(item, item, m_skill.GetSkillData().id,  sepcTypeParent.GetPoint(), move.positionMove_Duration, move.positionMove_DirecitonCurve, move.positionMove_OffPosition, move.positionMove_YDistance, move.positionMove_YCurve, MoveDone, item, ignoreColliderType);
				}
				else
				{
					Debug.LogError("This option is only supported 'Random Point Event'!!!");
					SetDone();
				}
			}
		}
	}
	
	/// <summary>
	/// Every start call in this class passes the caster as the callback argument, so the collision
	/// test runs on the caster at its final spot before the event completes.
	/// </summary>
	void MoveDone(object ob)
    {
        Entity e = ob as Entity;

        if (null != e)
        {
            e.CollisionTest();
        }
        SetDone();
    }
	
	protected override void InitParams()
	{
		base.InitParams();
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		// By default the target is an entity, and the caster does not turn toward it.
		DefineProperty("MoveTo", typeof(MoveToVo), new MoveToVo());
		DefineProperty("IgnoreRigidColliderType", typeof(IgnoreRigidColliderType), IgnoreRigidColliderType.None);
		DefineProperty("UseTargetType", typeof(UseTargetType), UseTargetType.TargetTransform);
		DefineProperty("RotateToTarget", typeof(bool), false);
	}
}
