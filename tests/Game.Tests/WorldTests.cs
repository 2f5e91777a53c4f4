/*
 * Drives the launched game through the same entry point the socket feeds, then checks scene,
 * entity, combat and input state. The Server fixture listens on a loopback port. The first
 * WorldTests built for that fixture ends any session left behind, connects the program and keeps
 * the accepted socket, so later tests reuse that connection. Receive wraps a message code and body
 * into a PBProtocol for ProtocolManager and then steps two frames. Until steps the engine until a
 * condition holds. EnterScene chains LoggedIn and Enter, so each test starts with the main role
 * placed in scene 10001.
 */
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

// The scene jobs through the launched program: server messages are handed to ProtocolManager where the socket hands them.
public class WorldTests : IClassFixture<WorldTests.Server>
{
	// A listener that takes the program's connection and holds it, so the session stays in the game scene.
	public class Server : IDisposable
	{
		/// <summary>
		/// Port 0 lets the OS choose a free port, which the WorldTests constructor reads back from
		/// LocalEndpoint.
		/// </summary>
		public TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		/// <summary>
		/// This stays null until the first WorldTests built for this fixture accepts the program's
		/// connection. Later constructions see it set and skip the reconnect.
		/// </summary>
		public TcpClient client;

		public Server()
		{
			listener.Start();
		}

		/// <summary>
		/// The program's side is disconnected first, and only then is the accepted socket closed
		/// and the listener stopped.
		/// </summary>
		public void Dispose()
		{
			ProtocolManager.Instance.Disconnect(true);
			if (client != null)
				client.Close();
			listener.Stop();
		}
	}

	public WorldTests(Server server)
	{
		TestGame.Launched();
		// Only the first construction per fixture connects. Later tests keep the same connection
		// and whatever session the previous test left.
		if (server.client == null)
		{
			// A session left by other tests is ended as the program does on going back to login.
			if (EntityManager.Instance.mainRole != null)
				((SceneLoader)SceneManager.Instance.GetSceneLoader()).ClearSceneOnRelogin();
			Thread.Sleep(200);
			TestGame.Connect(((IPEndPoint)server.listener.LocalEndpoint).Port);
			// AcceptTcpClient blocks this thread until the program's connection attempt is queued
			// on the listener.
			server.client = server.listener.AcceptTcpClient();
		}
	}

	/// <summary>
	/// Steps at most 400 single frames and stops as soon as done returns true. If done is already
	/// true, no frame runs. The final assert calls done once more, so a predicate with side
	/// effects, like the one that tracks farthestZ, runs one extra time.
	/// </summary>
	internal static void Until(Func<bool> done)
	{
		for (int i = 0; i < 400 && !done(); i++)
			Engine.Run(1);
		Assert.True(done());
	}

	/// <summary>
	/// Hands the message to OnRecieve as if it came off the socket. The two frames that follow let
	/// work the handler leaves for later frames run before the caller asserts.
	/// </summary>
	internal static void Receive(int code, object content)
	{
		PBProtocol protocol = new PBProtocol();
		protocol.code = code;
		protocol.content = content;
		protocol.resultParams = new List<string>();
		ProtocolManager.Instance.OnRecieve(protocol);
		Engine.Run(2);
	}

	// Login, then the enter-scene handshake: 1102 loads the scene, 1101 places the main role at (x, z).
	internal static Entity EnterScene(int x, int z)
	{
		LoggedIn();
		Enter(10001, x, z);
		return EntityManager.Instance.mainRole;
	}

	// Login (101, 103) unless a main role exists.
	internal static void LoggedIn()
	{
		// 101 is sent on every call. 103, which creates the main role with guid 7 in scene 10001,
		// is sent only when no main role exists yet.
		Receive(101, new Login_response());
		if (EntityManager.Instance.mainRole == null)
		{
			login_Role_response login = new login_Role_response();
			login.role = new PBRoleSimpInfo();
			login.role.guid = 7;
			login.role.sceneId = 10001;
			login.role.jobId = 1;
			login.role.camp = 1;
			login.role.islind = 1;
			login.role.fashion_pos_1 = 9901;
			login.role.fashion_pos_2 = 9901;
			Receive(103, login);
			Until(() => EntityManager.Instance.mainRole != null);
		}
	}

