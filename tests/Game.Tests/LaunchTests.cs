using Core.Base;
using Core.Manager;
using Fight.Core;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LaunchTests
{
	// The start as the host joins it reaches initLua, and LuaInit keeps the managers it is handed.
	[Fact]
	public void LaunchReachesLuaInitWithTheManagers()
	{
		TestGame.Launched();
		LuaState lua = TestGame.Lua();
		Assert.Same(ISingleton<ConfigManager>.Instance, lua.DoString("return ConfigManager")[0]);
		Assert.Same(ISingleton<ProtocolManager>.Instance, lua.DoString("return ProtocolManager")[0]);
		Assert.Same(ISingleton<CacheManager>.Instance, lua.DoString("return CacheManager")[0]);
	}

	// Each frame runs the script's UpdateFunc, and a press reaches the script as ScreenTouched once.
	[Fact]
	public void FramesRunLuaUpdateAndScreenTouched()
	{
		TestGame.Launched();
		LuaState lua = TestGame.Lua();
		((LuaFunction)lua.DoString("return function(c) CommandManager = c end")[0]).Call(ISingleton<CommandManager>.Instance);
		lua.DoString(@"ticks = 0 touched = 0
			luanet.load_assembly('Core') SceneRoot = luanet.import_type('Fight.Core.SceneRoot')
			SceneRoot.Instance:RegisterUpdateFunc(function(tick) ticks = ticks + 1 end)
			CommandManager:AddListener('ScreenTouched', function() touched = touched + 1 end)");
		Input.SetKey(KeyCode.Mouse0, true);
		TestGame.Frames(10);
		Input.SetKey(KeyCode.Mouse0, false);
		Assert.True(System.Convert.ToInt32(lua.DoString("return ticks")[0]) > 0);
		Assert.Equal(1, System.Convert.ToInt32(lua.DoString("return touched")[0]));
	}
}
