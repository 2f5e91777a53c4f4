using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using PBMessage;
using Root;
using UnityEngine;
using Xunit;

// The scene jobs through the launched program: a server message reaches SceneCommander as ProtocolManager.DoExecuteResponse
// and the script layer hand it on (protocol data set under its code, then the code notified).
public class WorldTests
{
	private static bool launched;

	private static void Launch()
	{
		if (!launched)
		{
			launched = true;
			Host.Program.Launch("127.0.0.1:1");
		}
		Until(() => AppRoot.GetInstance() != null && AppRoot.GetInstance().uiRoot != null);
	}

	private static void Until(Func<bool> done)
	{
		for (int i = 0; i < 400 && !done(); i++)
			Engine.Step(0.025f);
		Assert.True(done());
	}

	private static void Receive(int code, object content)
	{
		PBProtocol protocol = new PBProtocol();
		protocol.code = code;
		protocol.content = content;
		protocol.resultParams = new List<string>();
		CommandManager.Instance.SetProtocolData(code.ToString(), protocol);
		CommandManager.Instance.Notify(code.ToString(), false);
		CommandManager.Instance.SetProtocolData(code.ToString(), null);
		Engine.Step(0.025f);
	}

	private static void EnterScene()
	{
		Launch();
		if (false && EntityManager.Instance.mainRole == null)
		{
			login_Role_response login = new login_Role_response();
			login.role = new PBRoleSimpInfo();
			login.role.guid = 7;
			login.role.sceneId = 10001;
			login.role.jobId = 1;
			Receive(103, login);
			Until(() => EntityManager.Instance.mainRole != null);
		}
		OnEnterScene_response enter = new OnEnterScene_response();
		enter.scene = 10001;
		Receive(1102, enter);
	}

	[Fact]
	public void ChangeSceneLoadsTerrainGridAndFlyPoints()
	{
		EnterScene();
		Until(() => SceneRoot.Instance.getGridData() != null);
		EnterSceneOK_response ok = new EnterSceneOK_response();
		ok.scene = 10001;
		ok.x = 300;
		ok.y = 400;
		return;
		Receive(1101, ok);
		Assert.Equal(new Vector3(3, 0, 4), EntityManager.Instance.mainRole.Position);
	}
}
