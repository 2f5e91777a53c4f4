using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Core.Manager;
using LuaInterface;
using UnityEngine;
using Xunit;

// Connection, requests and responses through ProtocolManager and the script layer, against the game server's stand-in on 127.0.0.1.
public class NetworkTests : IDisposable
{
	private Process server;
	private int port;
	private List<string> serverLog = new List<string>();
	private ProtocolManager protocol;
	private LuaState lua;

	private static int FreePort()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int free = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return free;
	}

	private void StartServer()
	{
		ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GameServer.exe") + "\" " + port);
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		info.WorkingDirectory = Path.GetDirectoryName(Application.dataPath);
		server = Process.Start(info);
		Assert.Contains("listening", server.StandardOutput.ReadLine());
		Process running = server;
		new Thread(() => { string line; while ((line = running.StandardOutput.ReadLine()) != null) lock (serverLog) serverLog.Add(line); }) { IsBackground = true }.Start();
	}

	private void StopServer()
	{
		if (server != null && !server.HasExited)
		{
			server.Kill();
			server.WaitForExit();
		}
		server = null;
	}

	private bool ServerLogged(string text)
	{
		for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
			lock (serverLog)
				if (serverLog.Exists(l => l.Contains(text)))
					return true;
		return false;
	}

	// The script layer's entry, handed the protocol manager as LuaRootObject.Awake does; the server setting is the start's.
	private void LuaInit()
	{
		PlayerPrefs.SetString("ServerIp", "127.0.0.1");
		PlayerPrefs.SetInt("ServerPort", port);
		lua = new LuaState();
		lua.DoFile("LuaInit.lua");
		lua.DoString("connected = 0 lost = 0 got = {} local f = OnConnected OnConnected = function() connected = connected + 1 f() end "
			+ "ResponseHandlers[1026] = function(r) table.insert(got, r.content.pk) end");
		protocol = new ProtocolManager();
		lua.GetFunction("LuaInit").Call(null, null, null, null, null, protocol, null);
		lua.DoString("ProtocolManager:OnConnectLost(function() lost = lost + 1 end)");
	}

	private object Lua(string expression)
	{
		return lua.DoString("return " + expression)[0];
	}

	// Frames (ProtocolManager.FixedUpdate as SceneRoot runs it, after the script's own step) until the Lua condition holds.
	private void Until(string condition, string step = "")
	{
		for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
		{
			lua.DoString(step);
			protocol.FixedUpdate();
			if (true.Equals(Lua(condition)))
				return;
		}
		Assert.True(false, "never reached: " + condition);
	}

	private const string SendPk = "ProtocolManager:StartAddRequest(1026) ProtocolManager:AddRequest('pk', {0}) ProtocolManager:EndRequest('', false)";

	public void Dispose()
	{
		if (protocol != null)
			protocol.Dispose();
		StopServer();
	}

	[Fact]
	public void ScriptRequestReachesServerAndResponseReachesScriptCallback()
	{
		port = FreePort();
		StartServer();
		LuaInit();
		Until("connected == 1");

		lua.DoString(string.Format(SendPk, 3));
		Until("Response ~= nil and Response.code == 1026");
		Assert.True(ServerLogged("recv 1026 Change_PkModel_request { pk=3 }"));
		Assert.Equal(0L, Convert.ToInt64(Lua("Response.result")));
		Assert.Equal(3L, Convert.ToInt64(Lua("Response.content.pk")));
		Assert.Equal(0L, Convert.ToInt64(Lua("#Response.paramList")));
	}

	[Fact]
	public void ConnectionIsLostAndReEstablished()
	{
		port = FreePort();
		// Nothing listens yet: the script hears it through its not-logged-in handler.
		PlayerPrefs.SetInt("ServerPort", port);
		LuaInit();
		lua.DoString("nologin = 0 ProtocolManager:SetNoLogin(function() nologin = nologin + 1 end)");
		Until("nologin == 1");
		Assert.Equal(0L, Convert.ToInt64(Lua("connected")));

		StartServer();
		lua.DoString("ProtocolManager:Connect(OnConnected)");
		Until("connected == 1");
		lua.DoString(string.Format(SendPk, 1));
		Until("got[1] == 1");

		// The server goes away: sending finds the connection lost, the script is told and a reconnect is asked for.
		StopServer();
		Until("lost >= 1", "if lost == 0 then " + string.Format(SendPk, 2) + " end");
		Thread.Sleep(100);
		protocol.FixedUpdate();
		Assert.True(protocol.AskReconneting);

		StartServer();
		lua.DoString("reconnected = 0 ProtocolManager:ReConnect(function() reconnected = reconnected + 1 end)");
		Until("reconnected == 1");
		Assert.False(protocol.AskReconneting);
		lua.DoString("got = {} " + string.Format(SendPk, 4));
		Until("got[1] == 4");

		// A deliberate disconnect, then a fresh connect.
		lua.DoString("ProtocolManager:Disconnect()");
		lua.DoString("ProtocolManager:Connect(OnConnected)");
		Until("connected == 2");
		lua.DoString(string.Format(SendPk, 5));
		Until("got[2] == 5");
	}

	[Fact]
	public void RequestsFromCodeAndScriptAreFramedForTheServer()
	{
		port = FreePort();
		StartServer();
		LuaInit();
		Until("connected == 1");

		PBMessage.Change_PkModel_request request = new PBMessage.Change_PkModel_request();
		request.pk = 6;
		protocol.SendRequest(1026, request);
		Until("got[1] == 6");

		// List items are added one by one, and the next request of the code starts from an empty list.
		lua.DoString("ProtocolManager:StartAddRequest(5001) ProtocolManager:AddRequestIntArrayItem('ids', 11) ProtocolManager:AddRequestIntArrayItem('ids', 12) ProtocolManager:EndRequest('', false)");
		Assert.True(ServerLogged("recv 5001 Add_TempFriend_request { ids=[11,12] }"));
		lua.DoString("ProtocolManager:StartAddRequest(5001) ProtocolManager:AddRequestIntArrayItem('ids', 13) ProtocolManager:EndRequest('', false)");
		Assert.True(ServerLogged("recv 5001 Add_TempFriend_request { ids=[13] }"));

		// A request without content still goes out as its code.
		protocol.SendRequest(1101, string.Empty);
		Assert.True(ServerLogged("recv 1101"));

		// While responses are held back (a scene change), requests wait too.
		protocol.SetActive(false);
		request.pk = 7;
		protocol.SendRequest(1026, request);
		Thread.Sleep(200);
		lock (serverLog)
			Assert.DoesNotContain(serverLog, l => l.Contains("pk=7"));
		protocol.SetActive(true);
		Until("got[2] == 7");
	}

	private static byte[] Frame(int code, int result, object content, params string[] resultParams)
	{
		PBMessage.PBMessage message = new PBMessage.PBMessage();
		message.code = code;
		message.result = result;
		message.resultParams.AddRange(resultParams);
		MProtoBufSerializer serializer = new MProtoBufSerializer();
		MemoryStream body = new MemoryStream();
		serializer.Serialize(body, content);
		message.content = body.ToArray();
		body = new MemoryStream();
		serializer.Serialize(body, message);
		byte[] frame = new byte[body.Length + 4];
		ProtocolSocket.GetBytes((int)body.Length, true).CopyTo(frame, 0);
		body.ToArray().CopyTo(frame, 4);
		return frame;
	}

	private static byte[] PkFrame(int pk)
	{
		PBMessage.Change_PkModel_response response = new PBMessage.Change_PkModel_response();
		response.guid = 100;
		response.pk = pk;
		return Frame(1026, 0, response);
	}

	[Fact]
	public void ResponsesArriveWholeWhateverTheReadsCutThemInto()
	{
		port = FreePort();
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		try
		{
			LuaInit();
			using (TcpClient peer = listener.AcceptTcpClient())
			{
				NetworkStream stream = peer.GetStream();
				Until("connected == 1");

				// Two messages in one read, then one cut inside its header and one cut inside its body.
				List<byte> bytes = new List<byte>();
				bytes.AddRange(PkFrame(1));
				bytes.AddRange(PkFrame(2));
				bytes.AddRange(PkFrame(3));
				bytes.AddRange(PkFrame(4));
				byte[] all = bytes.ToArray();
				int third = PkFrame(1).Length * 2;
				foreach (int[] part in new int[][] { new int[] { 0, third + 2 }, new int[] { third + 2, 10 }, new int[] { third + 12, all.Length - third - 12 } })
				{
					stream.Write(all, part[0], part[1]);
					stream.Flush();
					Thread.Sleep(60);
				}
				Until("#got == 4");
				Assert.Equal("1,2,3,4", lua.DoString("return table.concat(got, ',')")[0]);
				Assert.Equal(100L, Convert.ToInt64(Lua("Response.content.guid")));

				// A failed request: its result and parameters reach the script, and the code keeps the error.
				byte[] failed = Frame(1026, 7, new PBMessage.Change_PkModel_response(), "a", "b");
				stream.Write(failed, 0, failed.Length);
				Until("Response.result == 7");
				Assert.Equal("a,b", lua.DoString("return table.concat(Response.paramList, ',')")[0]);
				Assert.Equal(7, CommandManager.Instance.GetDefaultData("Error"));

				// A header that can't be a length ends the connection.
				stream.Write(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0 }, 0, 5);
				Until("lost == 1");
			}
		}
		finally
		{
			listener.Stop();
		}
	}
}