	internal static void Enter(int scene, int x, int z)
	{
		OnEnterScene_response enter = new OnEnterScene_response();
		enter.scene = scene;
		Receive(1102, enter);
		// 1101 is sent only after the active flag is set, following 1102.
		Until(() => ProtocolManager.Instance.active);
		EnterSceneOK_response ok = new EnterSceneOK_response();
		ok.scene = scene;
		// Server coordinates are hundredths of a world unit, and the server's y becomes world z.
		// Tile (3, 4) is sent as 300, 400, and the tests then expect Vector3(3, 0, 4).
		ok.x = x * 100;
		ok.y = z * 100;
		Receive(1101, ok);
		// The handshake counts as finished only once the loading UI is hidden.
		Until(() => !SceneRoot.Instance.UILoading.activeInHierarchy);
	}

	[Fact]
	public void ChangeSceneLoadsTerrainGridFlyPointsAndAirWalls()
	{
		Entity main = EnterScene(3, 4);
		Assert.Equal(new Vector3(3, 0, 4), main.Position);
		Assert.True(main.visible);
		Assert.False(SceneManager.Instance.IsTeleporting);
		Assert.Equal(10001, Models.playerModel.GetCurSceneId());
		GridData grid = SceneRoot.Instance.getGridData();
		Assert.Equal(16, grid.mRowNum);
		Assert.False(SceneRoot.Instance.CanEnter(8, 11));
		Assert.True(SceneRoot.Instance.CanEnter(8, 12));
		Assert.True(SceneRoot.Instance.CanEnter(7, 3));
		SceneLoader loader = (SceneLoader)SceneManager.Instance.GetSceneLoader();
		Assert.Equal(2, loader.m_dicFlyPoints.Count);
		Assert.Equal(2, FlyPointManager.Instance.GetTargetFlyPointId(1));
		Assert.True(AirWallManager.Instance.AreaDic.ContainsKey(1));
		Assert.True(ArrowGuildManager.Instance.IsEnable);
	}

	[Fact]
	public void EnteringAndLeavingEyeshotShowsAndRemovesEntities()
	{
		EnterScene(3, 4);
		// Monster(501, 500, 600) lands at (5, 0, 6) by the hundredths rule.
		Entity entity = Monster(501, 500, 600);
		Assert.Equal(EntityType.MONSTER, entity.GetItemType());
		Assert.Equal(new Vector3(5, 0, 6), entity.Position);
		// A second 1091 for the same guid returns the existing entity and moves it, rather than
		// creating a second one.
		Assert.Same(entity, Monster(501, 700, 800));
		Assert.Equal(new Vector3(7, 0, 8), entity.Position);

		LeaveEyeshotMsg_response leave = new LeaveEyeshotMsg_response();
		leave.guids.Add(501);
		Receive(1092, leave);
		Assert.Null(EntityManager.Instance.GetEntity(501));
	}

	internal static Entity Monster(long guid, int x, int y)
	{
		// Camp 2 differs from the main role's camp 1. HP starts at 80 of 100.
		return Shown(new PBOtherRoleSimpInfo { guid = guid, type = (int)ESpritType.monster, modelId = 9901, x = x, y = y, curr_hp = 80, max_hp = 100, camp = 2, level = 1 });
	}

	// A unit the server shows (1091).
	static Entity Shown(PBOtherRoleSimpInfo info)
	{
		EnterEyeshotMsg_response enter = new EnterEyeshotMsg_response();
		enter.others.Add(info);
		Receive(1091, enter);
		Until(() => EntityManager.Instance.GetEntity(info.guid) != null);
		return EntityManager.Instance.GetEntity(info.guid);
	}

