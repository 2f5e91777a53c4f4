/*
 * Changes scenes by looking up the map config row for a scene id and forwarding its map file name
 * and monster set id to a SceneLoader. The loader's ChangeScene overloads differ only in the kind
 * of completion callback: Lua function, Action<int>, or delegate plus parameter. SendChangeScene
 * separately reports the player's current scene and scene instance ids to the server.
 */
using System;
using static GlobeDefine;
using Fight.Core;
using LuaInterface;

namespace Core.Manager
{
	public abstract class SceneLoaderBase
	{
		public SceneRoot GetSceneRoot()
		{
			return SceneRoot.Instance;
		}

		public abstract void ChangeScene(int sceneId, string name, int monsterSetId, LuaFunction doneHandler);

		public abstract void ChangeScene(int sceneId, string name, int monsterSetId, Action<int> doneHandler);

		public abstract void ChangeScene(int sceneId, string name, int monsterSetId, ChangeSceneParamDelegate doneHandler, object param);
	}

	public class SceneManager : ISingleton<SceneManager>
	{
		/// <summary>
		/// This concrete loader is created once per manager; GetSceneLoader exposes it so callers
		/// can use the delegate-plus-parameter overload.
		/// </summary>
		private SceneLoaderBase sceneLoader = new SceneLoader();

		public CopySort CurSceneType { get; set; }

		public bool IsTeleporting { get; set; }

		public override void Dispose()
		{
		}

		public void ChangeScene(int sceneId, LuaFunction doneHandler)
		{
			var map = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.map>("map", "id", sceneId);
			// An unknown scene id loads nothing, and the done handler is never called.
			if (map != null)
			{
				sceneLoader.ChangeScene(sceneId, map.mapFileName, map.monsterSetId, doneHandler);
			}
		}
		
		public void ChangeScene(int sceneId, Action<int> doneHandler)
		{
			var map = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.map>("map", "id", sceneId);
			if (map != null)
			{
				sceneLoader.ChangeScene(sceneId, map.mapFileName, map.monsterSetId, doneHandler);
			}
		}

		public SceneLoaderBase GetSceneLoader()
		{
			return sceneLoader;
		}

		public void SendChangeScene()
		{
			var onEnterSceneRequest = new PBMessage.OnEnterScene_request();
			// Both ids come from the player model, so that model must already hold the scene being
			// entered.
			onEnterSceneRequest.scene = Models.playerModel.GetCurSceneId();
			onEnterSceneRequest.sceneOnlyId = Models.playerModel.GetCurSceneOnlyId();
			ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.OnEnterScene, onEnterSceneRequest);
		}
	}
}
