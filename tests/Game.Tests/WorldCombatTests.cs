using Func = System.Func<bool>;
using System.Linq;
using Core.Manager;
using Fight.Core;
using PBMessage;
using UnityEngine;
using Xunit;

// Combat results and server-driven summons through the launched program, handed in as WorldTests does.
public class WorldCombatTests : IClassFixture<WorldTests.Server>
{
	public WorldCombatTests(WorldTests.Server server)
	{
		new WorldTests(server);
	}

	// After the role info (104) the exp gain shows as a "+" jump number over the main role, and drops land as pickable items.
	[Fact]
	public void ExpGainShowsAndDropsLandNearTheirOwner()
	{
		Entity main = WorldTests.EnterScene(3, 4);
		Get_role_info_response info = new Get_role_info_response();
		info.guid = main.GID;
		WorldTests.Receive(104, info);
		main.GetItemVo().isShowExp = true;
		Update_exp_response exp = new Update_exp_response();
		exp.type = 1;
		exp.show_exp = 250;
		WorldTests.Receive(1500, exp);
		WorldTests.Until(() => Object.FindObjectsOfType<UILabel>().Any(l => l.text.EndsWith("+250") && l.gameObject.activeInHierarchy));

		Entity monster = WorldTests.Monster(520, 900, 900);
		Drop_push_response drop = new Drop_push_response();
		drop.from = monster.GID;
		drop.items.Add(new PBPair { key = 9901, value = 3 });
		drop.items.Add(new PBPair { key = 123456, value = 1 });
		WorldTests.Receive(111, drop);
		WorldTests.Until(() => Object.FindObjectsOfType<Static_DropItem>().Length > 0);
		Static_DropItem item = Object.FindObjectsOfType<Static_DropItem>().Single();
		Assert.Equal(9901, item.ItemId);
		Assert.Equal(3, item.ItemCount);
		Assert.True(Vector3.Distance(item.endPos, monster.Position) <= 1.5f + 0.2f);
	}

	// Another player's summon (server type 3), shown by the main role's setting, follows its owner under the server-called AI:
	// a position correction (1082) that leaves it 8 away makes it walk back; it casts the skills the server sends for it (1084),
	// and those for other units leave it alone.
	[Fact]
	public void ServerCalledSpriteFollowsItsOwnerAndReplaysSkills()
	{
		Entity main = WorldTests.EnterScene(3, 4);
		SkillTests.Launched();
		main.GetItemVo().isShowCallEle = true;
		EnterEyeshotMsg_response enter = new EnterEyeshotMsg_response();
		enter.others.Add(new PBOtherRoleSimpInfo { guid = 530, type = 1, jobId = 1, modelId = 1, fashion_pos_1 = 9901, fashion_pos_2 = 9901, move_speed = 600, curr_hp = 100, max_hp = 100, x = 500, y = 500, camp = 1 });
		enter.others.Add(new PBOtherRoleSimpInfo { guid = 531, type = 3, owerId = 530, modelId = 9901, curr_hp = 100, max_hp = 100, x = 600, y = 500, camp = 1, level = 1 });
		WorldTests.Receive(1091, enter);
		WorldTests.Until(() => EntityManager.Instance.GetEntity(531) != null && EntityManager.Instance.GetEntity(531).GetAI() != null);
		Entity owner = EntityManager.Instance.GetEntity(530);
		Entity sprite = EntityManager.Instance.GetEntity(531);
		Assert.Equal(AI_DEFINE.SERVER_CALLSPRITE, sprite.GetAI().AiType);
		Assert.Same(owner, sprite.owner);
		Func standing = () => Vector3DistExt.DistanceXZ(sprite.Position, owner.GetCallSpritStandPos(sprite.GetItemVo())) < 0.5f;
		WorldTests.Until(standing);

		Update_position_response correct = new Update_position_response();
		correct.infos = new SceneSpriteMove { id = 531, x = 1300, y = 500 };
		WorldTests.Receive(1082, correct);
		Assert.True(sprite.Position.x > 12f);
		WorldTests.Until(standing);

		Entity victim = WorldTests.Monster(532, 700, 500);
		AI_Action_Synchronize_response sync = new AI_Action_Synchronize_response();
		sync.action = new PBAI_Action();
		sync.action.itemId = 999;
		sync.action.actionType = (int)OperationSynchronizeType.Skill;
		sync.action.param1.AddRange(new long[] { 600, 500, 9000, SkillTests.HitSkill, 532, 0 });
		WorldTests.Receive(1084, sync);
		Assert.False(sprite.IsMoving);
		sync.action.itemId = 531;
		WorldTests.Receive(1084, sync);
		WorldTests.Until(() => victim.IsStun);
		Assert.Equal(new Vector3(6, 0, 5), sprite.Position);
	}
}