	[Fact]
	public void CombatResultsApplyHpThreatTargetPkAndRevive()
	{
		Entity main = EnterScene(3, 4);
		Entity monster = Monster(503, 900, 900);

		Role_useSkill_fighting_response hit = new Role_useSkill_fighting_response();
		DeductHpEvent deduct = new DeductHpEvent();
		deduct.id = 503;
		deduct.attacker = main.GID;
		deduct.curr_hp = 30;
		hit.target_event.Add(deduct);
		// curr_hp is taken as the new HP, not as an amount to subtract: the monster goes from 80
		// to 30.
		Receive(1085, hit);
		Assert.Equal(30f, monster.HP);

		Update_Enmity_response enmity = new Update_Enmity_response();
		enmity.id = 503;
		enmity.enmity.Add(new PBPair64 { key = main.GID, value = 100 });
		Receive(1094, enmity);
		Assert.Same(main, monster.Target);
		Update_monster_target_response target = new Update_monster_target_response();
		target.guid = 503;
		target.target = 0;
		// A target of 0 clears the target that the enmity list set just before.
		Receive(1083, target);
		Assert.Null(monster.Target);

		Change_PkModel_response pk = new Change_PkModel_response();
		pk.guid = main.GID;
		pk.pk = 3;
		Receive(1026, pk);
		Assert.Equal(3, main.PkMode);

		Role_property_update_response property = new Role_property_update_response();
		property.attrs.Add(new PBPair { key = (int)CharAttribute.MAX_HP, value = 500 });
		property.attrs.Add(new PBPair { key = (int)CharAttribute.CUR_HP, value = 400 });
		Receive(109, property);
		Assert.Equal(400f, main.HP);

		// The same message is sent again with curr_hp 0, which kills the monster. 6503 then
		// revives it at 1000, 1100, which is world (10, 0, 11), with 100 HP.
		deduct.curr_hp = 0;
		Receive(1085, hit);
		Assert.True(monster.IsDead());
		Reborn_Do_response reborn = new Reborn_Do_response();
		reborn.reborn.Add(new PBReborn { id = 503, x = 1000, y = 1100, hp = 100 });
		Receive(6503, reborn);
		Assert.False(monster.IsDead());
		Assert.Equal(100f, monster.HP);
		Assert.Equal(new Vector3(10, 0, 11), monster.Position);
	}

	[Fact]
	public void FightActionRaisesAndDropsAirWall()
	{
		EnterScene(3, 4);
		Assert.True(SceneRoot.Instance.CanEnter(4, 12));
		FightAction_response action = new FightAction_response();
		action.type = 1;
		action.ids.Add(1);
		Receive(6606, action);
		// Raising wall 1 takes frames, so Until waits for it. Lowering it shows within Receive's
		// two frames.
		Until(() => !SceneRoot.Instance.CanEnter(4, 12));
		Assert.False(SceneRoot.Instance.CanEnter(4, 13));
		action.type = 2;
		Receive(6606, action);
		Assert.True(SceneRoot.Instance.CanEnter(4, 12));
		action.type = 1;
		Receive(6606, action);
		Until(() => !SceneRoot.Instance.CanEnter(4, 12));
		Assert.True(AirWallManager.Instance.AreaDic[1].AirWallGameObject.activeSelf);
	}

