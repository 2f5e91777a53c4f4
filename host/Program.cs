// The start: does the engine's part - the launch scene's root objects with their behaviours, the data paths, the frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using Core.Manager;
using Fight.Core;
using Mono.Data.Sqlite;
using Root;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Drives the client without an editor. Main reads the arguments, Launch builds the data files,
    /// player settings and scene objects, and Run steps frames while reporting checkpoints in a
    /// fixed order.
    /// </summary>
    public class Program
    {
        public const int DefaultPort = 9001;

        // Host.exe [server address: ip or ip:port, else $GAME_SERVER, else 127.0.0.1] [frames to run, 0 = until quit]
        public static int Main(string[] args)
        {
            // The conditional binds looser than ??, so the first argument wins, then GAME_SERVER,
            // then the loopback address.
            string server = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_SERVER") ?? "127.0.0.1";
            // int.Parse throws on a non-numeric count; 0 or a negative count makes Run loop until
            // a quit is requested.
            int frames = args.Length > 1 ? int.Parse(args[1]) : 0;
            // Launch has to finish before Run, because the frame loop and its checks expect the
            // scene objects and settings to exist.
            Launch(server);
            Run(frames);
            return 0;
        }

        // Config database, packed scripts, server and pay settings, then the scene: its objects wake as they are made, AppRoot.Start runs on the first frame.
        // The engine's paths are the stand-in's own: data/ beside Game.sln (GAME_DATA) and a temp folder (GAME_PERSISTENT).
        public static void Launch(string server)
        {
            string data = Application.dataPath;
            Log("data " + data + ", persistent data " + Application.persistentDataPath);
            // The database is checked before anything reads config, so a changed schema takes
            // effect on this launch.
            MakeConfigDb(data);

            // The editor's packing step (LuaRootObject.Pack): the UI root bundle carries the scripts of data/Scripts/Luas.
            File.WriteAllBytes(data + "/StreamingAssets/ui/UIRoot.lua.bytes", LuaUtility.GetAllFileBytes(LuaUtility.GetFolderFilesContent(data + "/Scripts/Luas")));

            string[] address = server.Split(':');
            PlayerPrefs.SetString("ServerIp", address[0]);
            PlayerPrefs.SetInt("ServerPort", address.Length > 1 ? int.Parse(address[1]) : DefaultPort);
            Log("server setting " + PlayerPrefs.GetString("ServerIp") + ":" + PlayerPrefs.GetInt("ServerPort"));
            // GAME_PAY overrides the built-in pay address.
            PlayerPrefs.SetString("PayUrl", Environment.GetEnvironmentVariable("GAME_PAY") ?? "http://127.0.0.1:6666/pay/2");
            Log("pay setting " + PlayerPrefs.GetString("PayUrl"));

            // The scene is built last, so the database, script bundle and player settings already
            // exist when its behaviours wake.
            CreateScene();
        }

        // config/game_model.db is made from data/config/schema.sql whenever it is missing or older than the script.
        public static void MakeConfigDb(string data)
        {
            string schema = Path.Combine(data, "config/schema.sql");
            string db = Path.Combine(data, "StreamingAssets/config/game_model.db");
            // The database is kept only when it exists and is at least as new as the schema.
            // Editing schema.sql after the database was made makes it older, so it is rebuilt.
            if (File.Exists(db) && File.GetLastWriteTimeUtc(db) >= File.GetLastWriteTimeUtc(schema))
                return;
            // CreateDirectory makes any missing folders on the path and does nothing when they
            // exist.
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            // The old file is removed so the schema runs on an empty database and not over the
            // tables already there. File.Delete does not throw when the file is absent.
            File.Delete(db);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // The whole schema file is sent as a single command text.
                    command.CommandText = File.ReadAllText(schema);
                    command.ExecuteNonQuery();
                }
            }
            Log("made " + db + " from " + schema);
        }

        /// <summary>
        /// Makes a named object under parent, or at the root when parent is null, and adds each
        /// listed component type in order. It returns the object so callers can keep building under
        /// it.
        /// </summary>
        static GameObject Child(GameObject parent, string name, params Type[] components)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent == null ? null : parent.transform;
            foreach (Type t in components)
                go.AddComponent(t);
            return go;
        }

        // The scene as the code finds it: "UI Root/Camera/AppRoot" with the loading screen, SceneRoot, and the scene camera.
        static void CreateScene()
        {
            GameObject uiRoot = Child(null, "UI Root");
            GameObject camera = Child(uiRoot, "Camera", typeof(Camera), typeof(UICamera));
            GameObject app = Child(camera, "AppRoot");
            GameObject maxDepth = Child(app, "MaxDepth");
            GameObject ripple = Child(maxDepth, "RippleEff");
            Child(ripple, "Ripple", typeof(RippleEffect));
            GameObject prompt = Child(app, "PromptMessage");

            // The loading screen's four children are made before UpdateLoading is added, so they
            // already exist when that behaviour wakes.
            GameObject loading = Child(app, "UILoading");
            Child(loading, "ProgressBar", typeof(UISlider));
            Child(loading, "infoLabel", typeof(NUILabel));
            Child(loading, "des", typeof(UILabel));
            Child(loading, "bg", typeof(UITexture));
            loading.AddComponent<UpdateLoading>();

            GameObject tip = Child(app, "OpacityBoxTip");
            Child(tip, "desc", typeof(UILabel));
            tip.AddComponent<UpdateTips>();
            // The tip is hidden only after UpdateTips has been added to it.
            tip.SetActive(false);

            // AppRoot is added after everything under its object exists. Its two fields are set
            // after it wakes but before its first-frame Start.
            AppRoot appRoot = app.AddComponent<AppRoot>();
            appRoot.maxDepthRoot = maxDepth.transform;
            appRoot.promptMessageParent = prompt.transform;

            // SceneRoot gets the loading screen and tip as direct references, not by a search.
            SceneRoot sceneRoot = Child(null, "SceneRoot").AddComponent<SceneRoot>();
            sceneRoot.UILoading = loading;
            sceneRoot.OpacityBoxTip = tip;

            // The tag marks this object as the main camera.
            Child(null, "Main Camera", typeof(Camera), typeof(SceneCamera)).tag = "MainCamera";

            // The platform and debug behaviours, each on a root object of its own name (the native side's messages go to it by name).
            Child(null, "SDKManager", typeof(SDKManager));
            Child(null, "PlatFormHelper", typeof(PlatFormHelper));
            Child(null, "TalkingDataManager", typeof(TalkingDataManager));
            Child(null, "CheckMessageHz", typeof(CheckMessageHz));
            Child(null, "DpsMgr", typeof(DpsMgr));
            Log("scene created: UI Root/Camera/AppRoot (AppRoot, UILoading, OpacityBoxTip), SceneRoot, Main Camera, SDKManager, PlatFormHelper, TalkingDataManager, CheckMessageHz, DpsMgr");
        }

        // Runs the frame loop (paced by the engine to the target frame rate) and prints each launch step as it is reached,
        // then each step of a session the server drives (as stubs/GameServer/session.txt does) with what the client made of it.
        public static void Run(int frames)
        {
            // Each step returns its message once reached and null before that. Only the head of
            // the list is checked, so messages always come out in list order.
            List<Func<string>> steps = new List<Func<string>>();
            steps.Add(Step("AppRoot.Start -> RootInit: SceneRoot.Init, AppRoot.Init, SceneRoot.UILoadingReady", () => UpdateManager.Instance != null));
            steps.Add(Step("ResourceLoadManager.LoadData -> ConfigManager.CInitDB: config database open, help_des read", () => UpdateLoading.Instance.helpdes.Count > 0));
            steps.Add(Step("AtlasUpdateHelper: atlas files in place", () => UIUtility.GetPlayerProfabValue("reslevel") == AtlasUpdateHelper.reslevel));
            // uiRoot becomes non-null only after the UI root has loaded.
            steps.Add(Step("AppRoot.initLua: UI root loaded, LuaRootObject unpacked the scripts and called LuaInit", () => AppRoot.GetInstance().uiRoot != null));
            // The session steps go after the launch steps, so none of them is checked before the
            // UI is up.
            SessionSteps(steps);
            // With frames = 600 this runs frames 1 to 600. It also stops early on the engine's
            // quit flag.
            for (int frame = 1; (frames <= 0 || frame <= frames) && !Engine.quitRequested; frame++)
            {
                Engine.Run(1);
                string reached;
                // The inner loop takes every consecutive step that is already reached, so several
                // can be logged on the same frame.
                while (steps.Count > 0 && (reached = steps[0]()) != null)
                {
                    Log("frame " + frame + ": " + reached);
                    steps.RemoveAt(0);
                }
                // A progress line on frames 200, 400 and so on.
                if (frame % 200 == 0)
                    Log("frame " + frame + ", " + Time.time.ToString("0.0") + " s");
            }
        }

        /// <summary>
        /// Turns a yes/no check into the name-or-null form the list uses.
        /// </summary>
        static Func<string> Step(string name, Func<bool> reached)
        {
            return () => reached() ? name : null;
        }

        /// <summary>
        /// The lambdas share the locals declared below, and later ones rely on values set by
        /// earlier ones (main, seen, hp, buffs, buffed). Run checks each one again every frame
        /// until it returns a message.
        /// </summary>
        static void SessionSteps(List<Func<string>> steps)
        {
            Entity main = null, buffed = null;
            int scene = 0, story = 0;
            List<Entity> seen = new List<Entity>();
            List<float> hp = new List<float>();
            List<int> buffs = new List<int>();
            // Only a selection with index 0 records a story id. Entering a scene resets it.
            Singleton<StoryManager>.instance.onSelectEvent += (id, index) => { if (index == 0) story = id; };
            Func<string> entered = () =>
            {
                // A scene counts as entered when the main role is visible, no teleport is in
                // progress, the loading screen is hidden and the scene id differs from the last
                // one recorded.
                if (!main.visible || SceneManager.Instance.IsTeleporting || SceneRoot.Instance.UILoading.activeInHierarchy || Models.playerModel.GetCurSceneId() == scene)
                    return null;
                scene = Models.playerModel.GetCurSceneId();
                story = 0;
                return "SceneCommander.OnEnterScene, EnterSceneOK (1102, 1101): scene " + scene + " entered, main role at " + main.Position;
            };
            steps.Add(() => (main = EntityManager.Instance.mainRole) == null ? null : "SceneCommander.LoginRole (103): main role " + main.GID + " " + main.GetItemVo().roleName + " created");
            steps.Add(() => !LifebarMananger.Instance.IsGetRoleInfo ? null : "SceneCommander.GetRoleInfo (104): main role HP " + main.GetItemVo().hp + "/" + main.GetItemVo().maxHp);
            // The same check is added again at 189. The second one is reached only when the scene
            // id changes from the one recorded here.
            steps.Add(entered);
            steps.Add(() =>
            {
                // This retakes the snapshot every frame until another entity is in view. hp and
                // buffs line up with seen by index.
                seen = EntityManager.Instance.GetAllEntities().FindAll(e => e != main);
                hp = seen.ConvertAll(e => e.HP);
                buffs = seen.ConvertAll(e => e.GetAllBuffs().Count);
                return seen.Count == 0 ? null : "SceneCommander.OnEnter (1091): in view " + string.Join(", ", seen.ConvertAll(e => e.GID + " " + e.GetItemType() + " at " + e.Position).ToArray());
            });
            steps.Add(() =>
            {
                // The snapshot index comes from IndexOf, which finds the first entity whose HP
                // differs from its snapshot.
                int i = seen.FindIndex(e => e.HP != hp[seen.IndexOf(e)]);
                return i < 0 ? null : "SceneCommander.ReduceHp (1085): " + seen[i].GID + " HP " + hp[i] + " -> " + seen[i].HP
                    + "; DpsMgr: " + string.Join(", ", new List<DpsData>(DpsMgr.getinstance().getData().Values).ConvertAll(d => d.id + " hurt " + d.allhurt).ToArray());
            });
            // buffed is the first seen entity carrying more buffs than in the snapshot.
            steps.Add(() => (buffed = seen.Find(e => e.GetAllBuffs().Count > buffs[seen.IndexOf(e)])) == null ? null : "SceneCommander.AddBuff (1086): buff on " + buffed.GID + ", can move: " + buffed.CanMove);
            // Reached once buffed's buff count drops back to the snapshot value or below.
            steps.Add(() => buffed.GetAllBuffs().Count > buffs[seen.IndexOf(buffed)] ? null : "SceneCommander.RemoveBuff (1087): buff off " + buffed.GID + ", can move: " + buffed.CanMove);
            steps.Add(() =>
            {
                // An entity has left the view when EntityManager no longer finds it by its GID.
                Entity gone = seen.Find(e => EntityManager.Instance.GetEntity(e.GID) == null);
                return gone == null ? null : "SceneCommander.OnLeaveEyeshot (1092): " + gone.GID + " left the view, " + (EntityManager.Instance.GetAllEntities().Count - 1) + " others stay";
            });
            steps.Add(entered);
            // story is reset on scene entry, so only a selection made after the second entry is
            // reported here.
            steps.Add(() => story == 0 ? null : "LevelManger, StoryManager: story " + story + " of scene " + scene + " plays");
        }

        /// <summary>
        /// Every host line carries the same prefix so it stands apart from other output.
        /// </summary>
        static void Log(string text)
        {
            Console.WriteLine("[host] " + text);
        }
    }
}
