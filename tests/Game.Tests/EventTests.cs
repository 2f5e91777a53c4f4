using System;
using System.Collections.Generic;
using Core.Base;
using Core.Manager;
using LuaInterface;
using UnityEngine;
using Xunit;

public class EventTests
{
	// Lua listens, C# sets data and notifies, as the script layer and the command handlers do.
	[Fact]
	public void LuaAndCSharpListenersShareTheCommandData()
	{
		CommandManager commands = ISingleton<CommandManager>.Instance;
		LuaState lua = new LuaState();
		lua.DoString(@"
			got = {}
			function listen(commands)
				return commands:AddListener('jui_test', function(data) table.insert(got, data:GetData('hp')) end)
			end");
		int luaId = Convert.ToInt32(lua.GetFunction("listen").Call(commands)[0]);
		List<object> seen = new List<object>();
		int csId = commands.AddListener("jui_test", d => seen.Add(d.GetData("hp")));

		commands.SetData("jui_test", "hp", 40);
		Assert.Equal(40, commands.GetData("jui_test", "hp"));
		Assert.True(commands.Notify("jui_test"));
		Assert.Equal(new object[] { 40 }, seen);
		Assert.Equal(40L, Convert.ToInt64(lua.DoString("return got[1]")[0]));
		Assert.Null(commands.GetData("jui_test", "hp"));

		Assert.True(commands.RemoveListener(luaId));
		Assert.True(commands.Notify("jui_test", "hp", 7, false));
		Assert.Equal(7, seen[1]);
		Assert.Equal(7, commands.GetData("jui_test", "hp"));
		Assert.Equal(1L, Convert.ToInt64(lua.DoString("return #got")[0]));
		Assert.True(commands.RemoveListener(csId));
		Assert.False(commands.RemoveListener(csId));
		Assert.False(commands.Notify("jui_never_listened"));

		// A one-shot listener removes itself while it is notified; the listener after it is still called.
		int once = 0;
		once = commands.AddListener("jui_test", d => commands.RemoveListener(once));
		int after = commands.AddListener("jui_test", d => seen.Add("after"));
		commands.Notify("jui_test");
		Assert.Equal("after", seen[2]);
		commands.RemoveListener(after);
	}

	// "c263" is held for the frame loop and goes out one a frame through CommandManager.Update.
	[Fact]
	public void DeferredCommandWaitsForUpdate()
	{
		CommandManager commands = ISingleton<CommandManager>.Instance;
		int calls = 0;
		int id = commands.AddListener("c263", d => calls++);
		Assert.True(commands.Notify("c263"));
		commands.Notify("c263", "k", 1, true);
		Assert.Equal(0, calls);
		commands.Update();
		Assert.Equal(1, calls);
		commands.Update();
		Assert.Equal(2, calls);
		commands.RemoveListener(id);
	}

	class JuiEvent : EventArgs { }

	// Typed events: keyed listeners first, then the global ones; removing the last one frees its list.
	[Fact]
	public void TypedEventsByKeyThenGlobal()
	{
		EventManager events = EventManager.Instance;
		List<string> order = new List<string>();
		EventCallBack keyed = e => order.Add("keyed");
		EventCallBack global = e => order.Add("global");
		events.AddListener<JuiEvent>(keyed, 5);
		events.AddListener<JuiEvent>(global);
		events.Trigger(new JuiEvent(), 5);
		events.Trigger(new JuiEvent(), 6);
		events.Trigger(new JuiEvent());
		Assert.Equal(new[] { "keyed", "global", "global", "global" }, order);
		events.RemoveListener<JuiEvent>(keyed, 5);
		events.RemoveListener<JuiEvent>(global);
		events.AddListener<JuiEvent>(keyed, 5);
		order.Clear();
		events.Trigger(new JuiEvent(), 5);
		Assert.Equal(new[] { "keyed" }, order);
		events.RemoveListener<JuiEvent>(keyed, 5);
	}

	// Timers run on the frame loop (SceneRoot.Update): a one-shot once, a repeating one each period, Lua's too.
	[Fact]
	public void TimersFireOnTheirPeriod()
	{
		Engine.Step(0.0625f);
		TimerManager timers = ISingleton<TimerManager>.Instance;
		List<object> fired = new List<object>();
		timers.Add(0.125f, 1, p => fired.Add(p), "once");
		timers.Add(0.125f, 2, p => fired.Add(p), "twice");
		int removed = timers.Add(0.125f, 1, p => fired.Add(p), "removed");
		timers.Remove(removed);
		LuaState lua = new LuaState();
		lua.DoString("n = 0 function add(timers) return timers:LuaAdd(0.125, 3, function() n = n + 1 end) end");
		lua.GetFunction("add").Call(timers);

		timers.FixedUpdate();
		timers.FixedUpdate();
		Assert.Equal(new object[] { "once", "twice" }, fired);
		timers.FixedUpdate();
		timers.FixedUpdate();
		Assert.Equal(new object[] { "once", "twice", "twice" }, fired);
		Assert.Equal(2L, Convert.ToInt64(lua.DoString("return n")[0]));
	}

	// A callback that removes another timer leaves the timers after it ticking in the same frame.
	[Fact]
	public void TimerRemovedByACallbackLeavesTheOthersTicking()
	{
		Engine.Step(0.0625f);
		TimerManager timers = ISingleton<TimerManager>.Instance;
		List<object> fired = new List<object>();
		int other = timers.Add(1f, 1, p => fired.Add(p), "other");
		timers.Add(0.0625f, 1, p => timers.Remove(other));
		timers.Add(0.0625f, 2, p => fired.Add(p), "third");
		timers.FixedUpdate();
		Assert.Equal(new object[] { "third" }, fired);
	}

	// Platform bridges as the launched scene holds them: the native side answers by message, the script hears it on the bus.
	[Fact]
	public void PlatformCallbacksReachTheScript()
	{
		TestGame.Launched();
		LuaState lua = new LuaState();
		lua.DoString(@"
			keys = {}
			function init(sdk, commands, talking)
				sdk:SetVelvaDexAndroidCallback(function(p) login = p end)
				sdk:LoginAction()
				sdk:SetPlayerInfo(1, 's1', '7', 'hero', '', '10', '0', 100)
				sdk:SetRechageInfo(1, 60, '', 6, 'p1', 'gems', '', '7', 10, 'hero', '1', 's1', '0')
				talking:SetAccount('acc')
				talking:MissionBegin('m1')
				return commands:AddListener('SdkUserKey', function(data) table.insert(keys, data:GetDefaultData()) end)
			end");
		int id = Convert.ToInt32(lua.GetFunction("init").Call(SDKManager.GetInstance(), ISingleton<CommandManager>.Instance, TalkingDataManager.GetInstance())[0]);
		GameObject.Find("SDKManager").SendMessage("OnLoginCallBack", "token");
		Assert.Equal("token", lua.DoString("return login")[0]);
		GameObject.Find("PlatFormHelper").SendMessage("GetUserKey", "user-1");
		IOSIAP.Instance.YuWanIOSLoginCallBack("user-2");
		PlatFormHelper.Instance().GetUserKey("");
		Assert.Equal(2L, Convert.ToInt64(lua.DoString("return #keys")[0]));
		Assert.Equal("user-2", lua.DoString("return keys[2]")[0]);
		ISingleton<CommandManager>.Instance.RemoveListener(id);
	}
}