	[Fact]
	public void JoystickSteersAndPathfindingWalksAroundObstacles()
	{
		Entity main = EnterScene(3, 4);
		// The Lua callback stores the opened screen in the global mainScreen. The three frames
		// give it time to run before the script reads it back.
		TestGame.Lua().DoString("UIManager:ChangeShowingUI('MainUI', false, function(screen) mainScreen = screen end)");
		TestGame.Frames(3);
		GameObject screen = (GameObject)TestGame.Lua().DoString("return mainScreen")[0];
		// The press starts on the joystick, then the pointer is dragged 100 pixels up and held for
		// ten frames, which should move the main role. Releasing should stop it.
		Input.mousePosition = UICamera.mainCamera.WorldToScreenPoint(screen.transform.FindChild("JoyStick").position);
		Input.SetKey(KeyCode.Mouse0, true);
		Engine.Run(1);
		Input.mousePosition += new Vector3(0, 100, 0);
		for (int i = 0; i < 10; i++)
			Engine.Run(1);
		Assert.True(main.IsMoving);
		Input.SetKey(KeyCode.Mouse0, false);
		Engine.Run(1);
		Assert.False(main.IsMoving);
		Assert.NotEqual(new Vector3(3, 0, 4), main.Position);
		UnityEngine.Object.Destroy(screen);

		// The main role is teleported back to (3, 4) so the pathfinding part starts from a known
		// tile.
		main.SetPosition(new Vector3(3, 0, 4), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
		MoveResult result = MoveResult.NONE;
		float farthestZ = 0;
		SceneRoot.Instance.MoveTo(12, 4, (item, ret, p) => result = ret);
		Until(() => { farthestZ = Mathf.Max(farthestZ, main.Position.z); return result != MoveResult.NONE; });
		Assert.Equal(MoveResult.REACH, result);
		Assert.Equal(12f, main.Position.x, 2);
		Assert.Equal(4f, main.Position.z, 2);
		// The goal (12, 4) lies on the same row, yet the route reaches z 12 or more. This shows
		// the path went around the blocked cells instead of walking straight.
		Assert.True(farthestZ >= 12f);
	}

	/// <summary>
	/// moveing is set to 1 for every broadcast built here.
	/// </summary>
	private static void Move(int code, long guid, int x, int y)
	{
		SceneSpriteMove move = new SceneSpriteMove();
		move.id = guid;
		move.x = x;
		move.y = y;
		move.moveing = 1;
		Move_broad_response broad = new Move_broad_response();
		broad.infos = move;
		Receive(code, broad);
	}

	[Fact]
	public void ServerMovesAndActionsDriveOtherUnits()
	{
		EnterScene(3, 4);
		Entity monster = Monster(504, 500, 500);
		Assert.Equal(AI_DEFINE.SERVER_MONSTER, monster.GetAI().AiType);

		Move(1081, 504, 700, 500);
		Assert.True(monster.IsMoving);
		Until(() => !monster.IsMoving);
		Assert.Equal(new Vector3(7, 0, 5), monster.Position);
		Move(1081, 504, 1400, 1400);
		Until(() => !monster.IsMoving);
		Assert.Equal(new Vector3(14, 0, 14), monster.Position);

		AI_Action_Synchronize_response sync = new AI_Action_Synchronize_response();
		sync.action = new PBAI_Action();
		sync.action.itemId = 504;
		sync.action.actionType = (int)OperationSynchronizeType.MoveToBegin;
		// These parameters are scaled by a million. The move ends at x 12, which comes from
		// 12000000.
		sync.action.param1.AddRange(new long[] { 14000000, 14000000, 12000000, 14000000 });
		Receive(1084, sync);
		Until(() => !monster.IsMoving);
		Assert.Equal(12f, monster.Position.x, 2);

		// A move for guid 999, which is not in the scene, leaves the monster where it was.
		Move(1081, 999, 100, 100);
		Assert.Equal(12f, monster.Position.x, 2);

		// A monster under client AI follows the server's moves too.
		monster.SetAI(AI_DEFINE.CLIENT_MONSTER);
		Assert.False(monster.IsMoving);
		Move(1081, 504, 1200, 1300);
		Assert.True(monster.IsMoving);

		// Another player is walked to a near position and put at once on a far one.
		Entity player = Shown(new PBOtherRoleSimpInfo { guid = 505, type = (int)ESpritType.player, jobId = 1, modelId = 1, fashion_pos_1 = 9901, fashion_pos_2 = 9901, move_speed = 600, curr_hp = 100, max_hp = 100, x = 500, y = 500 });
		Assert.Equal(AI_DEFINE.SERVER_ROLE, player.GetAI().AiType);
		Move(1081, 505, 600, 500);
		Assert.True(player.IsMoving);
		Until(() => player.Position == new Vector3(6, 0, 5));
		Move(1081, 505, 1400, 1400);
		// The far target is reached at once, checked right after Receive, while the near one at
		// 396 took frames of walking.
		Assert.Equal(new Vector3(14, 0, 14), player.Position);
	}

	[Fact]
	public void FlyRoutesLeadToTheFlyPointAndTeamsTrackMembers()
	{
		Entity main = EnterScene(3, 4);
		FlyPointManager.Instance.FlyPointAutoMoveTo(14, 12, 2);
		Assert.True(FlyPointManager.Instance.m_bIsAutoSearching);
		// The route found for fly point 2 has two points, the first at x 2. Asking for fly point 3
		// at 412 starts no search.
		Assert.Equal(2, FlyPointManager.Instance.m_AutoFlyPointPath.Count);
		Assert.Equal(2f, FlyPointManager.Instance.m_AutoFlyPointPath[0].PosX);
		Until(() => FlyPointManager.Instance.IsReachPoint(main.Position));
		FlyPointManager.Instance.Finish();
		Assert.False(FlyPointManager.Instance.m_bIsAutoSearching);
		FlyPointManager.Instance.FlyPointAutoMoveTo(14, 12, 3);
		Assert.False(FlyPointManager.Instance.m_bIsAutoSearching);

		Entity monster = Monster(506, 600, 600);
		main.hatredList.AddHartedTarget(monster);
		Team_Get_TeamInfo_response team = new Team_Get_TeamInfo_response();
		team.teamId = 1;
		team.teamInfo = new PBTeam();
		team.teamInfo.member.Add(new PBMember { id = main.GID, is_follow = 1 });
		// The monster's guid is listed as a team member. Receiving this team info drops the
		// monster from the main role's hatred list.
		team.teamInfo.member.Add(new PBMember { id = 506, is_follow = 1 });
		Receive(4122, team);
		Assert.True(EntityManager.Instance.IsInTeam(506));
		Assert.False(main.hatredList.Contains(monster));
		Assert.False(Models.playerModel.IsFollowTeamCaptain);
		Team_Push_Del_response del = new Team_Push_Del_response();
		del.id = main.GID;
		// Removing the main role from the team empties the whole team list.
		Receive(4115, del);
		Assert.Empty(EntityManager.Instance.TeamList);
	}

	[Fact]
	public void ClickingAnNpcWalksToItAndOpensIt()
	{
		Entity main = EnterScene(3, 4);
		Entity entity = Shown(new PBOtherRoleSimpInfo { guid = 508, type = 0, modelId = 9901, x = 600, y = 400, curr_hp = 100, max_hp = 100, level = 1 });
		EntityData clicked = null;
		// The listener id is kept so the handler can be removed once the click is seen.
		int listener = CommandManager.Instance.AddListener("NPC_CLICK", cd => clicked = cd.GetDefaultData() as EntityData);
		for (int i = 0; i < 5; i++)
			Engine.Run(1);

		// The click is aimed 0.75 above the NPC's feet, at its body rather than the ground.
		Input.mousePosition = Camera.main.WorldToScreenPoint(entity.Position + new Vector3(0, 0.75f, 0));
		Input.SetKey(KeyCode.Mouse0, true);
		Engine.Run(1);
		Input.SetKey(KeyCode.Mouse0, false);
		Until(() => clicked != null);
		CommandManager.Instance.RemoveListener(listener);
		Assert.Equal(508, clicked.guid);
		// The main role stops within one unit plus the NPC's body radius.
		Assert.True(Vector3.Distance(main.Position, entity.Position) < 1f + entity.BodyRadius);
	}

	[Fact]
	public void HoldingTheMouseOnTheGroundWalksTheMainRoleThere()
	{
		Entity main = EnterScene(3, 4);
		for (int i = 0; i < 5; i++)
			Engine.Run(1);
		Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(7, 0, 3));
		Input.SetKey(KeyCode.Mouse0, true);
		Until(() => main.IsMoving);
		Input.SetKey(KeyCode.Mouse0, false);
		Until(() => !main.IsMoving);
		// A precision of 1 allows the walk to stop slightly off the clicked point.
		Assert.Equal(7f, main.Position.x, 1);
		Assert.Equal(3f, main.Position.z, 1);
	}

