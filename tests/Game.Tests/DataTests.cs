/*
 * Exercises the data services after a full launch: CacheManager loading and freeing by cache type,
 * the config database, skill sets, saved private chats, atlas reference counts and the loading
 * screen with updates off. Each test starts with TestGame.Launched. Where a load finishes on the
 * frame loop, the test advances TestGame.Frames before it reads the result. Script-facing calls go
 * through the shared LuaState from TestGame.Lua, and the script's results are read back as Lua
 * globals through DoString. The managers are shared singletons, so some tests clear what they
 * cache or write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Core.Base;
using Core.Manager;
using Fight.Core;
using LuaInterface;
using Root;
using UnityEngine;
using Xunit;

public class DataTests
{
	// Loads through the frame loop, hands a cached asset back at once, and frees it by its cache type.
	[Fact]
	public void CacheLoadsAssetsAndFreesThemByCacheType()
	{
		TestGame.Launched();
		CacheManager cache = ISingleton<CacheManager>.Instance;
		string bundle = FileUtility.GetUIPath("MainUI"), path = "Version/AtlasFile.txt";
		LoadData loaded = null, text = null;
		// Both requests are only queued here; the bundle and the text file come back through their
		// callbacks once frames run.
		cache.LoadAsset(bundle, LoadType.WWW_LOCAL, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_UI_CHANGE, d => loaded = d);
		cache.LoadAsset(path, LoadType.WWW_LOCAL, AssetType.TXT, CacheType.UNLOAD_ON_UI_CHANGE, d => text = d);
		// A first load never calls back synchronously, so nothing is set before the frames.
		Assert.Null(loaded);
		TestGame.Frames(5);
		// A bundle load's data is an AssetRootObject whose main item is the panel, while a text
		// load's data is the file's string.
		AssetRootObject root = (AssetRootObject)loaded.data;
		Assert.Equal("MainUIPanel", root.mainItem.name);
		Assert.Contains("<FileList>", (string)text.data);
		LoadData again = null;
		// With no frame in between, a repeat request for the same bundle and cache type calls back
		// at once with the cached LoadData object.
		cache.LoadAsset(bundle, LoadType.WWW_LOCAL, AssetType.ASSET_BUNDLE, CacheType.UNLOAD_ON_UI_CHANGE, d => again = d);
		Assert.Same(loaded, again);

		cache.ClearData(CacheType.UNLOAD_ON_UI_CHANGE);
		// The local still holds its reference, so this relies on the type's == reporting a freed
		// object as null; Assert.Null would only look at the reference.
		Assert.True(root == null);
		Assert.Null(cache.GetLoadData(bundle, CacheType.UNLOAD_ON_UI_CHANGE));
		Assert.Null(cache.GetLoadData(path, CacheType.UNLOAD_ON_UI_CHANGE));

		LuaState lua = TestGame.Lua();
		// The script passes its load, asset and cache types as plain numbers and stores the loaded
		// data's byte length in the global got.
		lua.DoString("function load(cache, path) cache:LuaLoadAsset(path, 2, 13, 3, function(d) got = d.data:GetBytes().Length end) end");
		lua.GetFunction("load").Call(cache, path);
		TestGame.Frames(5);
		// The length must equal the file's size under streamingAssetsPath, so the whole file was
		// read.
		Assert.Equal(new FileInfo(Application.streamingAssetsPath + "/" + path).Length, Convert.ToInt64(lua.DoString("return got")[0]));
		Assert.Null(cache.GetLoadData(path, CacheType.UNLOAD_IMMIDIATLY));

		LoadData missing = null;
		cache.LoadAsset("Version/NoSuchFile.txt", LoadType.WWW_LOCAL, AssetType.TXT, CacheType.UNLOAD_ON_UI_CHANGE, d => missing = d);
		TestGame.Frames(5);
		// A failed load still calls back, handing over the WWW request itself instead of text, and
		// nothing is cached for the path.
		Assert.IsType<WWW>(missing.data);
		Assert.Null(cache.GetLoadData("Version/NoSuchFile.txt", CacheType.UNLOAD_ON_UI_CHANGE));

		// A file-read item is started and finishes like the others.
		LoadData read = null;
		cache.LoadAsset(path, LoadType.FILE_READ, AssetType.TXT, CacheType.UNLOAD_ON_UI_CHANGE, d => read = d);
		TestGame.Frames(5);
		// FILE_READ yields the same string content as the WWW_LOCAL load of the same path.
		Assert.Contains("<FileList>", (string)read.data);
		// Leaves no item under UNLOAD_ON_UI_CHANGE for later tests that share this CacheManager.
		cache.ClearData(CacheType.UNLOAD_ON_UI_CHANGE);
	}

	// The config database the launch opened, read as typed rows, by query and cell by cell to a script.
	[Fact]
	public void ConfigDatabaseReadsRowsTablesAndCells()
	{
		TestGame.Launched();
		ConfigManager config = ISingleton<ConfigManager>.Instance;
		Assert.Equal("Loading", config.CReadItem<DBTables.help_des>("help_des", "id", 1).des);
		// A key with no row gives null, and a key holding a single quote is a plain miss rather
		// than a broken query.
		Assert.Null(config.CReadItem<DBTables.help_des>("help_des", "id", 99));
		Assert.Null(config.CReadItem<DBTables.language>("language", "id", "it's"));
		Assert.Equal("获得", config.CReadItem<DBTables.language>("language", "id", "text_huode").name);

		DBTables.skill[] skills = config.CReadTable<DBTables.skill>("skill");
		Assert.Contains(skills, s => s.id == 1101 && s.type == 6 && s.name == "slash");
		// A second read returns the very same array, so any change to it would be seen by every
		// later reader.
		Assert.Same(skills, config.CReadTable<DBTables.skill>("skill"));

		using (IDataReader reader = config.ExecuteQuery("SELECT COUNT(*) FROM role WHERE skillSet = 'role_1'"))
		{
			Assert.True(reader.Read());
			Assert.Equal(1L, reader.GetInt64(0));
		}

		LuaState lua = TestGame.Lua();
		lua.DoString("cells = {} function cell(name, value, first) cells[#cells + 1] = tostring(first) .. ':' .. name .. '=' .. tostring(value) end");
		LuaFunction cell = lua.GetFunction("cell");
		// The flag is true only for a row's first requested column: help_des's two rows give des,
		// id, des, id, and the one role row adds skillSet, attack_id, six entries in all.
		config.ReadTable("help_des", new LuaList(new object[] { "des", "id" }), cell);
		config.ReadItems("role", "id", "1", new LuaList(new object[] { "skillSet", "attack_id" }), cell);
		LuaTable cells = lua.GetTable("cells");
		Assert.Equal(6, cells.Count);
		Assert.Equal("true:des=Loading", cells[1]);
		Assert.Equal("false:id=1", cells[2]);
		Assert.Equal("false:id=2", cells[4]);
		Assert.Equal("true:skillSet=role_1", cells[5]);
		Assert.Equal("false:attack_id=1001", cells[6]);
	}

	// The skill-set map and the public set load at start; a role's set loads when asked for, its event graph read back.
	[Fact]
	public void SkillSetsLoadWithTheirEventGraphs()
	{
		TestGame.Launched();
		TestGame.Frames(5);
		SkillModel model = Models.skillModel;
		Assert.Equal("role_1", model.GetSkillSet(1101));
		// Skill 1001 belongs to the set loaded at start, so it is read before any LoadSkillSet
		// call.
		SkillData attack = model.GetSkillData(1001, true);
		Assert.Equal(SkillType.MAIN, attack.skillType);
		Assert.Equal(1.5f, attack.cdTime);
		Assert.Equal(3f, attack.range);
		Assert.Equal(2, attack.events.Count);

		model.LoadSkillSet(ESpritType.player, 1);
		TestGame.Frames(5);
		SkillData slash = model.GetSkillData(1101, true);
		Assert.Equal(SkillType.Force, slash.skillType);
		Assert.Equal(0.5f, slash.triggerRate);
		BaseEvent root = slash.events[0];
		Assert.Equal(SkillEventTypeDefine.RootEvent, root.eventItemType);
		Assert.Equal("Delay", root.GetProperty("StartEvent"));
		BaseEvent delay = slash.events[1];
		Assert.IsType<DelayEvent>(delay);
		Assert.Equal(0.5f, delay.GetProperty("Time"));
		// Every list of next events from the root starts with the same DelayEvent instance as
		// events[1], so links point to shared objects, not copies.
		foreach (List<BaseEvent> next in root.GetNextEvents().Values)
			Assert.Same(delay, next[0]);
	}

	// Private chats as the script keeps them: saved on each message, read back from disk in partner order, removed.
	[Fact]
	public void PrivateChatsSaveLoadAndRemove()
	{
		TestGame.Launched();
		const int server = 77;
		// The server number is part of each chat file name, so deleting its files gives this test
		// an empty start.
		if (Directory.Exists(FileUtility.GetPrivateChatPath()))
			foreach (string file in Directory.GetFiles(FileUtility.GetPrivateChatPath(), "chat*_" + server + "_*"))
				File.Delete(file);
		PrivateChatModel chats = ISingleton<PrivateChatModel>.Instance;
		LuaState lua = TestGame.Lua();
		lua.DoString(@"calls = 0
			function got(list) calls = calls + 1 last = list end
			function msg(from, to, txt) return { playerID = from, toID = to, channelType = 5, txt = txt, txtType = 1, playerName = 'p' .. from, playerLevel = 12, idList = { { modelID = 3, guid = 4 } } } end");
		LuaFunction got = lua.GetFunction("got");
		LuaFunction msg = lua.GetFunction("msg");

		// With no saved chats the callback runs at once, before any frame, and is handed nil.
		chats.GetAllPrivateChats(7, server, got);
		Assert.Equal(1L, Convert.ToInt64(lua.DoString("return calls")[0]));
		Assert.Null(lua.DoString("return last")[0]);
		chats.AddPrivateChat((LuaTable)msg.Call(7, 9, "hi")[0], 0);
		chats.AddPrivateChat((LuaTable)msg.Call(8, 7, "héllo")[0], 2);
		chats.AddPrivateChat((LuaTable)msg.Call(9, 7, "back")[0], 1);

		chats.GetAllPrivateChats(7, server, got);
		TestGame.Frames(10);
		object[] players = ((LuaList)lua.DoString("return last")[0]).ToArray();
		// Chats are grouped by the side other than 7: partner 9 has both its messages, in the
		// order they were added, and partner 8 has one.
		Assert.Equal(2, players.Length);
		PrivateChatPlayer nine = (PrivateChatPlayer)players[0];
		Assert.Equal(9, nine.toPlayerID);
		Assert.Equal(1, nine.unLoadNum);
		Assert.Equal(new[] { "hi", "back" }, nine.chatList.ConvertAll(c => c.content).ToArray());
		Assert.Equal(4, nine.chatList[0].ids[0].value);
		ChatData hello = ((PrivateChatPlayer)players[1]).chatList[0];
		Assert.Equal("héllo", hello.content);
		Assert.Equal("p8", hello.name);
		Assert.Equal(12, hello.lv);
		Assert.Equal(5, hello.channel_id);

		chats.RemovePrivateChats(9);
		chats.GetAllPrivateChats(7, server, got);
		TestGame.Frames(10);
		players = ((LuaList)lua.DoString("return last")[0]).ToArray();
		Assert.Equal(8, ((PrivateChatPlayer)Assert.Single(players)).toPlayerID);

		// A partner whose conversation file is gone stays listed, and a new chat after it is still saved.
		File.Delete(FileUtility.GetPrivateChatPath() + "/chat_" + server + "_8.chatbytes");
		chats.GetAllPrivateChats(7, server, got);
		TestGame.Frames(10);
		chats.AddPrivateChat((LuaTable)msg.Call(10, 7, "new")[0], 0);
		chats.GetAllPrivateChats(7, server, got);
		TestGame.Frames(10);
		players = ((LuaList)lua.DoString("return last")[0]).ToArray();
		Assert.Equal(10, ((PrivateChatPlayer)players[0]).toPlayerID);
	}

	// The atlas files were copied at start; an atlas stays while referenced and goes with its last user, a common one stays.
	[Fact]
	public void AtlasesCopiedAtStartAndKeptByReferenceCount()
	{
		TestGame.Launched();
		TestGame.Frames(5);
		Assert.True(File.Exists(FileUtility.LocalPathRoot + "/atlas/FaceAtlas" + FileUtility.GetFileVertion() + FileUtility.GetAssetBundleExtention()));
		Assert.Equal(AtlasUpdateHelper.reslevel, UIUtility.GetPlayerProfabValue("reslevel"));

		AtlasManager atlases = Singleton<AtlasManager>.instance;
		AtlasRef face = atlases.GetAtlasRef("FaceAtlas");
		Assert.NotNull(face.atlas);
		// After two AddRef calls and one SubRef, one reference is left and the same holder is
		// still returned. The second SubRef removes the entry from atlasRefDic, so a later request
		// builds a new holder.
		face.AddRef();
		face.AddRef();
		face.SubRef();
		Assert.Same(face, atlases.GetAtlasRef("FaceAtlas"));
		face.SubRef();
		Assert.False(atlases.atlasRefDic.ContainsKey("FaceAtlas"));
		Assert.NotSame(face, atlases.GetAtlasRef("FaceAtlas"));

		AtlasRef common = atlases.GetAtlasRef("CommonAtlas");
		// CommonAtlas keeps its entry even after a SubRef.
		common.SubRef();
		Assert.Same(common, atlases.GetAtlasRef("CommonAtlas"));

		// On scene entry the common screens and atlases are preloaded from their files.
		((SceneLoader)SceneManager.Instance.GetSceneLoader()).PreLoadResource(0);
		TestGame.Frames(5);
		Assert.NotNull(atlases.GetUIAtlas("SpiritIconAtlas"));
		// The preloaded panel is cached under UNLOAD_ON_SCENE_CHANGE, so the next scene change
		// frees it.
		Assert.NotNull(CacheManager.Instance.GetLoadData(FileUtility.GetUIPath("NewbieGuidePanel"), CacheType.UNLOAD_ON_SCENE_CHANGE).data);
	}

	// With EnableUpdate off, no version check or download starts: the loading screen goes straight on to the data load.
	[Fact]
	public void HotUpdateOffGoesStraightToTheDataLoad()
	{
		TestGame.Launched();
		Assert.False(SceneRoot.Instance.EnableUpdate);
		Assert.False(UpdateManager.Instance.m_bUpdating);
		Assert.Equal(UpdateHelper.UpdateStep.None, UpdateManager.Instance.m_curUpdateHelper.CurUpdateStep);
		Assert.False(SceneRoot.Instance.OpacityBoxTip.activeSelf);
		Assert.Equal(new[] { "Loading", "Loading" }, SceneRoot.Instance.UILoading.GetComponent<UpdateLoading>().helpdes);
	}
}
