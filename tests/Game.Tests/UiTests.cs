using System;
using System.Threading;
using Core.Manager;
using LuaInterface;
using Root;
using UnityEngine;
using Xunit;

public class UiTests
{
	// The program as it starts (no server on port 1): frames run until the UI root is loaded.
	static void Launched()
	{
		if (AppRoot.GetInstance() == null)
			Host.Program.Launch("127.0.0.1:1");
		for (int i = 0; i < 300 && AppRoot.GetInstance().uiRoot == null; i++)
			Engine.Step();
		Assert.NotNull(AppRoot.GetInstance().uiRoot);
	}

	static void Frames(int n)
	{
		for (int i = 0; i < n; i++)
			Engine.Step();
	}

	// A screen script switches to its screen, then copies an item of it, as the Lua layer does.
	[Fact]
	public void LuaSwitchesScreenAndCreatesItems()
	{
		Launched();
		LuaState lua = new LuaState();
		lua.DoString(@"
			function show(ui)
				ui:ChangeShowingUI('MainUI', false, function(screen)
					shown = screen
					item = ui:CreateItem('ListItem')
					missing = ui:CreateItem('NoSuchItem')
				end)
			end");
		lua.GetFunction("show").Call(ISingleton<UIManager>.Instance);
		Frames(10);
		GameObject shown = lua.DoString("return shown")[0] as GameObject;
		Assert.Equal("MainUI", shown.name);
		Assert.NotNull(shown.GetComponent<UIMainUI>());
		GameObject item = lua.DoString("return item")[0] as GameObject;
		Assert.Equal("ListItem", item.name);
		Assert.NotNull(item.transform.FindChild("text").GetComponent<UILabel>());
		Assert.Null(lua.DoString("return missing")[0]);
	}

	// Prompt lines: at most three on screen, the oldest reused; each fades out after its time.
	[Fact]
	public void PromptMessagesShowAndFade()
	{
		Launched();
		PromptMessageManager prompts = ISingleton<PromptMessageManager>.Instance;
		Frames(5);
		Transform parent = AppRoot.GetInstance().promptMessageParent;
		for (int i = 1; i <= 4; i++)
			prompts.ShowPromptMessage("line " + i);
		Assert.Equal(3, parent.childCount);
		UILabel newest = parent.FindChild("3").FindChild("text").GetComponent<UILabel>();
		Assert.Equal("line 4", newest.text);
		Assert.NotNull(newest.bitmapFont);
		prompts.FixedUpdate();
		Assert.True(parent.FindChild("3").gameObject.activeSelf);
	}

	// A script hands over a list of rewards; one line rises every half second, its text from the language table.
	[Fact]
	public void RewardLinesFromLuaShowOneByOne()
	{
		Launched();
		RewardPromptManager rewards = ISingleton<RewardPromptManager>.Instance;
		Frames(5);
		LuaState lua = new LuaState();
		lua.DoString("function reward(m) m:AddShowList({ { name = 'Gold', num = '5' }, { name = 'Gem', num = 2 } }) end");
		lua.GetFunction("reward").Call(rewards);
		Transform root = AppRoot.GetInstance().maxDepthRoot;
		int before = root.childCount;
		Thread.Sleep(500);
		rewards.FixedUpdate();
		UILabel text = root.GetChild(root.childCount - 1).FindChild("text").GetComponent<UILabel>();
		Assert.Equal("[f9ff62]\u83b7\u5f97[-] Gold x5", text.text);
		Assert.NotNull(text.bitmapFont);
		rewards.FixedUpdate();
		Assert.Equal("[f9ff62]\u83b7\u5f97[-] Gold x5", text.text);
		Thread.Sleep(500);
		rewards.FixedUpdate();
		Assert.Contains("Gem x2", root.GetChild(root.childCount - 1).FindChild("text").GetComponent<UILabel>().text);
	}

	// Chat text: plain runs, an emoticon from the face atlas and a link that calls the script back; recycled after.
	[Fact]
	public void LabelWithImageLaysOutTextIconAndLink()
	{
		Launched();
		Frames(5);
		UIAtlas face = Singleton<AtlasManager>.instance.GetUIAtlas("FaceAtlas");
		face.spriteList.Add(new UISpriteData { name = "smile", width = 24, height = 24 });
		GameObject parent = new GameObject("jui_chat");
		LuaState lua = new LuaState();
		lua.DoString(@"
			function show(m, parent)
				return m:SetText('hi\u{300c}smile\u{300d}\u{300c}Sword\u{300d}!', { { type = 2, text = '\u{300c}Sword\u{300d}', color = 'ff0000ff' } },
					parent, 20, 300, 0, 0, 0, 0, function(t, link) clicked = link.text end)
			end");
		LabelWithImage lwi = lua.GetFunction("show").Call(ISingleton<LabelWithImageManager>.Instance, parent)[0] as LabelWithImage;
		Transform msg = lwi.transform;
		Assert.Equal(4, msg.childCount);
		Assert.Equal("hi", msg.GetChild(0).GetComponent<UILabel>().text);
		Assert.Equal("smile", msg.GetChild(1).GetComponent<UISprite>().spriteName);
		UILabel link = msg.GetChild(2).GetComponent<UILabel>();
		Assert.Equal(Color.red, link.color);
		UIEventListener.Get(link.gameObject).onClick(link.gameObject);
		Assert.Equal("\u300cSword\u300d", lua.DoString("return clicked")[0]);
		Assert.True(msg.GetChild(1).localPosition.x > 0);

		ISingleton<LabelWithImageManager>.Instance.RecyclingImgAndLab(msg.gameObject);
		Assert.Equal(0, parent.transform.childCount);
		Assert.Equal(0, msg.childCount);
		face.spriteList.Clear();
		UnityEngine.Object.Destroy(parent);
	}

	// Auto quest: a taken quest of an auto type is registered and clickable until it completes; the task script loads.
	[Fact]
	public void AutoQuestFollowsTheMissionTable()
	{
		Launched();
		MissionAutoManager missions = ISingleton<MissionAutoManager>.Instance;
		LuaState lua = new LuaState();
		lua.DoString(@"
			function quest(m)
				return m:IsClickCanAuto(1001), m:IsGetMissCanAuto(1001, 0), m:IsClickCanAuto(1001), m:IsNeedCompalteNpc(1001, 1),
					m:IsAutoMissionComplete(1001, 1), m:IsMissionAttackMonster(1001), m:IsGetMissCanAuto(4040, 0)
			end");
		object[] r = lua.GetFunction("quest").Call(missions);
		Assert.Equal(new object[] { false, true, true, false, true, true, false }, r);
		Assert.Equal(0, missions.clickmissid);
		Assert.Equal("1,2001", missions.GetMissionTypeById(1001).value);
		AutoTaskManager.GetInstance().SetAutoTaskState((int)AutoTaskState.Running);
		AutoTaskManager.GetInstance().SetAutoTaskState((int)AutoTaskState.None);
	}

	// Summon cooldowns: a called slot becomes callable again once ele_call_CD seconds have passed.
	[Fact]
	public void SummonSlotCoolsDown()
	{
		Launched();
		CallSpriteManager sprites = ISingleton<CallSpriteManager>.Instance;
		sprites.InitCdTime();
		Assert.Equal(30f, sprites.ele_call_CD);
		Assert.True(sprites.m_cancd[2]);
		Engine.Step(0.25f);
		sprites.m_cancd[2] = false;
		for (int i = 0; i < 100; i++)
			sprites.FixedUpdate();
		Assert.False(sprites.m_cancd[2]);
		Assert.True(sprites.m_cancd[3]);
		for (int i = 0; i < 30; i++)
			sprites.FixedUpdate();
		Assert.True(sprites.m_cancd[2]);
		Assert.Equal(0f, sprites.m_cdtiem[2]);
	}

	// A number label counts down at a steady rate, lands on the target and calls the script back.
	[Fact]
	public void NumberAnimationCountsToTarget()
	{
		Launched();
		GameObject label = new GameObject("jui_num", typeof(UILabel));
		PlayNumAnim anim = label.AddComponent<PlayNumAnim>();
		LuaState lua = new LuaState();
		lua.DoString("function play(anim, label) anim:ResetAnim(label, 2, 100, 40, function() done = true end) anim:PlayAnim() end");
		lua.GetFunction("play").Call(anim, label);
		Engine.Step(0.5f);
		Assert.Equal("85", label.GetComponent<UILabel>().text);
		for (int i = 0; i < 4; i++)
			Engine.Step(0.5f);
		Assert.Equal("40", label.GetComponent<UILabel>().text);
		Assert.Equal(true, lua.DoString("return done")[0]);
		UnityEngine.Object.Destroy(label);
	}

	static GameObject ScrollView(string name, UIScrollView.Movement movement)
	{
		GameObject view = new GameObject(name, typeof(UIPanel), typeof(UIScrollView));
		view.GetComponent<UIScrollView>().movement = movement;
		view.GetComponent<UIPanel>().baseClipRegion = new Vector4(0, 0, 300, 300);
		return view;
	}

	// Chat rows: one row a message, newest first; rows in view are filled, others released, spare rows dropped.
	[Fact]
	public void ChatRowsFillOnlyInView()
	{
		Launched();
		GameObject view = ScrollView("jui_chatview", UIScrollView.Movement.Vertical);
		GameObject table = new GameObject("table");
		table.transform.parent = view.transform;
		GameObject row = new GameObject("row", typeof(UIWidget));
		GameObject host = new GameObject("chat");
		host.SetActive(false);
		ChatRepeatUse chat = host.AddComponent<ChatRepeatUse>();
		chat.scrollView = view.GetComponent<UIScrollView>();
		host.SetActive(true);
		LuaState lua = new LuaState();
		lua.DoString(@"
			filled, released = {}, 0
			function init(chat, parent, row)
				chat:Init(parent, row, function(go, data) table.insert(filled, data.text) end, function(go, data) released = released + 1 end)
			end");
		lua.GetFunction("init").Call(chat, table, row);
		lua.DoString("function set(chat, n) local t = {} for i = 1, n do t[i] = { text = 'm' .. i } end chat:UpdateInfo(t) end");
		lua.GetFunction("set").Call(chat, 6);
		Assert.Equal(6, table.transform.childCount);
		Assert.Equal("m6,m5,m4,m3", lua.DoString("return table.concat(filled, ',')")[0]);
		Assert.Equal(2L, Convert.ToInt64(lua.DoString("return released")[0]));
		lua.GetFunction("set").Call(chat, 2);
		Frames(1);
		Assert.Equal(2, table.transform.childCount);
		Assert.Equal(6L, Convert.ToInt64(lua.DoString("return released")[0]));
		UnityEngine.Object.Destroy(view);
		UnityEngine.Object.Destroy(host);
	}

	// Wrap list: a few view rows stand for a long list; jumping a page moves each view to the data it now shows.
	[Fact]
	public void WrapListReusesRowsAcrossPages()
	{
		Launched();
		GameObject view = ScrollView("jui_wrapview", UIScrollView.Movement.Vertical);
		GameObject grid = new GameObject("grid");
		grid.SetActive(false);
		grid.transform.parent = view.transform;
		grid.AddComponent<UIGrid>().cellHeight = 100;
		NUIWrapList wrap = grid.AddComponent<NUIWrapList>();
		wrap.yNum = 2;
		grid.SetActive(true);
		GameObject row = new GameObject("row", typeof(UIWidget));
		LuaState lua = new LuaState();
		lua.DoString(@"
			shown = {}
			function init(wrap, row)
				wrap.LuaItemChangeCallBack = function(go, index) table.insert(shown, index) end
				wrap:Init(row, 10, true, function() finished = true end)
			end");
		lua.GetFunction("init").Call(wrap, row);
		Frames(2);
		Assert.Equal(3, grid.transform.childCount);
		Assert.Equal("0,1,2", lua.DoString("return table.concat(shown, ',')")[0]);
		Assert.Equal(true, lua.DoString("return finished")[0]);
		lua.DoString("shown = {}");
		wrap.SetIndex(3);
		Frames(1);
		Assert.Equal("3,4,5", lua.DoString("return table.concat(shown, ',')")[0]);
		Assert.Equal(-300f, grid.transform.FindChild("0_0").localPosition.y);
		UnityEngine.Object.Destroy(view);
	}

	// Character creation as its script drives it: load the scene behind a loading screen, preview a class, start with it, leave.
	[Fact]
	public void CharacterCreationScene()
	{
		Launched();
		LuaState lua = new LuaState();
		lua.DoString(@"
			function enter(scene)
				scene:Start_uiLoading(function() loading = true shown = true end, function() loading = false end)
				scene:LoadCreatRoleScene()
			end");
		lua.GetFunction("enter").Call(Fight.Core.CreatRoleLoading.GetInstance());
		Frames(3);
		Assert.Equal(true, lua.DoString("return shown")[0]);
		Assert.Equal(false, lua.DoString("return loading")[0]);
		Fight.Core.CreatRoleLoading scene = Fight.Core.CreatRoleLoading.GetInstance();
		Assert.True(scene.chuangjue.activeSelf);
		Assert.False(scene.Creat_role.activeSelf);
		Assert.Equal(1000f, scene.chuangjue.transform.position.x);

		scene.SetActiveAnimation("zhanshi");
		Assert.False(scene.chuangjue.activeSelf);
		Assert.True(GameObject.Find("xlvlong").activeSelf);
		CreatRoleLogic warrior = GameObject.Find("zhanshi").GetComponent<CreatRoleLogic>();
		Assert.Equal("X03", warrior.curAnimationState.name);
		Assert.False(GameObject.Find("Animation2") != null);
		for (int i = 0; i < 8; i++)
			Engine.Step(0.33f);
		Assert.Null(warrior.curAnimationState);
		scene.EndRole(1);
		Assert.True(warrior.GetComponent<Animation>().IsPlaying("X03"));
		scene.EndRoleSelect();
		Assert.Null(GameObject.Find("Creat_role"));
	}
}
