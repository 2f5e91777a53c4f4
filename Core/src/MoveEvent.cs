/*
 * Moves target entities along optional X, Y and Z curves by handing each one to its
 * DisplacementCom.StartLineMove. Targets whose move started are kept in curList, so Reset and Stop
 * can force their moves to finish. The event ends when any move reports done, or earlier when item
 * becomes controlled or its buffs forbid movement. Exceptions during start are caught and logged,
 * so a failed setup leaves the event running without moves.
 */
using UnityEngine;
using Fight.Core;
using System.Collections.Generic;
using System;

[EventTypeDeclare(SkillEventTypeDefine.MoveEvent)]
public class MoveEvent : RequiredTargetEvent
{
	/// <summary>
	/// Targets whose move was started; Reset and Stop call ForceDone on each of them.
	/// </summary>
	List<Entity> curList = new List<Entity>();

	public MoveEvent()
	{
	}

	public override void StartEvent(BaseEvent parent)
	{
		try
		{
			base.StartEvent(parent);
			curList.Clear();
			
			Vector3 offPosition = (Vector3)GetProperty("OffPosition");
			float duration = (float)GetProperty("Duration");
			float startAngle = (float)GetProperty("StartAngle");
			
			// Each axis is used only when its curve property is non-null; otherwise its distance
			// stays 0 and its curve null.
			object yCurveObject = GetProperty("Y_MoveCurve");
			float yDistance = 0.0f;
			AnimationCurve yCurve = null;
			if (yCurveObject != null)
			{
				yDistance = (float)GetProperty("Y_Distance");
				yCurve = (AnimationCurve)yCurveObject;
			}
			object xCurveObject = GetProperty("X_MoveCurve");
			float xDistance = 0.0f;
			AnimationCurve xCurve = null;
			if (xCurveObject != null)
			{
				xDistance = (float)GetProperty("X_Distance");
				xCurve = (AnimationCurve)xCurveObject;
			}
			object zCurveObject = GetProperty("Z_MoveCurve");
			float zDistance = 0.0f;
			AnimationCurve zCurve = null;
			if (zCurveObject != null)
			{
				zDistance = (float)GetProperty("Z_Distance");
				zCurve = (AnimationCurve)zCurveObject;
			}
			List<Entity> tempTargets = new List<Entity>();
			tempTargets.AddRange(targets);
			if (tempTargets.Count <= 0)
			{
                Debug.LogError("Move targets empty!");
            }
			IgnoreRigidColliderType ignoreColliderType = (IgnoreRigidColliderType)(int)GetProperty("IgnoreRigidColliderType");
            // 客户端移动暂时先以自己为移动主体
            Entity owner;
            // A departure entity moves targets on behalf of its owner, which is passed to
            // StartLineMove as the mover.
            if (item.GetItemType() == EntityType.DEPARTURE_SKILL)
            {
                owner = item.owner;
            }
            else
            {
                owner = item;
            }
			for (int i = 0; i < tempTargets.Count; i++)
			{
				if (tempTargets[i] != null)
				{
					// Forward is captured before the StartAngle turn, so the move follows the old
					// heading while only the facing changes.
					Vector3 forward = tempTargets[i].transform.rotation * Vector3.forward;
					tempTargets[i].transform.rotation *= Quaternion.Euler(0, startAngle, 0);
                    bool isRemote = targets[i].ItemType == EntityType.MAIN_ROLE || tempTargets[i].ItemType == EntityType.SERVER_ROLE || tempTargets[i].ItemType == EntityType.ROBOT;
					// item is skipped when it cannot move, after its facing has already been
					// turned.
					if (this.item == tempTargets[i] && !item.CanMove)
					{
						continue;
					}
                    // The target is passed back as MoveDone's state, so the finished entity can
                    // run its collision test.
                    tempTargets[i].DisplacementCom.StartLineMove(tempTargets[i], owner, m_skill.GetSkillData().id, forward, xDistance, xCurve, yDistance, yCurve, zDistance, zCurve, duration, MoveDone, tempTargets[i], isRemote, ignoreColliderType);
					curList.Add(tempTargets[i]);
				}
			}
		}
		catch (Exception except)
		{
			Debug.Log(except);
		}
	}
	public override void Reset()
	{
		base.Reset();
		if (curList.Count > 0)
		{
			for (int i = 0; i < curList.Count; i++)
			{
				if (curList[i] != null)
				{
					curList[i].DisplacementCom.ForceDone();
					Debug.Log("STOP-------------");
				}
			}
		}
		curList.Clear();
	}
	public override void Stop()
	{
		base.Stop();
		if (curList.Count > 0)
		{
			for (int i = 0; i < curList.Count; i++)
			{
				if (curList[i] != null)
				{
					curList[i].DisplacementCom.ForceDone();
					Debug.Log("STOP-------------");
				}
			}
		}
		curList.Clear();
	}
	public override void Update(float delta)
	{
		base.Update(delta);
		// Ends the event while item is controlled or movement is blocked by a buff; moves already
		// started are not forced done here.
		if (item.IsInControlState || !item.BuffCom.GetCanMoveModifier())
		{
			SetDone();
		}
	}
	
	/// <summary>
	/// Runs a collision test on the moved entity, then ends the event, so with several targets the
	/// first finished move ends it.
	/// </summary>
	void MoveDone(object ob)
	{
		Entity e = ob as Entity;
		
		if(null != e)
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
		// Defaults to moving item itself.
		DefineProperty("TargetType", typeof(EffectTargetType), EffectTargetType.Self);
		DefineProperty("Duration", typeof(float), (float)0);
		DefineProperty("OffPosition", typeof(Vector3), Vector3.zero);
		DefineProperty("StartAngle", typeof(float), (float)0);
		DefineProperty("Z_Distance", typeof(float), (float)0);
		DefineProperty("Z_MoveCurve", typeof(AnimationCurve), new AnimationCurve());
		DefineProperty("Y_Distance", typeof(float), (float)0);
		DefineProperty("Y_MoveCurve", typeof(AnimationCurve), new AnimationCurve());
		DefineProperty("X_Distance", typeof(float), (float)0);
		DefineProperty("X_MoveCurve", typeof(AnimationCurve), new AnimationCurve());
        DefineProperty("IgnoreRigidColliderType", typeof(IgnoreRigidColliderType), IgnoreRigidColliderType.None);
	}
}
