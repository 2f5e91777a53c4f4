/*
 * Holds a skill cooldown record and the factory for pooled AI behaviors. SkillCD uses -1 to mean
 * unset, and GetSurplusCDTime returns leftTime as stored. BehaviorFactory keeps one pool per
 * behavior type, keyed by the enum's name and created on first use by either GetBehavior or
 * Recycle. Callers then Reset the item they get to give it an owner and arguments.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;

public class SkillCD
{
	public int skillId;

	public float startTime = -1;

	public float leftTime = -1;

	public float cdTime = -1f;

	public SkillCD()
	{
	}

	public float GetSurplusCDTime()
	{
		return this.leftTime;
	}
}

public class BehaviorFactory
{
	/// <summary>
	/// Built during static initialization from SceneRoot.Instance's register and unregister
	/// methods. SceneRoot.Instance must exist when BehaviorFactory is first used.
	/// </summary>
	protected static GenerationPool m_behaviorPool = new GenerationPool(500, new RegistUpdateDel(SceneRoot.Instance.RegisterUpdateFunc), new RegistUpdateDel(SceneRoot.Instance.UnregisterUpdateFunc), 10u);

	/// <summary>
	/// Maps each behavior type to the class its pool creates. A type missing here makes the indexer
	/// below throw KeyNotFoundException. None maps to AIBehaviorNone.
	/// </summary>
	protected static Dictionary<AIBehaviorType, Type> m_behaviorTypes = new Dictionary<AIBehaviorType, Type>
	{
		{
			AIBehaviorType.None,
			typeof(AIBehaviorNone)
		},
		{
			AIBehaviorType.Stand,
			typeof(AIBehaviorStand)
		},
		{
			AIBehaviorType.NearToTarget,
			typeof(AIBehaviorNearToTarget)
		},
		{
			AIBehaviorType.RunForwards,
			typeof(AIBehaviorRunForward)
		},
		{
			AIBehaviorType.RunBackwards,
			typeof(AIBehaviorEscape)
		},
		{
			AIBehaviorType.LookAt,
			typeof(AIBehaviorLookAt)
		},
		{
			AIBehaviorType.TriggerSkill,
			typeof(AIBehaviorCastSkill)
		},
		{
			AIBehaviorType.TriggerSkill_AutoCancle,
			typeof(AIBehaviorCastSkillAutoCancle)
		},
		{
			AIBehaviorType.TriggerMonsterPublicSkill,
			typeof(AIBehaviorCastMonsterPublicSkill)
		},
		{
			AIBehaviorType.FollowTarget,
			typeof(AIBehaviorFollowTarget)
		}
	};

	public BehaviorFactory()
	{
	}

	public static IBehavior GetBehavior(AIBehaviorType type)
	{
		string text = type.ToString();
		if (!BehaviorFactory.m_behaviorPool.HasPool(text))
		{
			// The pool is created lazily, so the first request for each type pays the setup cost.
			BehaviorFactory.m_behaviorPool.AddPool(text, BehaviorFactory.m_behaviorTypes[type], 10u, true, null, null);
		}
		return (IBehavior)BehaviorFactory.m_behaviorPool.GetPool(text).GetItem();
	}

	/// <summary>
	/// A null input is ignored. The pool is found from the behavior's own BehaviorType, so an item
	/// goes back to the pool of its own type.
	/// </summary>
	public static void Recycle(IBehavior beh)
	{
		if (beh == null)
		{
			return;
		}
		AIBehaviorType behaviorType = beh.BehaviorType;
		string key = behaviorType.ToString();
		if (!BehaviorFactory.m_behaviorPool.HasPool(key))
		{
			BehaviorFactory.m_behaviorPool.AddPool(key, BehaviorFactory.m_behaviorTypes[behaviorType], 10u, true, null, null);
		}
		BehaviorFactory.m_behaviorPool.GetPool(key).Recyle(beh);
	}
}
