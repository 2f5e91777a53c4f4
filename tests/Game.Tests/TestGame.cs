using System.Net;
using System.Net.Sockets;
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
