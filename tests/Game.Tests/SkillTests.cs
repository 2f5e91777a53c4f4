using System;
using System.Collections.Generic;
using System.Reflection;
using Core.Manager;
using Fight.Core;
using PBMessage;
using Root;
using UnityEngine;
using Xunit;

public class SkillTests
{
	internal const int HitSkill = 990101, StunBuff = 9901, CdBuff = 9902;
	static long s_guid = 990000;

	// The program as it starts (no server on port 1), with the monster skill set handed on as the loader does.
	internal static void Launched()
	{
		if (AppRoot.GetInstance() == null)
			Host.Program.Launch("127.0.0.1:1");
		for (int i = 0; i < 300 && AppRoot.GetInstance().uiRoot == null; i++)
			Engine.Step();
		for (int i = 0; i < 100 && LifebarMananger.lifeBarObj == null; i++)
			Engine.Step();
		Assert.NotNull(AppRoot.GetInstance().uiRoot);
		if (Models.skillModel.GetSkillData(HitSkill) == null)
			LoadMonsterSkills();
		if (ISingleton<EntityManager>.Instance.mainRole == null)
			CreateMainRole();
	}

	// The main role as the login reply makes it (role 9901, camp 1), created and loaded before anything else shows.
	static void CreateMainRole()
	{
		Models.playerModel.Init();
		EntityData vo = Models.playerModel.CreateRoleVo(EntityType.MAIN_ROLE, 9901, ++s_guid, 0f, -20f, "role", 0f, "role");
		vo.hp = vo.maxHp = 1000000;
		vo.camp = 1;
		vo.SetDefaltAssetName();
		Entity role = ISingleton<EntityManager>.Instance.CreateEntity(vo, CacheType.FOREVER_EXIST, vo.assetName, null);
		for (int i = 0; i < 50 && role.model == null; i++)
			Engine.Step();
		Assert.Same(role, ISingleton<EntityManager>.Instance.mainRole);
	}

	internal static void Frames(int n)
	{
		for (int i = 0; i < n; i++)
			Engine.Step(0.05f);
	}

	// Skill set "blankmonster" (the monster row's set) as the editor writes it and the loader hands it to SkillModel:
	// the root starts a target check in a circle of 5 around the caster; once it is done, the enemies found are hit and stunned.
	static void LoadMonsterSkills()
	{
		RootEvent root = (RootEvent)SkillEventFactory.CreateItem(SkillEventTypeDefine.RootEvent);
		root.eventName = "root";
		root.DefineProperty("StartEvent", typeof(string), "check");
		TargetCheckEvent check = (TargetCheckEvent)SkillEventFactory.CreateItem(SkillEventTypeDefine.TargetCheckEvent);
		check.eventName = "check";
		AreaCheckVo area = new AreaCheckVo();
		area.sectorRadius = 5f;
		area.sectorAngle = 360f;
		area.sectorHeight = 3f;
		check.DefineProperty("CheckArea", typeof(AreaCheckVo), area);
		TargetVo target = new TargetVo();
		target.type = TargetType.Enemy;
		target.num = 5;
		check.DefineProperty("Target", typeof(TargetVo), target);
		DamageEvent damage = (DamageEvent)SkillEventFactory.CreateItem(SkillEventTypeDefine.DamageEvent);
		damage.eventName = "damage";
		damage.DefineProperty("DamageType", typeof(DamageType), DamageType.BeHit);
		BuffEvent buff = (BuffEvent)SkillEventFactory.CreateItem(SkillEventTypeDefine.BuffEvent);
		buff.eventName = "buff";
		buff.DefineProperty("BuffId", typeof(int), StunBuff);
		root.AddEvent(new ParamPack(), check);
		ParamPack checkDone = new ParamPack();
		checkDone.SetParamItem(ParamType.Self, "CheckDone", ParamOperation.Equal, typeof(bool), true);
		check.AddEvent(checkDone, damage);
		check.AddEvent(checkDone, buff);
		byte[] bytes = SkillDataTranslator.Getinstance().GetBytes(root, new List<BaseEvent> { check, damage, buff });

		SkillPackData pack = new SkillPackData();
		pack.idList = new List<int> { HitSkill };
		pack.sortList = new List<int> { 0 };
		pack.connnetIdList = new List<int> { 0 };
		pack.lenList = new List<int> { bytes.Length };
		pack.dataList = new List<byte>(bytes);
		typeof(SkillModel).GetMethod("AddSkillData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Models.skillModel, new object[] { pack, "blankmonster" });
	}

	// A monster as the server shows it (1091): data from its message, created by the entity manager, model loaded.
	internal static Monster Spawn(float x, int camp)
	{
		PBOtherRoleSimpInfo pb = new PBOtherRoleSimpInfo();
		pb.type = 2;
		pb.modelId = 9901;
		pb.guid = ++s_guid;
		pb.x = (int)(x * 100);
		pb.camp = camp;
		pb.level = 1;
		pb.curr_hp = pb.max_hp = 1000;
		EntityData vo = Models.sceneItemModel.CreateEntityData(pb);
		Entity entity = ISingleton<EntityManager>.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName, null);
		for (int i = 0; i < 50 && entity.model == null; i++)
			Engine.Step();
		Assert.NotNull(entity.model);
		return (Monster)entity;
	}

	internal static void Remove(params Entity[] entities)
	{
		foreach (Entity e in entities)
			ISingleton<EntityManager>.Instance.RemoveEntity(e.GID);
	}

	// A monster casts its skill at another camp's monster: the graph's target check finds it, the hit plays its hit
	// reaction and the stun buff lands; the skill then ends, calls back and starts its cooldown.
	[Fact]
	public void CastRunsTheEventTimeline()
	{
		Launched();
		Monster caster = Spawn(0f, 1);
		Monster victim = Spawn(2f, 2);
		Monster far = Spawn(9f, 2);
		List<SkillData> done = new List<SkillData>();
		Assert.Equal(1, caster.PlaySkill(HitSkill, victim, (e, d) => done.Add(d)));
		Frames(3);

		Assert.Equal(new[] { HitSkill }, done.ConvertAll(d => d.id));
		Assert.Equal(RoleAnimationState.BeHit, victim.GetState());
		Assert.Contains(victim.GetAllBuffs(), b => b.GetBuffData().modelId == StunBuff);
		Assert.True(victim.IsStun);
		Assert.Empty(far.GetAllBuffs());
		Assert.False(caster.GetSkillManager().HasSkillPlaying());
		Assert.True(caster.GetIsInCDTime(HitSkill));
		Assert.Equal(-1, caster.PlaySkill(HitSkill, victim));
		Remove(caster, victim, far);
	}
}
