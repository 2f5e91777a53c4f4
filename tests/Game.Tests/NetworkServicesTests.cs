/*
 * Runs HttpAccessor, the GM tool's network manager and FtpUtil.Ftp against real servers on
 * 127.0.0.1. StartHttp opens an HttpListener on a free port, answers each request on its own
 * thread, and records per-path hit counts and request bodies under a lock. Those are read back
 * later. HttpAccessor only makes progress when its FixedUpdate is pumped, which Until does, and
 * the GM tool hands back answers only from Update on the caller's thread. The FTP test starts a
 * vsftpd process with its own config in a temporary folder and tears it all down at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Core.Manager;
using LuaInterface;
using UnityEngine;
using Xunit;

// HTTP requests with timeout and retry, the GM tool's posts and FTP transfers, against servers on 127.0.0.1.
public class NetworkServicesTests : IDisposable
{
	private HttpListener http;
	private string url;
	/// <summary>
	/// Written by the server's answer threads and read by the test thread, so every access locks
	/// hits.
	/// </summary>
	private Dictionary<string, int> hits = new Dictionary<string, int>();
	private List<byte[]> bodies = new List<byte[]>();

	// /ok answers "pong"; /slow and /fail answer late or with 500 the first time, /slow2 and /fail2 every time; a post is echoed.
	private void StartHttp()
	{
		// Each test gets its own free port, so tests do not collide with each other or with a
		// server left from an earlier test.
		url = "http://127.0.0.1:" + TestGame.FreePort() + "/";
		http = new HttpListener();
		http.Prefixes.Add(url);
		http.Start();
		new Thread(() =>
		{
			while (http.IsListening)
			{
				HttpListenerContext context;
				// GetContext throws once Dispose closes the listener, which ends the accept
				// thread.
				try { context = http.GetContext(); } catch (Exception) { return; }
				// A separate thread per request lets a sleeping answer wait without holding up a
				// retry.
				new Thread(() => Answer(context)) { IsBackground = true }.Start();
			}
		}) { IsBackground = true }.Start();
	}

	private void Answer(HttpListenerContext context)
	{
		string path = context.Request.Url.AbsolutePath;
		int hit;
		MemoryStream body = new MemoryStream();
		// The body is read before taking the lock, so a slow client cannot stall the other answer
		// threads.
		context.Request.InputStream.CopyTo(body);
		lock (hits)
		{
			hits.TryGetValue(path, out hit);
			hits[path] = ++hit;
			bodies.Add(body.ToArray());
		}
		// A POST gets its own body echoed back, except on /fail2; every other request gets "pong".
		byte[] answer = context.Request.HttpMethod == "POST" && path != "/fail2" ? body.ToArray() : Encoding.UTF8.GetBytes("pong");
		try
		{
			// A 1500 ms wait is longer than the 300 ms timeout that the slow rows use.
			if (path == "/slow2" || (path == "/slow" && hit == 1))
				Thread.Sleep(1500);
			if (path == "/fail2" || (path == "/fail" && hit == 1))
				context.Response.StatusCode = 500;
			// The write can fail after the client has given up on a timed-out request, and that
			// failure is ignored.
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		}
		catch (Exception)
		{
		}
	}

	public void Dispose()
	{
		if (http != null)
			http.Close();
	}

	// Frames of the fixed step, as SceneRoot.FixedUpdate runs the accessor, until the condition holds.
	private static void Until(Func<bool> done)
	{
		// Steps the engine by one fixed step and then pumps the accessor, giving up after 5
		// seconds.
		for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
		{
			Engine.Step(Time.fixedDeltaTime);
			ISingleton<HttpAccessor>.Instance.FixedUpdate();
			if (done())
				return;
		}
		Assert.Fail("never done");
	}

	/// <summary>
	/// Example: "slow" with a 300 ms timeout and true sees its first request time out. The retry
	/// answers at once, so the script gets "pong" after 2 hits. "slow2" with false gets "[error]
	/// timeout" after 1 hit.
	/// </summary>
	[Theory]
	[InlineData("ok", 3000, false, "pong", 1)]
	[InlineData("slow", 300, true, "pong", 2)]
	[InlineData("slow2", 300, false, "[error] timeout", 1)]
	[InlineData("fail", 3000, true, "pong", 2)]
	[InlineData("fail2", 3000, false, "[error] 500 Internal Server Error", 1)]
	public void HttpGetAnswersTimesOutAndRetriesOnce(string path, int time, bool once, string expected, int requests)
	{
		StartHttp();
		LuaState lua = new LuaState();
		lua.DoString("answers = {} function OnHttp(text) table.insert(answers, text) end");
		// Reset clears the accessor before each request, so no queued request from another test is
		// pumped.
		ISingleton<HttpAccessor>.Instance.Reset();
		ISingleton<HttpAccessor>.Instance.StartRequestGet(url + path, lua.GetFunction("OnHttp"), time, once);
		Until(() => Convert.ToInt64(lua.DoString("return #answers")[0]) > 0);
		Assert.Equal(expected, lua.DoString("return answers[1]")[0]);
		int hit = 0;
		// Hit counts are written on answer threads, so the test polls for up to 2 seconds.
		for (DateTime end = DateTime.Now.AddSeconds(2); hit < requests && DateTime.Now < end; Thread.Sleep(10))
			lock (hits)
				hits.TryGetValue("/" + path, out hit);
		Assert.Equal(requests, hit);
	}

	[Fact]
	public void HttpPostSendsTheFormAndHandsBackTheAnswer()
	{
		StartHttp();
		// A script's GET failed just before; its callback hears only its own failure, not the post's answer.
		LuaState lua = new LuaState();
		lua.DoString("answers = {} function OnHttp(text) table.insert(answers, text) end");
		ISingleton<HttpAccessor>.Instance.Reset();
		ISingleton<HttpAccessor>.Instance.StartRequestGet(url + "fail2", lua.GetFunction("OnHttp"), 3000, false);
		Until(() => Convert.ToInt64(lua.DoString("return #answers")[0]) > 0);
		WWWForm form = new WWWForm();
		form.AddField("role", "7");
		string answer = null;
		ISingleton<HttpAccessor>.Instance.StartRequestPost(url + "post", form, text => answer = text);
		Until(() => answer != null);
		Assert.Equal("role=7", answer);
		// Still one answer: the post's reply reaches only its own callback, and the script's
		// callback has only its own failure.
		Assert.Equal(1L, Convert.ToInt64(lua.DoString("return #answers")[0]));
	}

	// The iOS purchase's receipt goes to the pay address setting, pointed at 127.0.0.1 as every run points it.
	[Fact]
	public void PurchaseIsPostedToThePaySetting()
	{
		TestGame.Launched();
		StartHttp();
		// AppstoreBuy posts to the address in the PayUrl preference, so setting it points the
		// purchase at the local listener.
		PlayerPrefs.SetString("PayUrl", url + "pay/2");
		ISingleton<HttpAccessor>.Instance.Reset();
		IOSIAP.Instance.AppstoreBuy("receipt-1");
		Until(() => { lock (hits) return hits.ContainsKey("/pay/2"); });
		lock (hits)
			Assert.StartsWith("receipt=receipt-1&RoleID=", Encoding.UTF8.GetString(bodies[0]));
	}

	// The GM tool's post (GMTool.NetManager.SendMsg, then Update on the caller's thread) and its answer; a refused post reports its failure.
	[Fact]
	public void GmToolPostsTheMessageAndHandsBackTheAnswer()
	{
		StartHttp();
		PBMessage.gm_request request = new PBMessage.gm_request();
		request.gm_string = "addmoney 100";
		List<object[]> answers = new List<object[]>();
		GMTool.MsgCallBack callback = (result, reason, response, param) => answers.Add(new object[] { result, reason, response, param });
		// The port comes from the listener's URL. Because the server echoes POST bodies, the
		// response bytes are the posted PBGMMessage itself.
		GMTool.NetManager.Instance.SendMsg("127.0.0.1", new Uri(url).Port, PBMessage.GMMessageCode.GM_GOLD, request, callback, "first");
		for (DateTime end = DateTime.Now.AddSeconds(5); answers.Count == 0 && DateTime.Now < end; Thread.Sleep(10))
			GMTool.NetManager.Instance.Update();
		Assert.Equal(true, answers[0][0]);
		Assert.Equal("first", answers[0][3]);

		MProtoBufSerializer serializer = new MProtoBufSerializer();
		PBMessage.PBGMMessage sent = (PBMessage.PBGMMessage)serializer.Deserialize(new MemoryStream((byte[])answers[0][2]), null, typeof(PBMessage.PBGMMessage));
		Assert.Equal(PBMessage.GMMessageCode.GM_GOLD, sent.type);
		Assert.Equal("addmoney 100", ((PBMessage.gm_request)serializer.Deserialize(new MemoryStream(sent.content), null, typeof(PBMessage.gm_request))).gm_string);

		// Nothing listens on a fresh free port, so the post is refused. The callback gets false, a
		// reason, no response and the "second" parameter.
		GMTool.NetManager.Instance.SendMsg("127.0.0.1", TestGame.FreePort(), PBMessage.GMMessageCode.GM_GOLD, request, callback, "second");
		for (DateTime end = DateTime.Now.AddSeconds(5); answers.Count == 1 && DateTime.Now < end; Thread.Sleep(10))
			GMTool.NetManager.Instance.Update();
		Assert.Equal(false, answers[1][0]);
		Assert.NotEmpty((string)answers[1][1]);
		Assert.Null(answers[1][2]);
		Assert.Equal("second", answers[1][3]);
	}

	// Debian's vsftpd on 127.0.0.1 serves an anonymous folder with a writable pub/ (vsftpd refuses a writable root).
	[Fact]
	public void FtpUploadsListsAndDownloads()
	{
		string dir = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
		string root = Path.Combine(dir, "root");
		Directory.CreateDirectory(Path.Combine(root, "pub"));
		// The pub folder must be writable by everyone for anonymous uploads to succeed.
		Process.Start("chmod", "777 \"" + Path.Combine(root, "pub") + "\"").WaitForExit();
		int ftpPort = TestGame.FreePort();
		// background=NO keeps vsftpd in the started process, so Kill in finally stops it.
		File.WriteAllText(Path.Combine(dir, "vsftpd.conf"), "listen=YES\nlisten_address=127.0.0.1\nlisten_port=" + ftpPort + "\nbackground=NO\nanonymous_enable=YES\nno_anon_password=YES\nanon_root=" + root
			+ "\nwrite_enable=YES\nanon_upload_enable=YES\nanon_mkdir_write_enable=YES\nanon_other_write_enable=YES\nanon_umask=022\nlocal_enable=NO\nconnect_from_port_20=NO\npasv_address=127.0.0.1\nseccomp_sandbox=NO\n");
		Process ftpd = Process.Start(new ProcessStartInfo("vsftpd", Path.Combine(dir, "vsftpd.conf")) { UseShellExecute = false });
		try
		{
			// Waits until the port accepts a connection before the first FTP call.
			for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(50))
				try { new TcpClient("127.0.0.1", ftpPort).Close(); break; } catch (SocketException) { }
			string local = Path.Combine(dir, "save.bytes");
			File.WriteAllBytes(local, Encoding.UTF8.GetBytes("0123456789"));
			string server = "127.0.0.1:" + ftpPort;
			string error;

			FtpUtil.Ftp ftp = new FtpUtil.Ftp(server, "anonymous", "");
			Assert.True(ftp.Upload(local, server + "/pub", out error), error);
			Assert.Equal("0123456789", File.ReadAllText(Path.Combine(root, "pub/save.bytes")));
			Assert.Equal(10L, ftp.GetFileSize(server + "/pub/save.bytes"));
			// Listing pub gives names relative to the server root.
			Assert.Equal(new string[] { "pub/save.bytes" }, ftp.GetFileList("pub"));

			// The rest of a file goes after what the server already holds.
			File.WriteAllBytes(local, Encoding.UTF8.GetBytes("0123456789abc"));
			// Resuming at byte 10, the length the server already holds, sends only "abc".
			Assert.True(new FtpUtil.Ftp(server, "anonymous", "", true).Upload(local, 10, server + "/pub/save.bytes", out error), error);
			Assert.Equal("0123456789abc", File.ReadAllText(Path.Combine(root, "pub/save.bytes")));

			string into = Path.Combine(dir, "down") + "/";
			Directory.CreateDirectory(into);
			Assert.True(ftp.Download(server + "/pub/save.bytes", into, "save.bytes", out error), error);
			Assert.Equal("0123456789abc", File.ReadAllText(into + "save.bytes"));
			// A second download into an existing local file fails.
			Assert.False(ftp.Download(server + "/pub/save.bytes", into, "save.bytes", out error));

			// Uploading into a folder leaves the same name in the server's root alone.
			FtpUtil.Ftp inPub = new FtpUtil.Ftp(server + "/pub", "anonymous", "");
			inPub.MakeDir("sub");
			Assert.True(inPub.Upload(local, server + "/pub/sub", out error), error);
			Assert.Equal("0123456789abc", File.ReadAllText(Path.Combine(root, "pub/sub/save.bytes")));
			Assert.True(File.Exists(Path.Combine(root, "pub/save.bytes")));
		}
		finally
		{
			// Stops the server before deleting the folder it serves.
			ftpd.Kill();
			ftpd.WaitForExit();
			Directory.Delete(dir, true);
		}
	}
}
