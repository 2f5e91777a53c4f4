// Stands in for the Unity engine: Resources, reading the placeholder assets under Application.dataPath + "/Resources".
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        // The main asset of the file at path (with any extension), loaded once while it lives.
        public static Object Load(string path)
        {
            Object asset;
            if (s_Loaded.TryGetValue(path, out asset) && asset != null) return asset;
            string full = Path.Combine(Application.dataPath + "/Resources", path);
            string dir = Path.GetDirectoryName(full), file = null;
            if (File.Exists(full)) file = full;
            else if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
                    if (!f.EndsWith(".meta")) { file = f; break; }
            if (file == null) return null;
            asset = AssetFile.Read(File.ReadAllBytes(file), Path.GetFileName(file), dir)[0];
            s_Loaded[path] = asset;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path)
        {
            ResourceRequest r = new ResourceRequest();
            r.m_Asset = Load(path);
            return r;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }
}
