using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Core.Manager;
using Fight.Core;
using PBMessage;
using UnityEngine;
using Xunit;

public class SkillTests : IClassFixture<SkillTests.Connected>
{
	// The game server's end of the connection: the client sends its casts and moves to it while the tests run.
	public sealed class Connected : IDisposable
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		TcpClient peer;

		public Connected()
		{
			Launched();
			listener.Start();
			TestGame.Connect(((IPEndPoint)listener.LocalEndpoint).Port);
			for (DateTime end = DateTime.Now.AddSeconds(10); !listener.Pending() && DateTime.Now < end; Thread.Sleep(10))
				Engine.Step();
			peer = listener.AcceptTcpClient();
			Models.playerModel.IsInGameScene = true;
		}

		public void Dispose()
		{
			ProtocolManager.Instance.Disconnect();
			peer.Close();
			listener.Stop();
		}
	}

	internal const int HitSkill = 990101, RoleSkill = 1102, StunBuff = 9901;
	static long s_guid = 990000;

	// The launched program ready to fight: overhead UI loaded, a main role, and a scene. Skill sets load from the shipped
	// data as the entities that use them are shown.
	internal static void Launched()
	{
		TestGame.Launched();
		for (int i = 0; i < 100 && LifebarMananger.lifeBarObj == null; i++)
			Engine.Step();
		if (ISingleton<EntityManager>.Instance.mainRole == null)
			CreateMainRole();
		if (SceneRoot.Instance.getGridData() == null)
			EnterScene();
		ISingleton<EntityManager>.Instance.mainRole.GetItemVo().camp = 1;
	}

	// The blank scene 10001 (a 16x16 grid, walled at x=8 below z=12), entered as the enter-scene reply does.
	static void EnterScene()
	{
		int entered = 0;
		ISingleton<SceneManager>.Instance.ChangeScene(10001, id => entered = id);
		for (int i = 0; i < 300 && entered == 0; i++)
			Engine.Step();
		Assert.Equal(10001, entered);
	}

	// The main role as the login reply makes it (role 9901, camp 1), created and loaded before anything else shows.
	static void CreateMainRole()
	{
		Models.playerModel.Init();
		EntityData vo = Models.playerModel.CreateRoleVo(EntityType.MAIN_ROLE, 9901, ++s_guid, 0f, 0f, "role", 0f, "role");
		vo.hp = vo.maxHp = 1000000;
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

	// A monster as the server shows it (1091) on a walkable cell of the scene: data from its message, created by the entity manager, model loaded.
	internal static Monster Spawn(float x, float z, int camp)
	{
		PBOtherRoleSimpInfo pb = new PBOtherRoleSimpInfo();
		pb.type = 2;
		pb.modelId = 9901;
		pb.guid = ++s_guid;
		pb.x = (int)(x * 100);
		pb.y = (int)(z * 100);
		pb.camp = camp;
		pb.level = 1;
		pb.curr_hp = pb.max_hp = 1000;
		EntityData vo = Models.sceneItemModel.CreateEntityData(pb);
		Entity entity = ISingleton<EntityManager>.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName, null);
		for (int i = 0; i < 50 && entity.model == null; i++)
			Engine.Step();
		Assert.NotNull(entity.model);
		Assert.Equal(new Vector3(x, 0f, z), entity.Position);
		return (Monster)entity;
	}

	internal static void Remove(params Entity[] entities)
	{
		foreach (Entity e in entities)
			ISingleton<EntityManager>.Instance.RemoveEntity(e.GID);
	}

	// A monster casts its skill: the graph's target check finds the other camp's monster within 5, the hit plays its
	// reaction, the stun buff lands and the hit moves it 0.5 on; the skill ends, calls back and starts its cooldown. The
	// pooled skill is then cast again by another monster and hits its new target the same way.
	[Fact]
	public void CastRunsTheEventTimeline()
	{
		Launched();
		Monster caster = Spawn(2f, 2f, 1);
		Monster victim = Spawn(4f, 2f, 2);
		Monster far = Spawn(11f, 2f, 2);
		Frames(2);
		List<SkillData> done = new List<SkillData>();
		Assert.Equal(1, caster.PlaySkill(HitSkill, victim, (e, d) => done.Add(d)));
		Assert.Equal(RoleAnimationState.BeHit, victim.GetState());
		Frames(3);

		Assert.Equal(new[] { HitSkill }, done.ConvertAll(d => d.id));
		Assert.Contains(victim.GetAllBuffs(), b => b.GetBuffData().modelId == StunBuff);
		Assert.True(victim.IsStun);
		Assert.True(Vector3.Distance(new Vector3(4f, 0f, 2.5f), victim.Position) < 0.01f);
		Assert.Empty(far.GetAllBuffs());
		Assert.False(caster.GetSkillManager().HasSkillPlaying());
		Assert.True(caster.GetIsInCDTime(HitSkill));

		Monster caster2 = Spawn(2f, 12f, 1);
		Monster victim2 = Spawn(4f, 12f, 2);
		Frames(2);
		Assert.Equal(1, caster2.PlaySkill(HitSkill, victim2));
		Assert.Equal(RoleAnimationState.BeHit, victim2.GetState());
		Assert.Contains(victim2.GetAllBuffs(), b => b.GetBuffData().modelId == StunBuff);
		Remove(caster, victim, far, caster2, victim2);
	}

	// The server has the main role cast its job's skill 1102 (1088), whose set role_1 loads through the skill-set map: the
	// target check finds the monster, the damage notice for the server names it, the stun lands, the hit effect plays on it
	// and the role moves 1 forward.
	[Fact]
	public void RoleSkillDamagesBuffsAndPlaysItsEffectOnAMonster()
	{
		Launched();
		Entity role = ISingleton<EntityManager>.Instance.mainRole;
		role.SetPosition(new Vector3(2f, 0f, 9f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		role.SetRotation(0f);
		Monster monster = Spawn(4f, 9f, 2);
		List<long> damaged = new List<long>();
		int listener = ISingleton<CommandManager>.Instance.AddListener("AI_ReduceHp", d => damaged.AddRange(((Role_useSkill_fighting_request)d.GetDefaultData()).targets));
		Add_skills_response cast = new Add_skills_response();
		cast.id = role.GID;
		cast.skillId = RoleSkill;
		WorldTests.Receive(1088, cast);
		Predicate<EffectComponent> onMonster = fx => fx.name == "fx_skill_hit" && Vector3DistExt.DistanceXZ(fx.transform.position, monster.Position) < 0.5f;
		Func<bool> effectShown = () => Array.Exists(UnityEngine.Object.FindObjectsOfType<EffectComponent>(), onMonster);
		for (int i = 0; i < 40 && !effectShown(); i++)
			Engine.Step(0.01f);
		ISingleton<CommandManager>.Instance.RemoveListener(listener);

		Assert.True(effectShown());
		Assert.Equal(new[] { monster.GID }, damaged);
		Assert.Contains(monster.GetAllBuffs(), b => b.GetBuffData().modelId == StunBuff);
		Frames(4);
		Assert.True(Vector3.Distance(new Vector3(2f, 0f, 10f), role.Position) < 0.01f);
		Remove(monster);
	}

	// A buff from the server (or a skill) stuns: the entity can neither move nor cast until the buff is removed.
	[Fact]
	public void StunBuffBlocksCastingUntilRemoved()
	{
		Launched();
		Monster monster = Spawn(6f, 7f, 2);
		Frames(2);
		monster.AddBuff(Models.buffModel.GetBuffData(StunBuff), 77, 1, monster);
		Assert.True(monster.IsStun);
		Assert.False(monster.CanMove);
		Assert.Equal(-1, monster.PlaySkill(HitSkill));

		monster.RemoveBuff(77);
		Assert.Empty(monster.GetAllBuffs());
		Assert.False(monster.IsStun);
		Assert.True(monster.CanMove);
		Frames(1);
		Assert.Equal(1, monster.PlaySkill(HitSkill));
		Remove(monster);
	}

	// Skill-cooldown buffs as their effect types say: type 11 adds a rate of the 2 s cooldown, type 12 adds a time.
	[Fact]
	public void CooldownBuffsChangeTheSkillCooldown()
	{
		Launched();
		Monster rated = Spawn(6f, 3f, 2);
		Monster timed = Spawn(6f, 5f, 2);
		Frames(2);
		rated.AddBuff(Models.buffModel.GetBuffData(9903), 78, 1, rated);
		timed.AddBuff(Models.buffModel.GetBuffData(9902), 79, 1, timed);
		Assert.Equal(1, rated.PlaySkill(HitSkill));
		Assert.Equal(1, timed.PlaySkill(HitSkill));
		Assert.Equal(3f, rated.GetSkillCD(HitSkill).cdTime, 3);
		Assert.Equal(2.5f, timed.GetSkillCD(HitSkill).cdTime, 3);
		Remove(rated, timed);
	}
}
