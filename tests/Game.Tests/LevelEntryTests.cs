using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using Xunit;

// The tutorial level through the enter-scene handshake: 1102 loads scene 19901, 1101 places the main role and starts its triggers.
public class LevelEntryTests
{
	// Entered, its first story talked through, left for another scene and entered again, the level plays its first story each time.
	[Fact]
	public void EnteringTheTutorialScenePlaysItsFirstStoryAfterLoading()
	{
		StoryTests.LoggedIn();
		List<int> stories = new List<int>();
		Action<int, int> onSelect = (id, index) => { if (index == 0) stories.Add(id); };
		Singleton<StoryManager>.instance.onSelectEvent += onSelect;
		WorldTests.Enter(19901, 3, 4);
		Assert.Empty(stories);
		WorldTests.Until(() => stories.Count > 0);
		StoryActions.SetTalkDialogFinish();
		WorldTests.Until(() => stories.Count > 1);
		WorldTests.Enter(10001, 3, 4);
		WorldTests.Enter(19901, 3, 4);
		WorldTests.Until(() => stories.Count > 2);
		Singleton<StoryManager>.instance.onSelectEvent -= onSelect;
		Assert.Equal(new[] { 1001, 1002, 1001 }, stories);
	}
}
