/*
 * Applies one skill hit from a source entity to each of its targets. For each live, visible target
 * it registers the attack on both sides and, unless the target is invincible, picks a reaction
 * animation (BeHit, HitBack, BlowFly or KnockDown) from the DamageType property, the target's
 * current animation state and super-armor buffs. It may then turn the target and push it along a
 * line. Living, non-invincible targets are collected into a Role_useSkill_fighting_request, which
 * is sent as "AI_ReduceHp" only for certain attackers and a non-zero DamageId. Damaged-triggered
 * buffs and skills fire next, then the event marks itself done. Any exception is swallowed, which
 * also skips SetDone.
 */
using System;
using Fight.Core;
using PBMessage;
using UnityEngine;
using static GlobeDefine;

[EventTypeDeclare(SkillEventTypeDefine.DamageEvent)]
public class DamageEvent : RequiredTargetEvent
{
	public override void StartEvent(BaseEvent parent)
	{
		try
		{
			base.StartEvent(parent);
			// The stored value is unboxed as int and then converted, so a boxed value of another
			// type throws here and ends the event through the empty catch.
			DamageType damageType = (DamageType)((int)GetProperty("DamageType"));
			object frozeTime = GetProperty("FrozeTime");
			float frozeSeconds = 0f;
			// A null FrozeTime leaves frozeSeconds at 0; the BeHit branch then plays its reaction with a
			// fixed 1f instead.
			if (frozeTime != null)
			{
				frozeSeconds = (float)frozeTime;
			}
			// An index of 0, the declared default, later stops the "AI_ReduceHp" notification.
			int damageId = (int)GetProperty("DamageId");
			Role_useSkill_fighting_request role_useSkill_fighting_request = null;
			// Both early returns leave the event without SetDone.
			if (item == null)
			{
				return;
			}
			Entity attacker = null;
			// A DEPARTURE_SKILL item credits the hit to its owner, but its own transform still
			// sets push and look directions and its own buffs decide armor breaking.
			if (item.GetItemType() == EntityType.DEPARTURE_SKILL)
			{
				attacker = item.owner;
			}
			else
			{
				attacker = item;
			}
			if (item.GetItemVo() == null)
			{
				return;
			}
			// With no targets the request stays null, and the null check before notifying covers
			// that.
			if (targets.Count > 0)
			{
				role_useSkill_fighting_request = new Role_useSkill_fighting_request();
				role_useSkill_fighting_request.itemId = attacker.GID;
				role_useSkill_fighting_request.skillId = m_skill.GetSkillData().id;
				role_useSkill_fighting_request.index = damageId;
			}
			for (int i = targets.Count - 1; i >= 0; i--)
			{
				Entity target = targets[i];
				
				// Dead (HP at or below 0) or hidden targets get nothing: no attack callbacks, no
				// reaction and no request entry.
				if (!(target.HP <= 0f) && target.visible)
				{
					bool lookToAttacker = (bool)GetProperty("LookToAttacker");
					EntityData itemVo = target.GetItemVo();
					// Both callbacks run before the invincibility check, so invincible targets
					// still register the attack.
					target.BeAttacked(attacker);
					attacker.Attack(target);
					if (!target.BuffCom.GetIsInvincibleModifier())
					{
						// HP was already checked above, but this IsDead call comes after
						// BeAttacked, so a target killed by it is left out of the request.
						if (!target.IsDead())
						{
							role_useSkill_fighting_request.targets.Add(itemVo.guid);
						}
						float duration = (float)GetProperty("Duration");
						Vector3 offPosition = (Vector3)GetProperty("OffPosition");
						float distance = (float)GetProperty("Distance");
						MoveDirection moveDirection = (MoveDirection)((int)GetProperty("MoveDirection"));
						AnimationCurve curve = (AnimationCurve)GetProperty("MoveCurve");
						bool reacted = false;
						// Targets in a death state get no reaction and no rotation levelling.
						if (target.GetState() != RoleAnimationState.Death_Normal && target.GetState() != RoleAnimationState.Death_KnockDown)
						{
							if (damageType != DamageType.None)
							{
								// A target with senior super armor the source can't break is
								// skipped entirely, including its push.
								if (!CheckCanPlayAll(target))
								{
									continue;
								}
								if (damageType == DamageType.BeHit)
								{
									if (!CheckCanPlayBeHit(target))
									{
										continue;
									}
									// BeHit only plays from these states; from HitBack, BlowFly,
									// KnockDown or TransClip, reacted stays false and no push
									// happens.
									if (target.GetState() == RoleAnimationState.Stand || target.GetState() == RoleAnimationState.Idle || target.GetState() == RoleAnimationState.Walk || target.GetState() == RoleAnimationState.Invalid || target.GetState() == RoleAnimationState.BeHit || target.GetState() == RoleAnimationState.Stun || target.GetState() == RoleAnimationState.SkillClip || target.GetState() == RoleAnimationState.Run)
									{
										StopSkill(target);
										reacted = true;
										if (frozeTime != null)
										{
											// The freeze time also extends the push: Duration 0.2
											// with FrozeTime 0.1 gives a 0.3 second move.
											target.ChangeAnimationState(RoleAnimationState.BeHit, 1f, frozeSeconds, PlayDoneHandler, target, true);
											duration += frozeSeconds;
										}
										else
										{
											target.ChangeAnimationState(RoleAnimationState.BeHit, 1f, 1f, PlayDoneHandler, target, true);
										}
									}
								}
								else if (damageType == DamageType.HitBack && m_skill.HitState)
								{
									// Unlike BeHit, HitBack may also start from HitBack and
									// TransClip states.
									if (target.GetState() == RoleAnimationState.Stand || target.GetState() == RoleAnimationState.Idle || target.GetState() == RoleAnimationState.Walk || target.GetState() == RoleAnimationState.Invalid || target.GetState() == RoleAnimationState.BeHit || target.GetState() == RoleAnimationState.Stun || target.GetState() == RoleAnimationState.SkillClip || target.GetState() == RoleAnimationState.Run || target.GetState() == RoleAnimationState.HitBack || target.GetState() == RoleAnimationState.TransClip)
									{
										StopSkill(target);
										reacted = true;
										target.ChangeAnimationState(RoleAnimationState.HitBack, 1f, frozeSeconds, PlayDoneHandler, target, true);
									}
								}
								else if (damageType == DamageType.BlowFly && m_skill.HitState)
								{
									// BlowFly adds KnockDown to the states HitBack accepts.
									if (target.GetState() == RoleAnimationState.Stand || target.GetState() == RoleAnimationState.Idle || target.GetState() == RoleAnimationState.Walk || target.GetState() == RoleAnimationState.Invalid || target.GetState() == RoleAnimationState.BeHit || target.GetState() == RoleAnimationState.Stun || target.GetState() == RoleAnimationState.SkillClip || target.GetState() == RoleAnimationState.Run || target.GetState() == RoleAnimationState.HitBack || target.GetState() == RoleAnimationState.KnockDown || target.GetState() == RoleAnimationState.TransClip)
									{
										StopSkill(target);
										reacted = true;
										// A zero or negative Duration is raised to 0.001 so the
										// animation and the push both get a positive length.
										if (duration <= 0f)
										{
											duration = 0.001f;
										}
										target.ChangeAnimationState(RoleAnimationState.BlowFly, duration, frozeSeconds, PlayDoneHandler, target, true);
										// Keeps only the yaw, levelling any pitch or roll.
										target.transform.eulerAngles = new Vector3(0f, target.transform.eulerAngles.y, 0f);
									}
								}
								else if (damageType == DamageType.KnockDown && m_skill.HitState && (target.GetState() == RoleAnimationState.Stand || target.GetState() == RoleAnimationState.Idle || target.GetState() == RoleAnimationState.Walk || target.GetState() == RoleAnimationState.Invalid || target.GetState() == RoleAnimationState.BeHit || target.GetState() == RoleAnimationState.Stun || target.GetState() == RoleAnimationState.SkillClip || target.GetState() == RoleAnimationState.Run || target.GetState() == RoleAnimationState.TransClip))
								{
									StopSkill(target);
									reacted = true;
									if (duration <= 0f)
									{
										duration = 0.001f;
									}
									target.ChangeAnimationState(RoleAnimationState.KnockDown, duration, frozeSeconds, PlayDoneHandler, target, true);
								}
								// A freeze modifier blocks turning and pushing, though the
								// reaction animation has already started.
								if (reacted && !target.BuffCom.GetIsFreezeModifier())
								{
									float yDistance = (float)GetProperty("Y_Distance");
									AnimationCurve y_MoveCurve = (AnimationCurve)GetProperty("Y_MoveCurve");
									if (moveDirection == MoveDirection.AttackerForward)
									{
										// Faces the target opposite the source's forward, so it
										// looks back at the source; skipped for stunned targets or
										// a non-zero changeAngle.
										if (lookToAttacker && target.GetState() != RoleAnimationState.Stun && target.GetItemVo().changeAngle == 0)
										{
											target.LookAt(target.Position - item.transform.rotation * Vector3.forward);
										}
										Vector3 pushDir = item.transform.rotation * Vector3.forward;
										// BeHit and HitBack move only horizontally and need a
										// non-zero Distance. BlowFly and KnockDown also pass
										// Y_Distance and move if either is non-zero: Distance 0
										// with Y_Distance 2 lifts a BlowFly target but leaves a
										// HitBack target in place.
										if (damageType == DamageType.BeHit)
										{
											if (Mathf.Abs(distance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, 0f, null, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.HitBack)
										{
											if (Mathf.Abs(distance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, 0f, null, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.BlowFly)
										{
											if (Mathf.Abs(distance) > 0f || Mathf.Abs(yDistance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, yDistance, y_MoveCurve, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.KnockDown && (Mathf.Abs(distance) > 0f || Mathf.Abs(yDistance) > 0f))
										{
											target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, yDistance, y_MoveCurve, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
										}
									}
									else if (moveDirection == MoveDirection.AttackerBeAttacked)
									{
										// This branch does not check changeAngle before turning.
										if (lookToAttacker && target.GetState() != RoleAnimationState.Stun)
										{
											target.LookAt(item.transform);
										}
										// Pushes away from a point offset from the source. For a
										// source at the origin facing +z, OffPosition (0,0,1)
										// gives origin (0,0,1), and a target at (0,0,3) gets
										// direction (0,0,2).
										Vector3 pushOrigin = item.Position + item.transform.rotation * offPosition;
										Vector3 pushDir = target.Position - pushOrigin;
										if (damageType == DamageType.BeHit)
										{
											if (Mathf.Abs(distance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, 0f, null, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.HitBack)
										{
											if (Mathf.Abs(distance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, 0f, null, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.BlowFly)
										{
											if (Mathf.Abs(distance) > 0f || Mathf.Abs(yDistance) > 0f)
											{
												target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, yDistance, y_MoveCurve, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
											}
										}
										else if (damageType == DamageType.KnockDown && (Mathf.Abs(distance) > 0f || Mathf.Abs(yDistance) > 0f))
										{
											target.DisplacementCom.StartLineMove(target, attacker, m_skill.GetSkillData().id, pushDir, 0f, null, yDistance, y_MoveCurve, distance, curve, duration, null, null, false, IgnoreRigidColliderType.All);
										}
									}
								}
								// Typed damage never reaches the call below; the animation
								// callback levels rotation instead.
								continue;
							}
							// Only DamageType.None gets here, so such a hit just levels the
							// target's rotation.
							PlayDoneHandler(target, false);
						}
					}
				}
			}
			// Uses the full targets list, including targets skipped above.
			if (m_skill.GetSkillData().triggerBuffList != null && m_skill.GetSkillData().triggerBuffList.Count > 0)
			{
				item.TriggerBuffs(m_skill.GetSkillData().triggerBuffList, m_skill.GetSkillData().level, targets, BuffTriggerType.Damaged, m_skill.SkillID);
			}
			// These run on every completed pass, even if no target reacted.
			item.TriggerSkills(BuffTriggerType.Damaged);
			item.TriggerExtraBuffs(BuffTriggerType.Damaged);
			// Sent only if a living, non-invincible target was hit and the attacker is the main
			// role, owned by it, a client monster, or a robot in an Arena scene.
			if (role_useSkill_fighting_request != null && role_useSkill_fighting_request.targets.Count > 0 && (attacker == Core.Manager.ISingleton<EntityManager>.Instance.mainRole || attacker.owner == Core.Manager.ISingleton<EntityManager>.Instance.mainRole || (attacker.ItemType == EntityType.MONSTER && Utility.IsClientMonster(attacker)) || (Core.Manager.ISingleton<Core.Manager.SceneManager>.Instance.CurSceneType == CopySort.Arena && attacker.ItemType == EntityType.ROBOT)))
			{
				if (role_useSkill_fighting_request.index != 0)
				{
					Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.Notify("AI_ReduceHp", role_useSkill_fighting_request, true);
				}
			}
			SetDone();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Disposes the target's main skills so the hit reaction cuts off its current casting.
	/// </summary>
	private void StopSkill(Entity target)
	{
		target.GetSkillManager().DisposeMainSkills();
	}

	/// <summary>
	/// Basic armor is checked first. A target with both basic and senior armor is therefore broken
	/// by a basic break alone, while senior armor alone needs a senior break. Targets with no armor
	/// always pass, and targets already in BlowFly or KnockDown never do.
	/// </summary>
	private bool CheckCanPlayBeHit(Entity target)
	{
		if (target.GetState() == RoleAnimationState.BlowFly || target.GetState() == RoleAnimationState.KnockDown)
		{
			return false;
		}
		if (target.BuffCom.GetSuperArmorBasicModifier())
		{
			if (item.BuffCom.GetBreakSuperArmorBasicModifier() || item.BuffCom.GetBreakSuperArmorSeniorModifier())
			{
				return true;
			}
		}
		else if (target.BuffCom.GetSuperArmorSeniorModifier())
		{
			if (item.BuffCom.GetBreakSuperArmorSeniorModifier())
			{
				return true;
			}
		}
		else
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only senior super armor blocks reactions here; basic armor is left to CheckCanPlayBeHit.
	/// </summary>
	private bool CheckCanPlayAll(Entity target)
	{
		if (target.BuffCom.GetSuperArmorSeniorModifier())
		{
			if (item.BuffCom.GetBreakSuperArmorSeniorModifier())
			{
				return true;
			}
		}
		else
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Matches the animation completion callback; the clip name and result are ignored.
	/// </summary>
	private void PlayDoneHandler(string anm, AnimationPlayRet r, object ob)
	{
		PlayDoneHandler(ob, true);
	}

	private void PlayDoneHandler(object ob, bool isChangeState)
	{
		// Objects that are not an Entity are ignored.
		Entity entity = ob as Entity;
		if (entity != null)
		{
			entity.transform.eulerAngles = new Vector3(0f, entity.transform.eulerAngles.y, 0f);
		}
	}

	public override void Stop()
	{
		base.Stop();
		SetDone();
	}

	protected override void InitParams()
	{
		base.InitParams();
	}

	/// <summary>
	/// With these defaults an event plays no reaction and sends no notification; it only levels
	/// each reached target.
	/// </summary>
	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("DamageId", typeof(int), 0);
		DefineProperty("DamageType", typeof(DamageType), DamageType.None);
		DefineProperty("FrozeTime", typeof(float), 0f);
		DefineProperty("LookToAttacker", typeof(bool), false);
		DefineProperty("MoveDirection", typeof(MoveDirection), MoveDirection.AttackerForward);
		DefineProperty("OffPosition", typeof(Vector3), default(Vector3));
		DefineProperty("Distance", typeof(float), 0f);
		DefineProperty("MoveCurve", typeof(AnimationCurve), new AnimationCurve());
		DefineProperty("Y_Distance", typeof(float), 0f);
		DefineProperty("Y_MoveCurve", typeof(AnimationCurve), new AnimationCurve());
		DefineProperty("DelayDuration", typeof(float), 0f);
		DefineProperty("Duration", typeof(float), 0f);
	}
}
