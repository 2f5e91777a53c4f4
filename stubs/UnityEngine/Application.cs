// Stands in for the Unity engine: Application; paths point at folders of this checkout.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string s_DataPath;
        static string s_PersistentDataPath;

        public static int targetFrameRate = -1;
        public static ThreadPriority backgroundLoadingPriority = ThreadPriority.Normal;
        public static string unityVersion = "4.6.9f1";

        // GAME_DATA, else the `data` folder of the first folder above the program that holds `data` and Game.sln.
        public static string dataPath
        {
            get
            {
                if (s_DataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAME_DATA");
                    if (!string.IsNullOrEmpty(env)) s_DataPath = env;
                    else
                    {
                        for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                            if (Directory.Exists(Path.Combine(d.FullName, "data")) && File.Exists(Path.Combine(d.FullName, "Game.sln")))
                            {
                                s_DataPath = Path.Combine(d.FullName, "data");
                                break;
                            }
                        if (s_DataPath == null) s_DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                    }
                    s_DataPath = s_DataPath.Replace('\\', '/').TrimEnd('/');
                }
                return s_DataPath;
            }
        }

        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        // GAME_PERSISTENT, else <temp>/game-persistent; created on first use.
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT");
                    s_PersistentDataPath = (string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "game-persistent") : env).Replace('\\', '/').TrimEnd('/');
                    Directory.CreateDirectory(s_PersistentDataPath);
                }
                return s_PersistentDataPath;
            }
        }

        public static void Quit() { Engine.s_QuitRequested = true; }

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }
}
