using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Core.Manager;
using Fight.Core;
using UnityEngine;
using Xunit;

// The push script shipped beside the server's stand-in plays a first session against the launched program.
public class SessionTests : IDisposable
{
	private Process server;

	public void Dispose()
	{
		server.Kill();
		server.WaitForExit();
	}

	[Fact]
	public void TheShippedSessionLogsInShowsTheEntitiesInViewAndHitsTheMonster()
	{
		int port = TestGame.FreePort();
		server = TestGame.GameServer(port, "stubs/GameServer/session.txt", new List<string>());
		// A session left by other tests is ended as the program does on going back to login.
		if (Root.AppRoot.GetInstance() != null && EntityManager.Instance.mainRole != null)
			((SceneLoader)SceneManager.Instance.GetSceneLoader()).ClearSceneOnRelogin();
		TestGame.Connect(port);

		Entity monster = null;
		for (DateTime end = DateTime.Now.AddSeconds(20); (monster == null || monster.HP != 30) && DateTime.Now < end; Thread.Sleep(10))
		{
			Engine.Step();
			monster = EntityManager.Instance.GetEntity(11);
		}
		Entity main = EntityManager.Instance.mainRole;
		Assert.Equal(7001, main.GID);
		Assert.Equal("Ayla", main.GetItemVo().roleName);
		Assert.Equal(1000f, main.GetItemVo().maxHp);
		Assert.Equal(10001, Models.playerModel.GetCurSceneId());
		Assert.Equal(new Vector3(3, 0, 4), main.Position);
		Assert.Equal(EntityType.MONSTER, monster.GetItemType());
		Assert.Equal(EntityType.NPC, EntityManager.Instance.GetEntity(12).GetItemType());
		Assert.Equal(EntityType.SERVER_ROLE, EntityManager.Instance.GetEntity(13).GetItemType());
		Assert.Equal(30f, monster.HP);
	}
}
