/*
 * Drives the story system of the launched program end to end. Each test first makes sure a main
 * role exists and the story data is loaded. It then hooks StoryManager's onSelectEvent to record
 * which event index or story id starts, steps the engine, and checks the recorded order. LoggedIn
 * and Until are shared with the UI tests. Each test unhooks its handlers and clears static
 * callbacks at the end, because the program and its singletons stay alive from one test to the
 * next.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using LuaInterface;
using UnityEngine;
using Xunit;

// The story jobs through the launched program: the story file the scene loader reads, the axis StoryManager plays each
// frame of SceneRoot, the script layer answering through StoryActions, and the level's triggers.
public class StoryTests
{
	/// <summary>
	/// Launches the program if needed. Only when no main role exists yet does it wait 40 frames and
	/// run the WorldTests login, so later calls do no more than the launch check.
	/// </summary>
	internal static void LoggedIn()
	{
		TestGame.Launched();
		if (EntityManager.Instance.mainRole == null)
		{
			TestGame.Frames(40);
			WorldTests.LoggedIn();
		}
	}

	/// <summary>
	/// Steps the engine in 0.025 s ticks until the condition holds or 300 steps pass (7.5 s of game
	/// time), then asserts it. The assert calls done once more, so a condition that flips back to
	/// false still fails.
	/// </summary>
	internal static void Until(Func<bool> done)
	{
		for (int i = 0; i < 300 && !done(); i++)
			Engine.Step(0.025f);
		Assert.True(done());
	}

	[Fact]
	public void StoryFilePlaysItsEventsWithTheScript()
	{
		LoggedIn();
		// This is a separate LuaState from the program's own. It loads the story data through
		// SceneManager and installs a talk-dialog callback that appends 'pos:text' to the talks
		// table.
		LuaState lua = new LuaState();
		lua.DoString("luanet.load_assembly('Core') luanet.import_type('Core.Manager.SceneManager').Instance:GetSceneLoader():LoadStoryData() " +
			"StoryActions = luanet.import_type('StoryActions') talks = {} " +
			"StoryActions.SetTalkDialogEvent(function(model, pos, speed, text) table.insert(talks, tostring(pos) .. ':' .. text) end)");
		TestGame.Frames(5);
		List<int> started = new List<int>();
		Action<int, int> onSelect = (id, index) => started.Add(index);
		Singleton<StoryManager>.instance.onSelectEvent += onSelect;
		Singleton<StoryManager>.instance.AddStoryAxis(1001);
		TestGame.Frames(3);
		// The first event of story 1001 shows a talk at position 2. Only index 0 has started,
		// because the axis waits for the dialog to finish.
		Assert.Equal("2:story_1001_1,", lua.DoString("return talks[1]")[0]);
		Assert.Equal(new[] { 0 }, started);

		// Finishing the dialog releases the axis, and events 1 to 3 follow. By the time four
		// events have started, the goal-direction effect exists.
		lua.DoString("StoryActions.SetTalkDialogFinish()");
		Until(() => started.Count == 4);
		Assert.NotNull(EffectManager.GetEffect("fx_ui_goaldir"));
		// Index 4 is asserted to start at least 0.5 s of game time after index 3, so that step
		// carries a delay.
		float delayed = Time.time;
		Until(() => started.Count == 5);
		Assert.True(Time.time - delayed >= 0.5f);
		TestGame.Frames(2);
		// Adding the same axis again after it has played through restarts it at index 0 rather
		// than being ignored.
		Singleton<StoryManager>.instance.AddStoryAxis(1001);
		TestGame.Frames(1);
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 0 }, started);
		Singleton<StoryManager>.instance.onSelectEvent -= onSelect;
		// Left in place, the handler, the axis and the static talk callback would fire during
		// later tests that share the program.
		Singleton<StoryManager>.instance.RemoveStoryAxisByid(1001);
		StoryActions.talkDialogEvent = null;
	}

	[Fact]
	public void LevelTriggersChainStoriesAndGuides()
	{
		LoggedIn();
		(SceneManager.Instance.GetSceneLoader() as SceneLoader).LoadStoryData();
		TestGame.Frames(5);
		// Keeps the current scene id so it can be restored at the end, then switches to 19901, the
		// scene the level triggers are read for.
		int scene = Models.playerModel.GetCurSceneId();
		Models.playerModel.SetSceneId(19901);
		List<int> stories = new List<int>();
		List<int> branch = new List<int>();
		// Records each story as its index 0 starts, and every event index of story 1002, which
		// carries the choice.
		Action<int, int> onSelect = (id, index) => { if (index == 0) stories.Add(id); if (id == 1002) branch.Add(index); };
		Singleton<StoryManager>.instance.onSelectEvent += onSelect;
		object guide = null;
		// The c391 listener captures the payload the chained stories end with.
		int listener = CommandManager.Instance.AddListener("c391", (CommandData d) => { guide = d.GetDefaultData(); });

		Transform role = EntityManager.Instance.mainRole.transform;
		role.position = new Vector3(10, 0, 0);
		LevelManger.Instance.Init(19901);
		// Killing 10060002 starts nothing. Killing 10060001 starts story 1001, which after its
		// dialog chains into 1002.
		LevelManger.Instance.TriggerKillMonster(10060002);
		TestGame.Frames(2);
		Assert.Empty(stories);
		LevelManger.Instance.TriggerKillMonster(10060001);
		TestGame.Frames(2);
		StoryActions.SetTalkDialogFinish();
		Until(() => stories.Count == 2);
		TestGame.Frames(2);
		Assert.Equal(new[] { 0 }, branch);
		// Choice 3 makes 1002 go from index 0 to index 2, and that branch sends c391 with the
		// value 5.
		StoryActions.SetChoiceSelectEvent(3);
		Until(() => guide != null);
		Assert.Equal(5, guide);
		Assert.Equal(new[] { 0, 2 }, branch);
		TestGame.Frames(5);
		Assert.Equal(2, stories.Count);
		// No third story starts while the role stands at (10, 0, 0). Moving it to (1, 0, 1) fires
		// the position trigger for 1003.
		role.position = new Vector3(1, 0, 1);
		Until(() => stories.Count == 3);
		Assert.Equal(new[] { 1001, 1002, 1003 }, stories);

		CommandManager.Instance.RemoveListener(listener);
		Singleton<StoryManager>.instance.onSelectEvent -= onSelect;
		Models.playerModel.SetSceneId(scene);
	}
}
