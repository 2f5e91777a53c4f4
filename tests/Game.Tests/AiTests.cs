using System.Collections.Generic;
using System.Threading;
using Core.Manager;
using Fight.Core;
using UnityEngine;
using Xunit;

public class AiTests : IClassFixture<SkillTests.Connected>
{
	// Frames at the engine's pace until the condition holds (the AI throttles itself by real time).
	internal static bool Until(System.Func<bool> condition, float seconds)
	{
		float end = Time.realtimeSinceStartup + seconds;
		while (!condition() && Time.realtimeSinceStartup < end)
		{
			Engine.Step();
			Thread.Sleep(20);
		}
		return condition();
	}

	internal static void ClearBuffs(Entity entity)
	{
		foreach (Buff buff in entity.GetAllBuffs().ToArray())
			entity.RemoveBuff(buff.guid);
	}

	// A monster the main role hits turns to client AI, enters battle and runs its AI chain, which casts its skill
	// (slot 1) at the top of its hatred list: the main role is stunned.
	[Fact]
	public void MonsterHitByTheMainRoleFightsBack()
	{
		SkillTests.Launched();
		Entity role = ISingleton<EntityManager>.Instance.mainRole;
		ClearBuffs(role);
		role.SetPosition(new Vector3(3f, 0f, 8f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		Monster monster = SkillTests.Spawn(5f, 8f, 2);
		monster.BeAttacked(role);
		Assert.Same(role, monster.hatredList.First);

		Assert.True(Until(() => role.GetAllBuffs().Exists(b => b.GetBuffData().modelId == SkillTests.StunBuff), 4f));
		Assert.IsType<ClientMonsterAiController>(monster.GetAI());
		Assert.Equal(AI_STATE.MONSTER_BATTLE, monster.GetAI().CurState.StateId);
		ClearBuffs(role);
		SkillTests.Remove(monster);
	}

	// Auto-fight (switched on by the script layer): the main role picks the nearest enemy in reach as its target and
	// casts its first skill at it (reported to the server); a friend beside it is left alone. Switched off, the target is dropped.
	[Fact]
	public void AutoFightTargetsAndHitsTheNearestEnemy()
	{
		SkillTests.Launched();
		Entity role = ISingleton<EntityManager>.Instance.mainRole;
		role.SetPosition(new Vector3(3f, 0f, 8f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		Monster friend = SkillTests.Spawn(4f, 8f, 1);
		Monster enemy = SkillTests.Spawn(5f, 8f, 2);
		Monster farEnemy = SkillTests.Spawn(7f, 8f, 2);
		SkillAutoSelectTarget auto = role.GetAI().AutoSelect;
		role.GetSkillManager().cur_play_skillid = 0;
		auto.OpenAutoFight();
		Assert.True(Until(() => role.GetSkillManager().cur_play_skillid == role.GetItemVo().normalSkillList[0], 4f));
		Assert.Same(enemy, role.GetAI().skilltarget);
		Assert.Empty(friend.GetAllBuffs());

		auto.ExitAutoFight();
		Assert.False(auto.IsAutoFight);
		Assert.Null(role.GetAI().skilltarget);
		SkillTests.Remove(friend, enemy, farEnemy);
	}

	// The hatred list keeps enemies ordered by weight, ignores friends, can put a target first, and drops the dead.
	[Fact]
	public void HatredListOrdersEnemiesByWeight()
	{
		SkillTests.Launched();
		Monster monster = SkillTests.Spawn(2f, 13f, 2);
		Monster a = SkillTests.Spawn(4f, 13f, 1), b = SkillTests.Spawn(6f, 13f, 1), c = SkillTests.Spawn(8f, 13f, 1), friend = SkillTests.Spawn(10f, 13f, 2);
		HartedList list = monster.hatredList;
		list.AddHartedTarget(a, 1);
		list.AddHartedTarget(b, 5);
		list.AddHartedTarget(c, 3);
		list.AddHartedTarget(friend, 9);
		list.AddHartedTarget(b, 7);
		Assert.Equal(new Entity[] { b, c, a }, new[] { list[0].Target, list[1].Target, list[2].Target });
		Assert.Equal(3, list.Count);

		list.AddHartedTargetToFirst(a);
		Assert.Same(a, list.First);
		EventManager.Instance.Trigger<Event_EntityDie>(new Event_EntityDie(b, 0), b.GID);
		Assert.False(list.Contains(b));
		Assert.Equal(2, list.Count);
		EventManager.Instance.Trigger<Event_EntityDie>(new Event_EntityDie(c, 0), c.GID);
		list.AddHartedTargetToFirst(a);
		Assert.Same(a, list.First);
		SkillTests.Remove(monster, a, b, c, friend);
	}

	// Picking at most n targets: nearest first, most or least HP, and everyone when there are no more than n.
	[Fact]
	public void TargetConditionPicksByDistanceAndHp()
	{
		SkillTests.Launched();
		Monster from = SkillTests.Spawn(2f, 5f, 1);
		Monster near = SkillTests.Spawn(3f, 5f, 2), mid = SkillTests.Spawn(5f, 5f, 2), far = SkillTests.Spawn(7f, 5f, 2);
		near.GetItemVo().hp = 300;
		mid.GetItemVo().hp = 900;
		far.GetItemVo().hp = 600;
		List<Entity> all = new List<Entity> { far, near, mid };
		Assert.Equal(new Entity[] { near, mid }, TargetCheckUtility.TargetConditionCheck(from, new List<Entity>(all), false, TargetCondition.Nearest, 2));
		Assert.Equal(new Entity[] { far }, TargetCheckUtility.TargetConditionCheck(from, new List<Entity>(all), false, TargetCondition.Farthest, 1));
		Assert.Equal(new Entity[] { mid, far }, TargetCheckUtility.TargetConditionCheck(from, new List<Entity>(all), false, TargetCondition.MostHP, 2));
		Assert.Equal(new Entity[] { near }, TargetCheckUtility.TargetConditionCheck(from, new List<Entity>(all), false, BuffTargetCondition.HpLeaset, 1));
		Assert.Equal(all, TargetCheckUtility.TargetConditionCheck(from, new List<Entity>(all), false, TargetCondition.Nearest, 3));
		SkillTests.Remove(from, near, mid, far);
	}
}
