using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using PBMessage;
using UnityEngine;
using Xunit;
using static GlobeDefine;

public class AiControllerTests : IClassFixture<SkillTests.Connected>
{
	static long s_guid = 995000;

	static PBOtherRoleSimpInfo Info(int type, float x, float z, int camp, long owner)
	{
		PBOtherRoleSimpInfo pb = new PBOtherRoleSimpInfo();
		pb.guid = ++s_guid;
		pb.type = type;
		pb.modelId = pb.jobId = pb.fashion_pos_1 = pb.fashion_pos_2 = 9901;
		pb.x = (int)(x * 100);
		pb.y = (int)(z * 100);
		pb.camp = camp;
		pb.owerId = owner;
		pb.level = 1;
		pb.curr_hp = pb.max_hp = 1000;
		pb.trigger_skills.Add(new PBPair { key = SkillTests.HitSkill });
		return pb;
	}

	// A unit the server shows (1091), handed to the program where its socket hands messages; its model loaded.
	static Entity Shown(PBOtherRoleSimpInfo pb)
	{
		EnterEyeshotMsg_response enter = new EnterEyeshotMsg_response();
		enter.others.Add(pb);
		PBProtocol protocol = new PBProtocol();
		protocol.code = 1091;
		protocol.content = enter;
		protocol.resultParams = new List<string>();
		ProtocolManager.Instance.OnRecieve(protocol);
		Assert.True(AiTests.Until(() => EntityManager.Instance.GetEntity(pb.guid) != null && EntityManager.Instance.GetEntity(pb.guid).model != null, 4f));
		return EntityManager.Instance.GetEntity(pb.guid);
	}

	static bool Stunned(Entity e)
	{
		return e.GetAllBuffs().Exists(b => b.GetBuffData().modelId == SkillTests.StunBuff);
	}

	// An arena robot the server shows runs robot AI: it waits for the stage countdown, then takes its enemies in the
	// scene into its hatred list and casts its skill at them.
	[Fact]
	public void RobotFightsAfterTheStageCountdown()
	{
		SkillTests.Launched();
		Entity role = EntityManager.Instance.mainRole;
		role.SetPosition(new Vector3(3f, 0f, 10f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		Entity robot = Shown(Info(4, 5f, 10f, 2, 0));
		Assert.IsType<RobotAiController>(robot.GetAI());
		SkillTests.Frames(5);
		Assert.Equal(AI_STATE.ROBOT_IDLE, robot.GetAI().CurState.StateId);
		Assert.False(Stunned(role));

		SceneRoot.Instance.StageCountDown();
		Assert.True(AiTests.Until(() => Stunned(role), 4f));
		Assert.Same(role, robot.hatredList.First);
		Assert.Equal(AI_STATE.ROBOT_BATTLE, robot.GetAI().CurState.StateId);
		SkillTests.Remove(robot);
		ClearBuffs(role);
	}

	// In a team-boss dungeon the robot the server shows gets team-robot AI: it fights whoever it hates.
	[Fact]
	public void TeamBossRobotFightsWhatItHates()
	{
		SkillTests.Launched();
		Entity role = EntityManager.Instance.mainRole;
		role.SetPosition(new Vector3(3f, 0f, 10f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		CopySort sceneType = SceneManager.Instance.CurSceneType;
		SceneManager.Instance.CurSceneType = CopySort.TeamBoss;
		Entity robot = Shown(Info(4, 5f, 10f, 2, 0));
		SceneManager.Instance.CurSceneType = sceneType;
		Assert.IsType<TeamRobotAiController>(robot.GetAI());
		SkillTests.Frames(3);
		Assert.Equal(AI_STATE.TEAM_ROBOT_FOLLOW, robot.GetAI().CurState.StateId);

		robot.hatredList.AddHartedTarget(role, 1);
		Assert.True(AiTests.Until(() => Stunned(role), 4f));
		Assert.Equal(AI_STATE.TEAM_ROBOT_BATTLE, robot.GetAI().CurState.StateId);
		SkillTests.Remove(robot);
		ClearBuffs(role);
	}

	// The main role's summoned spirit (1091) shows on its model with its appearing effect and runs summon AI: it comes
	// back to its owner when left 10 or more away, and fights what its owner hates with its set's skill.
	[Fact]
	public void SummonFollowsAndFightsForItsOwner()
	{
		SkillTests.Launched();
		Entity role = EntityManager.Instance.mainRole;
		role.SetPosition(new Vector3(3f, 0f, 14f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		Entity spirit = Shown(Info(3, 3f, 3f, 1, role.GID));
		Assert.IsType<CalledSpriteAiController>(spirit.GetAI());
		Assert.True(AiTests.Until(() => spirit.GetComponentInChildren<EffectComponent>() != null, 4f));
		Assert.True(AiTests.Until(() => spirit.GetAI().CurState.StateId == AI_STATE.CALL_SPRIT_IDLE, 4f));
		Assert.True(Vector3DistExt.DistanceXZ(spirit.Position, role.Position) < 8f);

		Monster enemy = SkillTests.Spawn(5f, 14f, 2);
		role.Target = enemy;
		role.hatredList.AddHartedTarget(enemy, 1);
		Assert.True(AiTests.Until(() => Stunned(enemy), 4f));
		Assert.Equal(AI_STATE.CALL_SPRIT_BATTLE, spirit.GetAI().CurState.StateId);
		role.Target = null;
		role.hatredList.Clear();
		SkillTests.Remove(enemy, spirit);
	}

	// An arena opponent's PvP spirit (made from the arena's data and given its AI by the script layer) idles until it
	// has someone to hate, then casts its skill at them.
	[Fact]
	public void PvpSpiritFightsWhatItHates()
	{
		SkillTests.Launched();
		Entity role = EntityManager.Instance.mainRole;
		role.SetPosition(new Vector3(5f, 0f, 5f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		EntityData vo = Models.sceneItemModel.CreatePvpSpritData(Info(3, 3f, 5f, 2, 0));
		Entity spirit = EntityManager.Instance.CreateEntity(vo, CacheType.UNLOAD_ON_SCENE_CHANGE, vo.assetName, null);
		Assert.True(AiTests.Until(() => spirit.model != null, 4f));
		spirit.SetAI(AI_DEFINE.PVP_SPRIT);
		SkillTests.Frames(3);
		Assert.Equal(AI_STATE.CALL_SPRIT_IDLE, spirit.GetAI().CurState.StateId);
		Assert.False(Stunned(role));

		spirit.hatredList.AddHartedTarget(role, 1);
		Assert.True(AiTests.Until(() => Stunned(role), 4f));
		Assert.Equal(AI_STATE.CALL_SPRIT_BATTLE, spirit.GetAI().CurState.StateId);
		SkillTests.Remove(spirit);
		ClearBuffs(role);
	}

	// A robot of the main role's camp gets no enemy's life bar; it and the next unit of its model are both created.
	[Fact]
	public void FriendlyRobotAndTheNextUnitOfItsModelAreCreated()
	{
		SkillTests.Launched();
		Entity robot = Shown(Info(4, 5f, 3f, 1, 0));
		Entity next = Shown(Info(4, 7f, 3f, 2, 0));
		SkillTests.Remove(robot, next);
	}

	// The hit's knock-back runs out, then the buffs the casts left are taken off.
	static void ClearBuffs(Entity entity)
	{
		SkillTests.Frames(3);
		AiTests.ClearBuffs(entity);
	}
}
