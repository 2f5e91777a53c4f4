/*
 * Exercises the UI managers of the launched program, mostly through its own LuaState, the way
 * screen scripts call them. A test gets TestGame.Lua, defines small Lua functions, and calls them
 * with the C# manager instance. It then steps frames and reads back the resulting objects, labels
 * and the Lua globals the callbacks set. Throwaway objects get a jui_ prefix and are destroyed at
 * the end, since the program persists across tests. Receive and InScene feed server messages
 * through CommandManager without a server. ScrollView builds the clipped panel the list tests
 * share.
 */
using System;
using System.Threading;
using Core.Base;
using Core.Manager;
using LuaInterface;
using Root;
using UnityEngine;
using Xunit;

public class UiTests
{
	// A screen script switches to its screen, then copies an item of it, as the Lua layer does.
	[Fact]
	public void LuaSwitchesScreenAndCreatesItems()
	{
		TestGame.Launched();
		LuaState lua = TestGame.Lua();
		lua.DoString(@"
			function show(ui)
				ui:ChangeShowingUI('MainUI', false, function(screen)
					shown = screen
					item = ui:CreateItem('ListItem')
					missing = ui:CreateItem('NoSuchItem')
				end)
			end
			function font(cache, ui)
				cache:LuaLoadAsset('ui/GlobalAsset_Android_4.6.9f1.Asset', 2, 0, 0, function(data) ui:SetFont(data.data:GetItem('zh_CN_Black')) end)
			end");
		// ChangeShowingUI runs its callback only once the screen has loaded, so the globals are
		// read after ten frames.
		lua.GetFunction("show").Call(ISingleton<UIManager>.Instance);
		// Loads the global asset with type 2 and hands the named font to UIManager. The asserted
		// font name shows the callback ran.
		lua.GetFunction("font").Call(ISingleton<CacheManager>.Instance, ISingleton<UIManager>.Instance);
		TestGame.Frames(10);
		GameObject shown = lua.DoString("return shown")[0] as GameObject;
		Assert.Equal("MainUI", shown.name);
		Assert.NotNull(shown.GetComponent<UIMainUI>());
		GameObject item = lua.DoString("return item")[0] as GameObject;
		Assert.Equal("ListItem", item.name);
		Assert.NotNull(item.transform.FindChild("text").GetComponent<UILabel>());
		// CreateItem returns nil for an item name the screen does not have, rather than raising an
		// error.
		Assert.Null(lua.DoString("return missing")[0]);
		Assert.Equal("zh_CN_Black", ISingleton<UIManager>.Instance.GetFont().name);
	}

	// Prompt lines, given or from the sysPrompt table: at most three on screen, the oldest reused.
	[Fact]
	public void PromptMessagesKeepThreeOnScreen()
	{
		TestGame.Launched();
		PromptMessageManager prompts = ISingleton<PromptMessageManager>.Instance;
		TestGame.Frames(5);
		Transform parent = AppRoot.GetInstance().promptMessageParent;
		// Three given lines plus one from sysPrompt id 1 make four requests, but the parent ends
		// with three children.
		for (int i = 1; i <= 3; i++)
			prompts.ShowPromptMessage("line " + i);
		UIUtility.ShowPromptMessageByID(1);
		Assert.Equal(3, parent.childCount);
		UILabel newest = parent.FindChild("3").FindChild("text").GetComponent<UILabel>();
		Assert.Equal("\u80cc\u5305\u5df2\u6ee1", newest.text);
		Assert.Equal("line 3", parent.FindChild("1").FindChild("text").GetComponent<UILabel>().text);
		Assert.NotNull(newest.bitmapFont);
		// A FixedUpdate right after showing leaves the newest line active, so lines do not expire
		// on the first tick.
		prompts.FixedUpdate();
		Assert.True(parent.FindChild("3").gameObject.activeSelf);
	}

	// A script hands over a list of rewards; one line rises every half second, its text from the language table.
	[Fact]
	public void RewardLinesFromLuaShowOneByOne()
	{
		TestGame.Launched();
		RewardPromptManager rewards = ISingleton<RewardPromptManager>.Instance;
		TestGame.Frames(5);
		LuaState lua = TestGame.Lua();
		// num may be a string or a number: both end up in the label as x5 and x2.
		lua.DoString("function reward(m) m:AddShowList({ { name = 'Gold', num = '5' }, { name = 'Gem', num = 2 } }) end");
		lua.GetFunction("reward").Call(rewards);
		Transform root = AppRoot.GetInstance().maxDepthRoot;
		// The test waits with Thread.Sleep, not engine steps, before each FixedUpdate that is
		// expected to release a line.
		Thread.Sleep(500);
		rewards.FixedUpdate();
		UILabel text = root.GetChild(root.childCount - 1).FindChild("text").GetComponent<UILabel>();
		// The label is the language-table prefix in color markup, followed by 'name xnum'.
		Assert.Equal("[f9ff62]\u83b7\u5f97[-] Gold x5", text.text);
		Assert.NotNull(text.bitmapFont);
		// A FixedUpdate without a wait releases nothing new, so the newest label still shows Gold.
		rewards.FixedUpdate();
		Assert.Equal("[f9ff62]\u83b7\u5f97[-] Gold x5", text.text);
		Thread.Sleep(500);
		rewards.FixedUpdate();
		Assert.Contains("Gem x2", root.GetChild(root.childCount - 1).FindChild("text").GetComponent<UILabel>().text);
	}

	// Chat text: plain runs, an emoticon of face_smail from the face atlas and a link that calls the script back; recycled after.
	[Fact]
	public void LabelWithImageLaysOutTextIconAndLink()
	{
		LuaState lua = TestGame.Lua();
		TestGame.Frames(5);
		GameObject parent = new GameObject("jui_chat");
		// Reads the icon column of face_smail row 1 into the global face, then builds 'hi', the
		// bracketed face, a bracketed link and '!'. The type-2 entry colors the link ff0000ff and
		// calls back with the link table.
		lua.DoString(@"
			local fields = luanet.import_type('LuaList')() fields:Add('icon')
			ConfigManager:ReadItems('face_smail', 'id', '1', fields, function(name, value) face = value end)
			function show(m, parent)
				return m:SetText('hi\u{300c}' .. face .. '\u{300d}\u{300c}Sword\u{300d}!', { { type = 2, text = '\u{300c}Sword\u{300d}', color = 'ff0000ff' } },
					parent, 20, 300, 0, 0, 0, 0, function(t, link) clicked = link.text end)
			end");
		LabelWithImage lwi = lua.GetFunction("show").Call(ISingleton<LabelWithImageManager>.Instance, parent)[0] as LabelWithImage;
		Transform msg = lwi.transform;
		// The text splits into four pieces in order; the first three are checked here.
		Assert.Equal(4, msg.childCount);
		Assert.Equal("hi", msg.GetChild(0).GetComponent<UILabel>().text);
		Assert.Equal("smile", msg.GetChild(1).GetComponent<UISprite>().spriteName);
		UILabel link = msg.GetChild(2).GetComponent<UILabel>();
		Assert.Equal(Color.red, link.color);
		// Calling the listener's onClick directly stands in for a tap and runs the Lua callback
		// with the link.
		UIEventListener.Get(link.gameObject).onClick(link.gameObject);
		Assert.Equal("\u300cSword\u300d", lua.DoString("return clicked")[0]);
		Assert.True(msg.GetChild(1).localPosition.x > 0);
		// Pieces are laid left to right after 'hi': the link starts 24 units past the icon's x.
		Assert.Equal(msg.GetChild(1).localPosition.x + 24, link.transform.localPosition.x);

		// Recycling takes the message off its parent and empties it, leaving both with no
		// children.
		ISingleton<LabelWithImageManager>.Instance.RecyclingImgAndLab(msg.gameObject);
		Assert.Equal(0, parent.transform.childCount);
		Assert.Equal(0, msg.childCount);
		UnityEngine.Object.Destroy(parent);
	}

	// Auto quest: a taken quest of an auto type is registered and clickable until it completes; the task script loads.
	[Fact]
	public void AutoQuestFollowsTheMissionTable()
	{
		TestGame.Launched();
		MissionAutoManager missions = ISingleton<MissionAutoManager>.Instance;
		LuaState lua = TestGame.Lua();
		lua.DoString(@"
			function quest(m)
				return m:IsClickCanAuto(1001), m:IsGetMissCanAuto(1001, 0), m:IsClickCanAuto(1001), m:IsNeedCompalteNpc(1001, 1),
					m:IsAutoMissionComplete(1001, 1), m:IsMissionAttackMonster(1001), m:IsGetMissCanAuto(4040, 0),
					m:IsCanBreakAutoSkill(0, 0)
			end");
		// The eight results, in order: 1001 is not clickable until IsGetMissCanAuto accepts it,
		// and is clickable afterwards. It needs no completion NPC, completes automatically at step
		// 1 and attacks monsters. 4040 is not accepted, and skill (0, 0) cannot break auto.
		object[] r = lua.GetFunction("quest").Call(missions);
		Assert.Equal(new object[] { false, true, true, false, true, true, false, false }, r);
		// Accepting the quest through IsGetMissCanAuto leaves clickmissid at 0.
		Assert.Equal(0, missions.clickmissid);
		Assert.Equal("1,2001", missions.GetMissionTypeById(1001).value);
		// Turns the auto task on and back to None, so later tests start with it idle.
		AutoTaskManager.GetInstance().SetAutoTaskState((int)AutoTaskState.Running);
		AutoTaskManager.GetInstance().SetAutoTaskState((int)AutoTaskState.None);
	}

	// Summon cooldowns: calling a slot starts its cooldown; it becomes callable again once ele_call_CD seconds have passed.
	[Fact]
	public void SummonSlotCoolsDown()
	{
		TestGame.Launched();
		CallSpriteManager sprites = ISingleton<CallSpriteManager>.Instance;
		// The cooldown is read into ele_call_CD as 30 s, and slot 2 starts callable.
		sprites.InitCdTime();
		Assert.Equal(30f, sprites.ele_call_CD);
		Assert.True(sprites.m_cancd[2]);
		Engine.Step(0.25f);
		sprites.CallSprite(2);
		// Only FixedUpdate advances the cooldown here. Slot 2 is still cooling after 100 calls and
		// ready after 130, so one call counts for between 30/130 and 30/100 of a second.
		for (int i = 0; i < 100; i++)
			sprites.FixedUpdate();
		Assert.False(sprites.m_cancd[2]);
		// Calling slot 2 leaves slot 3 callable: cooldowns are kept per slot.
		Assert.True(sprites.m_cancd[3]);
		for (int i = 0; i < 30; i++)
			sprites.FixedUpdate();
		Assert.True(sprites.m_cancd[2]);
		// When the slot becomes callable again, its timer is reset to 0.
		Assert.Equal(0f, sprites.m_cdtiem[2]);
	}

	// A number label counts down at a steady rate, lands on the target and calls the script back.
	[Fact]
	public void NumberAnimationCountsToTarget()
	{
		TestGame.Launched();
		GameObject label = new GameObject("jui_num", typeof(UILabel));
		PlayNumAnim anim = label.AddComponent<PlayNumAnim>();
		LuaState lua = TestGame.Lua();
		// ResetAnim(label, 2, 100, 40, callback) counts 100 down to 40 over 2 s, which is 30 per
		// second. After 0.5 s the label shows 100 − 15 = 85.
		lua.DoString("function play(anim, label) anim:ResetAnim(label, 2, 100, 40, function() done = true end) anim:PlayAnim() end");
		lua.GetFunction("play").Call(anim, label);
		Engine.Step(0.5f);
		Assert.Equal("85", label.GetComponent<UILabel>().text);
		for (int i = 0; i < 4; i++)
			Engine.Step(0.5f);
		// The four further 0.5 s steps run to 2.5 s, past the 2 s end. The label stops at 40 and
		// the callback has set done.
		Assert.Equal("40", label.GetComponent<UILabel>().text);
		Assert.Equal(true, lua.DoString("return done")[0]);
		UnityEngine.Object.Destroy(label);
	}

	/// <summary>
	/// The 300 × 300 clip region is what the list tests measure visibility against.
	/// </summary>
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
		TestGame.Launched();
		GameObject view = ScrollView("jui_chatview", UIScrollView.Movement.Vertical);
		GameObject table = new GameObject("table");
		table.transform.parent = view.transform;
		GameObject row = new GameObject("row", typeof(UIWidget));
		GameObject host = new GameObject("chat");
		// The host stays inactive while the component is added, so scrollView is set before Unity
		// runs its Awake and OnEnable.
		host.SetActive(false);
		ChatRepeatUse chat = host.AddComponent<ChatRepeatUse>();
		chat.scrollView = view.GetComponent<UIScrollView>();
		host.SetActive(true);
		LuaState lua = TestGame.Lua();
		lua.DoString(@"
			filled, released = {}, 0
			function init(chat, parent, row)
				chat:Init(parent, row, function(go, data) table.insert(filled, data.text) end, function(go, data) released = released + 1 end)
			end");
		lua.GetFunction("init").Call(chat, table, row);
		lua.DoString("function set(chat, n) local t = {} for i = 1, n do t[i] = { text = 'm' .. i } end chat:UpdateInfo(t) end");
		// Six messages make six rows, newest first. Only m6 to m3 are filled inside the 300-unit
		// view; the other two rows are released.
		lua.GetFunction("set").Call(chat, 6);
		Assert.Equal(6, table.transform.childCount);
		Assert.Equal("m6,m5,m4,m3", lua.DoString("return table.concat(filled, ',')")[0]);
		Assert.Equal(2L, Convert.ToInt64(lua.DoString("return released")[0]));
		// Cutting to two messages drops the four spare rows after a frame. released goes from 2 to
		// 6, so each dropped row is released as well.
		lua.GetFunction("set").Call(chat, 2);
		TestGame.Frames(1);
		Assert.Equal(2, table.transform.childCount);
		Assert.Equal(6L, Convert.ToInt64(lua.DoString("return released")[0]));
		UnityEngine.Object.Destroy(view);
		UnityEngine.Object.Destroy(host);
	}

	// Wrap list: a few view rows stand for a long list; jumping a page moves each view to the data it now shows.
	[Fact]
	public void WrapListReusesRowsAcrossPages()
	{
		TestGame.Launched();
		GameObject view = ScrollView("jui_wrapview", UIScrollView.Movement.Vertical);
		GameObject grid = new GameObject("grid");
		// The grid stays inactive while cellHeight and yNum are set, so NUIWrapList activates with
		// them in place.
		grid.SetActive(false);
		grid.transform.parent = view.transform;
		grid.AddComponent<UIGrid>().cellHeight = 100;
		NUIWrapList wrap = grid.AddComponent<NUIWrapList>();
		wrap.yNum = 2;
		grid.SetActive(true);
		GameObject row = new GameObject("row", typeof(UIWidget));
		LuaState lua = TestGame.Lua();
		lua.DoString(@"
			shown = {}
			function init(wrap, row)
				wrap.LuaItemChangeCallBack = function(go, index) table.insert(shown, index) end
				wrap:Init(row, 10, true, function() finished = true end)
			end");
		lua.GetFunction("init").Call(wrap, row);
		TestGame.Frames(2);
		// With ten items and yNum 2, three view rows are made for indices 0, 1 and 2, and the
		// finish callback has run.
		Assert.Equal(3, grid.transform.childCount);
		Assert.Equal("0,1,2", lua.DoString("return table.concat(shown, ',')")[0]);
		Assert.Equal(true, lua.DoString("return finished")[0]);
		lua.DoString("shown = {}");
		// SetIndex(3) reports indices 3, 4 and 5 to the item callback. Row 0_0 moves to −300,
		// three cells of 100 below the top.
		wrap.SetIndex(3);
		TestGame.Frames(1);
		Assert.Equal("3,4,5", lua.DoString("return table.concat(shown, ',')")[0]);
		Assert.Equal(-300f, grid.transform.FindChild("0_0").localPosition.y);
		UnityEngine.Object.Destroy(view);
	}

	// Character creation as its script drives it: load the scene behind a loading screen, preview a class, start with it, leave.
	[Fact]
	public void CharacterCreationScene()
	{
		LuaState lua = TestGame.Lua();
		// Start_uiLoading takes an open and a close callback. After three frames both have run, so
		// shown is true and loading is false again.
		lua.DoString(@"
			function enter(scene)
				scene:Start_uiLoading(function() loading = true shown = true end, function() loading = false end)
				scene:LoadCreatRoleScene()
			end");
		lua.GetFunction("enter").Call(Fight.Core.CreatRoleLoading.GetInstance());
		TestGame.Frames(3);
		Assert.Equal(true, lua.DoString("return shown")[0]);
		Assert.Equal(false, lua.DoString("return loading")[0]);
		Fight.Core.CreatRoleLoading scene = Fight.Core.CreatRoleLoading.GetInstance();
		Assert.True(scene.chuangjue.activeSelf);
		Assert.False(scene.Creat_role.activeSelf);
		// The role-select root is placed at x 1000 once the scene has loaded.
		Assert.Equal(1000f, scene.chuangjue.transform.position.x);
		CreatRoleColor tint = scene.chuangjue.GetComponentInChildren<CreatRoleColor>();
		// A change to CreatRoleColor.alpha reaches the material's _TintColor alpha one frame
		// later.
		tint.alpha = 0.5f;
		TestGame.Frames(1);
		Assert.Equal(0.5f, tint.shader.GetColor("_TintColor").a);

		// Previewing a class hides the role-select root, shows xlvlong and starts that class's X03
		// animation; no Animation2 object exists.
		scene.SetActiveAnimation("zhanshi");
		Assert.False(scene.chuangjue.activeSelf);
		Assert.True(GameObject.Find("xlvlong").activeSelf);
		CreatRoleLogic warrior = GameObject.Find("zhanshi").GetComponent<CreatRoleLogic>();
		Assert.Equal("X03", warrior.curAnimationState.name);
		Assert.False(GameObject.Find("Animation2") != null);
		// Eight 0.33 s steps (2.64 s) end the preview and clear curAnimationState.
		for (int i = 0; i < 8; i++)
			Engine.Step(0.33f);
		Assert.Null(warrior.curAnimationState);
		// EndRole(1) plays X03 again on the chosen class, and EndRoleSelect then removes the
		// Creat_role object.
		scene.EndRole(1);
		Assert.True(warrior.GetComponent<Animation>().IsPlaying("X03"));
		scene.EndRoleSelect();
		Assert.Null(GameObject.Find("Creat_role"));
	}

	// Overhead bars: a drop's name bar, and an NPC bar whose quest icon the script switches through "c288".
	[Fact]
	public void LifeBarsShowNamesAndQuestIcons()
	{
		TestGame.Launched();
		LifebarMananger bars = ISingleton<LifebarMananger>.Instance;
		TestGame.Frames(3);
		GameObject drop = new GameObject("jui_drop");
		GameObject model = new GameObject("model");
		model.transform.parent = drop.transform;
		// A drop bar at height 1.5 shows only the name, with the hp slider hidden. It follows the
		// model's parent, the drop, rather than the model itself.
		Lifebar bar = bars.AddDropItemName(model.transform, 1.5f, "Sword");
		Assert.Equal("Sword", bar.roleName.text);
		Assert.False(bar.hpSlider.gameObject.activeSelf);
		Assert.Same(drop.transform, bar.relevanceTrans);
		// 30 of 120 gives 30 / 120 = 0.25 on the slider.
		bar.SetValue(30, 120);
		Assert.Equal(0.25f, bar.hpSlider.value);

		bar.npcID = 7;
		LuaState lua = TestGame.Lua();
		// The c288 payload names npcID 7 and the current scene id. That shows the bar's roleIcon
		// child with the sprite given.
		lua.DoString("function task(commands, scene) commands:Notify('c288', { npcID = 7, sceneID = scene, iconName = 'icon_task', isGray = false }, true) end");
		lua.GetFunction("task").Call(ISingleton<CommandManager>.Instance, LifebarMananger.curSceneID);
		GameObject icon = bar.transItem.transform.FindChild("roleIcon").gameObject;
		Assert.True(icon.activeSelf);
		Assert.Equal("icon_task", icon.GetComponent<UISprite>().spriteName);
		// Removing the bar deactivates its item rather than destroying it.
		bars.RemoveLifeBar(bar);
		Assert.False(bar.transItem.activeSelf);
		UnityEngine.Object.Destroy(drop);
	}

	// Damage numbers of a critical hit and a miss float up with their type prefix and go once their table time
	// (1 s + the shrink time) is over.
	[Fact]
	public void DamageNumberShowsAndExpires()
	{
		TestGame.Launched();
		EffectManager.InitJump();
		Transform parent = GameObject.Find("JumpNumParent").transform;
		// A string with no comma still gives a label: a white table text with 1 after it.
		EffectManager.JumpNum("8", Vector3.zero, Vector3.zero, Vector3.up, 0.5f, 0.25f);
		Assert.Equal("[ffffff]\u672a\u547d\u4e2d1", parent.GetChild(parent.childCount - 1).FindChild("text").GetComponent<UILabel>().text);
		// In the 'type,value' form, type 1 adds no prefix, so the label is just 120 in white.
		EffectManager.JumpNum("1,120", Vector3.zero, Vector3.zero, Vector3.up, 0.5f, 0.25f);
		Transform number = parent.GetChild(parent.childCount - 1);
		Assert.True(number.gameObject.activeSelf);
		Assert.Equal("[ffffff]120", number.FindChild("text").GetComponent<UILabel>().text);
		// The number is still shown after 23 steps of 0.05 s (1.15 s) and hidden after 5 more (1.4
		// s), so its lifetime ends between the two.
		for (int i = 0; i < 23; i++)
			Engine.Step(0.05f);
		Assert.True(number.gameObject.activeSelf);
		for (int i = 0; i < 5; i++)
			Engine.Step(0.05f);
		Assert.False(number.gameObject.activeSelf);
	}

	// A model drawn into a UI texture: its own camera renders the loaded model into the texture; cleared, the slot is reused.
	[Fact]
	public void PlayerModelRendersIntoUiTexture()
	{
		TestGame.Launched();
		PlayerRenderManager render = ISingleton<PlayerRenderManager>.Instance;
		render.Init();
		GameObject tex = new GameObject("jui_tex", typeof(UITexture));
		// Returns the slot index used in the renderItem name. Here the texture is 256 wide, the
		// camera sits at (0, 1, −5) and is turned 180° about y.
		int index = render.CreateRenderTexture(tex, "Model_blankmonster", -1, 1, 1, -1, 256, new Vector3(0, 1, -5), new Vector3(0, 180, 0), 1.2f, Vector3.zero, null, false, 9901);
		// A null texture object gets −1 and no slot.
		Assert.Equal(-1, render.CreateRenderTexture(null, "Model_blankmonster", -1, 1, 1, -1, 256, Vector3.zero, Vector3.zero, 1, Vector3.zero));
		// The model loads over several frames, so Until waits for the render texture to be
		// assigned.
		StoryTests.Until(() => tex.GetComponent<UITexture>().mainTexture is RenderTexture);
		RenderTexture target = tex.GetComponent<UITexture>().mainTexture as RenderTexture;
		Assert.NotNull(target);
		Assert.Equal(256, target.width);
		Transform slot = GameObject.Find("renderItem" + index).transform;
		Camera camera = slot.GetComponentInChildren<Camera>();
		Assert.Same(target, camera.targetTexture);
		Assert.Equal(1536, camera.cullingMask);
		Assert.NotNull(slot.GetComponentInChildren<UIModel>());

		// Clearing by id hides the slot's object. The next create returns index + 1 and a 128-wide
		// texture.
		render.ClearRenderTexturyByID(index);
		Assert.False(slot.gameObject.activeSelf);
		int again = render.CreateRenderTexture(tex, "Model_blankmonster", -1, 1, 1, -1, 128, Vector3.zero, Vector3.zero, 1, Vector3.zero, null, null, 9901, 9901);
		Assert.Equal(index + 1, again);
		StoryTests.Until(() => tex.GetComponent<UITexture>().mainTexture is RenderTexture && tex.GetComponent<UITexture>().mainTexture != target);
		Assert.Equal(128, (tex.GetComponent<UITexture>().mainTexture as RenderTexture).width);
		// Releases the render slots and the test texture so later tests begin without them.
		render.ClearRenderTexture();
		UnityEngine.Object.Destroy(tex);
	}

	/// <summary>
	/// Records the index of each item UIListView initializes, to show which indices were filled
	/// after a scroll. The list is static, so it is cleared before the check.
	/// </summary>
	class JuiListItem : UIListItem
	{
		public static System.Collections.Generic.List<int> inits = new System.Collections.Generic.List<int>();
		public override void OnInitItem() { inits.Add(index); }
	}

	// A list view keeps a few item objects for a long list: scrolling moves the one that leaves the top to the next index below.
	[Fact]
	public void ListViewRecyclesItemsWhenScrolled()
	{
		TestGame.Launched();
		GameObject go = new GameObject("jui_list");
		go.SetActive(false);
		UIPanel panel = go.AddComponent<UIPanel>();
		panel.baseClipRegion = new Vector4(0, 0, 300, 300);
		go.AddComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;
		UIListView list = go.AddComponent<UIListView>();
		// Five item objects at most, however many items the list holds.
		list.maxInstanceCount = 5;
		list.mPrefabTem = new GameObject("row", typeof(UIWidget));
		list.mItemParent = new GameObject("items").transform;
		list.mItemParent.parent = go.transform;
		go.SetActive(true);
		TestGame.Frames(1);
		// The list deactivates the template row on start, so the template never shows as an item.
		Assert.False(list.mPrefabTem.activeSelf);

		list.AddItem<JuiListItem>(20);
		Assert.Equal(20, list.GetCount());
		Assert.Equal(5, list.GetChildInstanceCount());
		Assert.Equal(4, list.GetMaxInstanceIndex());
		// Rows stand 100 apart: item 3 sits at −300.
		Assert.Equal(-300f, list.GetCurCanSeeScript(3).tran.localPosition.y);

		JuiListItem.inits.Clear();
		// After shifting the clip offset by 300, the five instances cover items 1 to 5. Item 5 was
		// initialized and placed at −500.
		panel.clipOffset = new Vector2(0, -300);
		Assert.Equal(1, list.GetMinInstanceIndex());
		Assert.Equal(5, list.GetMaxInstanceIndex());
		Assert.Equal(-500f, list.GetCurCanSeeScript(5).tran.localPosition.y);
		Assert.Contains(5, JuiListItem.inits);

		// MoveToStart brings the instances back to items 0 to 4, and Clear brings the count to 0.
		list.MoveToStart();
		Assert.Equal(0, list.GetMinInstanceIndex());
		Assert.Equal(4, list.GetMaxInstanceIndex());
		list.Clear();
		Assert.Equal(0, list.GetCount());
		UnityEngine.Object.Destroy(go);
	}

	// A server message as the script layer hands it on: protocol data under its code, then the code notified.
	static void Receive(int code, object content)
	{
		// The data is set under the code string, notified with false, then set to null so later
		// notifications of the same code don't see this message.
		PBProtocol protocol = new PBProtocol();
		protocol.code = code;
		protocol.content = content;
		protocol.resultParams = new System.Collections.Generic.List<string>();
		CommandManager.Instance.SetProtocolData(code.ToString(), protocol);
		CommandManager.Instance.Notify(code.ToString(), false);
		CommandManager.Instance.SetProtocolData(code.ToString(), null);
		TestGame.Frames(1);
	}

	// Logged in and standing at (3, 4) of arena map 10001, the role info after it.
	static Fight.Core.Entity InScene()
	{
		TestGame.Launched();
		// Enters the scene at (3, 4). The 104 response with an empty role info then lets the main
		// role entity exist.
		WorldTests.EnterScene(3, 4);
		Receive(104, new PBMessage.Get_role_info_response());
		TestGame.Frames(3);
		Assert.NotNull(EntityManager.Instance.mainRole);
		return EntityManager.Instance.mainRole;
	}

	// Path arrows: one a unit from the main role to the guide point, redrawn as it moves, hidden on request; arena scores on its bar.
	[Fact]
	public void PathArrowsAndArenaScore()
	{
		Fight.Core.Entity main = InScene();
		LuaState lua = TestGame.Lua();
		// InitMoveEffect(19902) lays arrows from the main role toward the guide point. Four are
		// active and the goal marker sits at x 7.
		lua.DoString("function guide(p) p:InitMoveEffect(19902) end");
		lua.GetFunction("guide").Call(PathfindingEffectManager.Instance);
		Transform arrows = GameObject.Find("PathfindingEffect").transform;
		Func<int> shown = () => { int n = 0; for (int i = 0; i < arrows.childCount; i++) if (arrows.GetChild(i).gameObject.activeSelf) n++; return n; };
		Assert.Equal(4, shown());
		Assert.Equal(7f, GameObject.Find("fx_ui_goal_yellow(Clone)").transform.position.x, 3);
		// c262 redraws the arrows; the role has not moved, so the count stays at four.
		CommandManager.Instance.Notify("c262");
		Assert.Equal(4, shown());
		PathfindingEffectManager.Instance.HideEffect();
		Assert.False(arrows.gameObject.activeSelf);

		Assert.True(main.lifeBar.rolescore.activeSelf);
		// The 3141 update carries GID-value pairs, and the pair for the main role's GID writes 25
		// into its lifebar label.
		PBMessage.War_arena_get_flag_update_response scores = new PBMessage.War_arena_get_flag_update_response();
		scores.info.Add(new PBMessage.PBPair64 { key = main.GID, value = 25 });
		Receive(3141, scores);
		Assert.Equal("25", main.lifeBar.rolescore.GetComponent<UILabel>().text);
	}

	// Auto quest on the frame loop: once the main role stands within a unit of the quest point, auto-fight opens and "c368" goes out.
	[Fact]
	public void AutoQuestOpensAutoFightAtTheQuestPoint()
	{
		Fight.Core.Entity main = InScene();
		int arrived = 0;
		int id = CommandManager.Instance.AddListener("c368", d => arrived++);
		MissionAutoManager missions = ISingleton<MissionAutoManager>.Instance;
		// The quest point is half a unit from the main role in x, inside the one-unit reach, so
		// the first step already arrives.
		UIUtility.autopos = new Vector2(main.Position.x + 0.5f, main.Position.z);
		missions.start = true;
		Engine.Step(0.1f);
		// Arrival clears start, sends c368 once and opens auto-fight, which the test closes again
		// for later tests.
		Assert.False(missions.start);
		Assert.Equal(1, arrived);
		Assert.True(main.GetAI().AutoSelect.IsAutoFightOpen);
		main.GetAI().AutoSelect.ExitAutoFight();
		CommandManager.Instance.RemoveListener(id);
	}
}
