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

	// The stand-in, with a push script of the lines given.
	private void StartServer(params string[] script)
	{
		string path = Path.GetTempFileName();
		File.WriteAllLines(path, script);
		server = TestGame.GameServer(port, path, serverLog);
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

	private bool ServerLogged(string text, Action frame = null)
	{
		for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
		{
			if (frame != null)
				frame();
			lock (serverLog)
				if (serverLog.Exists(l => l.Contains(text)))
					return true;
		}
		return false;
	}

	// The script layer's entry, handed the protocol manager as LuaRootObject.Awake does; the server setting is the start's.
	private void LuaInit(string ip = "127.0.0.1")
	{
		PlayerPrefs.SetString("ServerIp", ip);
		PlayerPrefs.SetInt("ServerPort", port);
		lua = new LuaState();
		lua.DoFile("LuaInit.lua");
		lua.DoString("connected = 0 lost = 0 got = {} local f = OnConnected OnConnected = function() connected = connected + 1 f() end "
			+ "ResponseHandlers[1026] = function(r) table.insert(got, r.content.pk) end");
		protocol = new ProtocolManager();
		lua.GetFunction("LuaInit").Call(null, ConfigManager.Instance, CacheManager.Instance, UIManager.Instance, TimerManager.Instance, protocol, SceneManager.Instance);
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
		Assert.Fail("never reached: " + condition);
	}

	private const string SendPk = "ProtocolManager:StartAddRequest(1026) ProtocolManager:AddRequest('pk', {0}) ProtocolManager:EndRequest('', false)";

	public void Dispose()
	{
		if (protocol != null)
			protocol.Dispose();
		StopServer();
	}

	// Copies what comes in on one side to the other, keeping a copy of it when asked.
	private static void Relay(Stream from, Stream to, MemoryStream copy)
	{
		byte[] buffer = new byte[4096];
		try
		{
			for (int n; (n = from.Read(buffer, 0, buffer.Length)) > 0; )
			{
				if (copy != null)
					copy.Write(buffer, 0, n);
				to.Write(buffer, 0, n);
			}
		}
		catch (Exception)
		{
		}
	}

	// The request goes to the stand-in through a relay here, which keeps the bytes the client sent.
	[Fact]
	public void ScriptRequestReachesServerAndResponseReachesScriptCallback()
	{
		port = TestGame.FreePort();
		StartServer();
		TcpListener relay = new TcpListener(IPAddress.Loopback, 0);
		relay.Start();
		TcpClient toServer = new TcpClient("127.0.0.1", port);
		port = ((IPEndPoint)relay.LocalEndpoint).Port;
		LuaInit();
		TcpClient fromClient = relay.AcceptTcpClient();
		relay.Stop();
		MemoryStream sent = new MemoryStream();
		new Thread(() => Relay(fromClient.GetStream(), toServer.GetStream(), sent)) { IsBackground = true }.Start();
		new Thread(() => Relay(toServer.GetStream(), fromClient.GetStream(), null)) { IsBackground = true }.Start();
		Until("connected == 1");

		lua.DoString(string.Format(SendPk, 3));
		Until("Response ~= nil and Response.code == 1026");
		Assert.True(ServerLogged("recv 1026 Change_PkModel_request { pk=3 }"));
		PBMessage.Change_PkModel_request request = new PBMessage.Change_PkModel_request();
		request.pk = 3;
		byte[] plain = Envelope(1026, 0, request);
		byte[] wire = new byte[plain.Length];
		Assert.Equal(4 + plain.Length, sent.Length);
		Array.Copy(sent.ToArray(), 4, wire, 0, wire.Length);
		Assert.NotEqual(plain, wire);
		XorCrypto.XorDecrypt(wire, (uint)wire.Length);
		Assert.Equal(plain, wire);
		Assert.Equal(0L, Convert.ToInt64(Lua("Response.result")));
		Assert.Equal(3L, Convert.ToInt64(Lua("Response.content.pk")));
		Assert.Equal(0L, Convert.ToInt64(Lua("#Response.paramList")));
	}

	[Fact]
	public void ConnectionIsLostAndReEstablished()
	{
		port = TestGame.FreePort();
		// Nothing listens yet: the script hears it through its not-logged-in handler.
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
		port = TestGame.FreePort();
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
		// A code with no request sends nothing, not the last request's message.
		lua.DoString("ProtocolManager:StartAddRequest(424242) ProtocolManager:AddRequestIntArrayItem('ids', 14) ProtocolManager:EndRequest('', false)");

		// A request without content still goes out as its code.
		protocol.SendRequest(1101, string.Empty);
		Assert.True(ServerLogged("recv 1101"));
		lock (serverLog)
			Assert.DoesNotContain(serverLog, l => l.Contains("recv 424242"));

		// While responses are held back (a scene change), requests wait too.
		protocol.SetActive(false);
		request.pk = 7;
		protocol.SendRequest(1026, request);
		Thread.Sleep(200);
		lock (serverLog)
			Assert.DoesNotContain(serverLog, l => l.Contains("pk=7"));
		protocol.SetActive(true);
		Until("got[2] == 7");

		// Two script requests of one code held back together each keep their own values.
		protocol.SetActive(false);
		lua.DoString(string.Format(SendPk, 8) + " " + string.Format(SendPk, 9));
		protocol.SetActive(true);
		Until("got[4] ~= nil");
		Assert.Equal(8L, Convert.ToInt64(Lua("got[3]")));
		Assert.Equal(9L, Convert.ToInt64(Lua("got[4]")));
	}

	// The setting may name an IPv6 address: reconnecting after the script drops the connection reaches it as connecting did.
	// A server that closes the connection is a loss though nothing is sent.
	[Fact]
	public void ReConnectReachesAnIPv6Server()
	{
		TcpListener listener = new TcpListener(IPAddress.IPv6Loopback, 0);
		listener.Start();
		port = ((IPEndPoint)listener.LocalEndpoint).Port;
		try
		{
			LuaInit("::1");
			TcpClient first = listener.AcceptTcpClient();
			Until("connected == 1");
			lua.DoString("ProtocolManager:SetIsConnect(false)");
			Until("lost == 1");
			first.Close();

			lua.DoString("reconnected = 0 ProtocolManager:ReConnect(function() reconnected = reconnected + 1 end)");
			Until("reconnected == 1");
			using (TcpClient peer = listener.AcceptTcpClient())
			{
				byte[] frame = PkFrame(9);
				peer.GetStream().Write(frame, 0, frame.Length);
				Until("got[1] == 9");
			}
			Until("lost == 2");
		}
		finally
		{
			listener.Stop();
		}
	}

	// The serialized envelope, before the XOR step.
	private static byte[] Envelope(int code, int result, object content, params string[] resultParams)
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
		return body.ToArray();
	}

	private static byte[] Frame(int code, int result, object content, params string[] resultParams)
	{
		byte[] body = Envelope(code, result, content, resultParams);
		XorCrypto.XorEncrypt(body, (uint)body.Length);
		byte[] frame = new byte[body.Length + 4];
		ProtocolSocket.GetBytes(body.Length, true).CopyTo(frame, 0);
		body.CopyTo(frame, 4);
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
		port = TestGame.FreePort();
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

	// The launched program connects to a listener here; unless a main role exists, the listener's 103 logs in
	// (with the role the other test classes log in with).
	private TcpClient LaunchAndLogIn(TcpListener listener)
	{
		TestGame.Connect(port);
		for (DateTime end = DateTime.Now.AddSeconds(10); !listener.Pending() && DateTime.Now < end; Thread.Sleep(10))
			Engine.Step();
		TcpClient peer = listener.AcceptTcpClient();
		if (EntityManager.Instance.mainRole == null)
		{
			PBMessage.login_Role_response response = new PBMessage.login_Role_response();
			response.role = new PBMessage.PBRoleSimpInfo();
			response.role.guid = 7;
			response.role.jobId = 1;
			response.role.camp = 1;
			response.role.name = "hero";
			response.role.fashion_pos_1 = 9901;
			response.role.fashion_pos_2 = 9901;
			response.role.sceneId = 10001;
			response.role.sceneOnlyId = 5;
			byte[] frame = Frame(103, 0, response);
			peer.GetStream().Write(frame, 0, frame.Length);
			for (DateTime end = DateTime.Now.AddSeconds(10); EntityManager.Instance.mainRole == null && DateTime.Now < end; Thread.Sleep(10))
				Engine.Step();
		}
		return peer;
	}

	// The stand-in's 103 reaches the script, which hands it to SceneCommander.LoginRole: player model and main role; a 103 with the
	// main role in place (after a reconnect) asks to enter the role's scene instead.
	[Fact]
	public void LoginRoleFromTheServerCreatesTheMainRole()
	{
		port = TestGame.FreePort();
		// Another test class may have logged the shared program in already.
		bool first = Root.AppRoot.GetInstance() == null || EntityManager.Instance.mainRole == null;
		StartServer("wait 0 103 role.guid=7 role.jobId=1 role.camp=1 role.name=hero role.fashion_pos_1=9901 role.fashion_pos_2=9901 role.sceneId=10001 role.sceneOnlyId=5",
			"after 1026 103 role.guid=7 role.sceneId=1002 role.sceneOnlyId=6");
		TestGame.Connect(port);
		for (DateTime end = DateTime.Now.AddSeconds(10); EntityManager.Instance.mainRole == null && DateTime.Now < end; Thread.Sleep(10))
			Engine.Step();
		if (first)
		{
			Assert.Equal(7L, Fight.Core.Models.playerModel.RoleID);
			Assert.Equal(10001, Fight.Core.Models.playerModel.GetCurSceneId());
			Assert.Equal(5, Fight.Core.Models.playerModel.GetCurSceneOnlyId());
			Assert.Equal("hero", Fight.Core.Models.playerModel.GetMainRoleVo().roleName);
		}
		Assert.Equal(Fight.Core.Models.playerModel.RoleID, EntityManager.Instance.mainRole.GID);

		PBMessage.Change_PkModel_request pk = new PBMessage.Change_PkModel_request();
		ProtocolManager.Instance.SendRequest(1026, pk);
		Assert.True(ServerLogged("recv 1102 OnEnterScene_request { scene=1002 sceneOnlyId=6 }", Engine.Step));
		// The stand-in's answer starts the change, which holds messages back.
		for (DateTime end = DateTime.Now.AddSeconds(5); ProtocolManager.Instance.active && DateTime.Now < end; Thread.Sleep(10))
			Engine.Step();
		Assert.False(ProtocolManager.Instance.active);
	}

	// The content of the next request of the code the client sends to the peer, running frames meanwhile.
	private static object ReadRequest(TcpClient peer, int code, Type type, Action frame)
	{
		NetworkStream stream = peer.GetStream();
		MProtoBufSerializer serializer = new MProtoBufSerializer();
		List<byte> bytes = new List<byte>();
		for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
		{
			frame();
			while (peer.Available > 0)
				bytes.Add((byte)stream.ReadByte());
			while (bytes.Count >= 4 && bytes.Count >= 4 + ProtocolSocket.GetInt32(bytes.GetRange(0, 4).ToArray(), false))
			{
				int length = ProtocolSocket.GetInt32(bytes.GetRange(0, 4).ToArray(), false);
				byte[] body = bytes.GetRange(4, length).ToArray();
				XorCrypto.XorDecrypt(body, (uint)length);
				PBMessage.PBMessage message = (PBMessage.PBMessage)serializer.Deserialize(new MemoryStream(body), null, typeof(PBMessage.PBMessage));
				bytes.RemoveRange(0, 4 + length);
				if (message.code == code)
					return serializer.Deserialize(new MemoryStream(message.content), null, type);
			}
		}
		Assert.Fail("no request " + code);
		return null;
	}

	private static List<MessageDataHz> Counted(CheckMessageHz counter, string list)
	{
		return (List<MessageDataHz>)typeof(CheckMessageHz).GetField(list, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(counter);
	}

	// A GM line typed into the debug console goes out as request 99, a bare `gm` not at all; the launched message counter counts what goes out and comes in.
	[Fact]
	public void GmCommandFromTheConsoleIsSentAndCounted()
	{
		port = TestGame.FreePort();
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		try
		{
			using (TcpClient peer = LaunchAndLogIn(listener))
			{
				CheckMessageHz counter = GameObject.Find("CheckMessageHz").GetComponent<CheckMessageHz>();
				Input.inputString = "gm\ngm addmoney 100\n";
				Engine.Step();
				Input.inputString = "";

				PBMessage.gm_request gm = (PBMessage.gm_request)ReadRequest(peer, 99, typeof(PBMessage.gm_request), () => { });
				Assert.Equal("addmoney 100", gm.gm_string);

				MessageDataHz before = Counted(counter, "receiveMessageDatas").Find(d => d.messageCode == -102);
				int count = before == null ? 0 : before.messageJs, size = before == null ? 0 : before.messageSize;
				PBMessage.keepalive_response alive = new PBMessage.keepalive_response();
				alive.nowTime = 1;
				byte[] frame = Frame(102, 0, alive);
				peer.GetStream().Write(frame, 0, frame.Length);
				peer.GetStream().Write(frame, 0, frame.Length);
				MessageDataHz received = null;
				for (DateTime end = DateTime.Now.AddSeconds(5); received == null || received.messageJs < count + 2; Thread.Sleep(10))
				{
					Assert.True(DateTime.Now < end);
					Engine.Step();
					received = Counted(counter, "receiveMessageDatas").Find(d => d.messageCode == -102);
				}
				MessageDataHz sent = Counted(counter, "sendMessageDatas").Find(d => d.messageCode == 99);
				Assert.Equal(1, sent.messageJs);
				Assert.Equal(Frame(99, 0, gm).Length, sent.messageSize);
				Assert.Equal(size + 2 * (frame.Length - 4), received.messageSize);
			}
		}
		finally
		{
			listener.Stop();
		}
	}

	// A hit the server tells of counts for its attacker on the launched DPS meter; `dps` at the console shows the meter on the main role for 10 s.
	[Fact]
	public void HitsFeedTheDpsMeterThatTheConsoleShows()
	{
		port = TestGame.FreePort();
		StartServer("wait 0 103 role.guid=7 role.jobId=1 role.camp=1 role.name=hero role.fashion_pos_1=9901 role.fashion_pos_2=9901 role.sceneId=10001 role.sceneOnlyId=5",
			"wait 0.5 104 guid=7 attrs.0.key=1 attrs.0.value=1000 attrs.1.key=101 attrs.1.value=900",
			"wait 0.5 1085 target_event.0.id=7 target_event.0.attacker=7 target_event.0.curr_hp=850");
		TestGame.Connect(port);
		for (DateTime end = DateTime.Now.AddSeconds(10); !DpsMgr.getinstance().getData().ContainsKey(7) && DateTime.Now < end; Thread.Sleep(10))
			Engine.Step();
		Assert.Equal(50f, DpsMgr.getinstance().getData()[7].allhurt);

		GameObject main = EntityManager.Instance.mainRole.gameObject;
		Input.inputString = "dps\n";
		Engine.Step();
		Input.inputString = "";
		Assert.NotNull(main.GetComponent<ShowDPSComponent>());
		Engine.Step(10f);
		Assert.Null(main.GetComponent<ShowDPSComponent>());
		DpsMgr.getinstance().StartJs(true);
	}

	// The DPS meter sums damage and healing per fighter over the tracked time; the log switches pass a message when any of its categories is on.
	[Fact]
	public void DpsMeterAndLogSwitches()
	{
		port = TestGame.FreePort();
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		try
		{
			LaunchAndLogIn(listener).Close();
		}
		finally
		{
			listener.Stop();
		}
		Fight.Core.Entity main = EntityManager.Instance.mainRole;
		DpsMgr meter = DpsMgr.getinstance();
		Engine.Step(0.1f);
		Assert.True(meter.stime > 0);
		meter.AddEntity(main, 300);
		meter.AddEntity(main, 200);
		meter.AddEntity(main, -50);
		DpsData data = meter.getData()[main.GID];
		Assert.Equal(500f, data.allhurt);
		Assert.Equal(500f / meter.stime, data.shurt);
		Assert.Equal(50f, data.allcure);
		Assert.Equal(50f / meter.stime, data.scure);
		meter.StartJs(false);
		Engine.Step(0.1f);
		Assert.Empty(meter.getData());
		Assert.Equal(0f, meter.stime);
		meter.StartJs(true);

		TextWriter output = Console.Out, errors = Console.Error;
		StringWriter written = new StringWriter();
		Console.SetOut(written);
		Console.SetError(written);
		try
		{
			DebugPro.SetValiePriority(DebugProPriority.UI | DebugProPriority.SCENE);
			DebugPro.Log(DebugProPriority.SYSTEM, "system");
			DebugPro.LogError(DebugProPriority.SYSTEM | DebugProPriority.UI, "ui");
			DebugPro.LogWarning(DebugProPriority.SCENE, "scene");
			DebugPro.Log(DebugProPriority.NORMAL, "normal");
			DebugPro.Log(0, "none");
		}
		finally
		{
			Console.SetOut(output);
			Console.SetError(errors);
			DebugPro.SetValiePriority(DebugProPriority.SYSTEM);
		}
		Assert.Equal(new string[] { "Error: ui", "Warning: scene" }, written.ToString().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
	}
}