	[Fact]
	public void BuffsAndDungeonEndApplyToTheirEntities()
	{
		Entity main = EnterScene(3, 4);
		Entity monster = Monster(509, 900, 600);
		Add_Buff_response add = new Add_Buff_response();
		add.id = 509;
		add.attackId = main.GID;
		add.addBuffs.Add(new PBBuff { buffId = 9901, guid = 41, level = 1, overTime = 10000 });
		Receive(1086, add);
		Assert.False(monster.CanMove);
		Remove_Buff_response remove = new Remove_Buff_response();
		remove.id = 509;
		// Removal uses the buff's guid 41, not its buffId 9901.
		remove.remBuffs.Add(41);
		Receive(1087, remove);
		Assert.True(monster.CanMove);

		Duplicate_Having_Time_response time = new Duplicate_Having_Time_response();
		time.countDown = 10;
		// The countdown message alone sets VictoryState on the main role.
		Receive(6604, time);
		Assert.True(main.VictoryState);
		Duplicate_Result_response result = new Duplicate_Result_response();
		result.type = 1;
		Receive(110, result);
		Assert.False(Models.playerModel.IsCanClick);
		Assert.True(main.VictoryState);
		// Entering the scene again resets both VictoryState and IsCanClick.
		EnterScene(3, 4);
		Assert.False(main.VictoryState);
		Assert.True(Models.playerModel.IsCanClick);
	}
}
