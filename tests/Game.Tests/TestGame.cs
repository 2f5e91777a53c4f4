using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Core.Base;
using Core.Manager;
using LuaInterface;
using Root;
using UnityEngine;
using Xunit;

// The program as the host starts it (no server on port 1), shared by the tests that need the launched program.
static class TestGame
{
	public static void Launched()
	{
		if (AppRoot.GetInstance() == null)
			Host.Program.Launch("127.0.0.1:1");
		for (int i = 0; i < 300 && AppRoot.GetInstance().uiRoot == null; i++)
			Engine.Step();
		Assert.NotNull(AppRoot.GetInstance().uiRoot);
	}

	// The game server's stand-in on the port with the push script given; the lines it prints go to the log.
	public static Process GameServer(int port, string script, List<string> log)
	{
		ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GameServer.exe") + "\" " + port + " \"" + script + "\"");
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		info.WorkingDirectory = Path.GetDirectoryName(Application.dataPath);
		Process server = Process.Start(info);
		Assert.Contains("listening", server.StandardOutput.ReadLine());
		new Thread(() => { string line; while ((line = server.StandardOutput.ReadLine()) != null) lock (log) log.Add(line); }) { IsBackground = true }.Start();
		return server;
	}

	// The launched program (launched once for the test run) connects to the port here.
	public static void Connect(int port)
	{
		if (AppRoot.GetInstance() == null)
			Host.Program.Launch("127.0.0.1:" + port);
		else
		{
			// An earlier test's scene change may have left the messages held back.
			ProtocolManager.Instance.SetActive(true);
			ProtocolManager.Instance.SetIpAddress("127.0.0.1", port);
			ProtocolManager.Instance.Connect((Action)null);
		}
	}

	// The launched program's own LuaState, as LuaRootObject keeps it.
	public static LuaState Lua()
	{
		Launched();
		LuaRootObject root = AppRoot.GetInstance().uiRoot.GetComponentInChildren<LuaRootObject>();
		return (LuaState)typeof(LuaRootObject).GetField("luaState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(root);
	}

	public static int FreePort()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int free = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return free;
	}

	public static void Frames(int n)
	{
		for (int i = 0; i < n; i++)
			Engine.Step();
	}
}
