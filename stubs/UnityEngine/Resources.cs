// Stands in for the Unity engine: Resources, reading the placeholder assets under Application.dataPath + "/Resources".
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static Dictionary<string, List<Object>> s_Loaded = new Dictionary<string, List<Object>>();

        static List<Object> Read(string path)
        {
            List<Object> assets;
            if (s_Loaded.TryGetValue(path, out assets) && assets.TrueForAll(o => o != null)) return assets;
            string full = Path.Combine(Application.dataPath + "/Resources", path);
            string dir = Path.GetDirectoryName(full), file = null;
            if (File.Exists(full)) file = full;
            else if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
                    if (!f.EndsWith(".meta")) { file = f; break; }
            if (file == null) return null;
            assets = AssetFile.Read(File.ReadAllBytes(file), Path.GetFileName(file), dir);
            s_Loaded[path] = assets;
            return assets;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            List<Object> assets = Read(path);
            return assets == null ? null : assets.Find(o => systemTypeInstance.IsInstanceOfType(o));
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> result = new List<Object>();
            string dir = Path.Combine(Application.dataPath + "/Resources", path);
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    if (!f.EndsWith(".meta"))
                    {
                        Object o = Load(Path.Combine(path, Path.GetFileNameWithoutExtension(f)), systemTypeInstance);
                        if (o != null) result.Add(o);
                    }
            return result.ToArray();
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest r = new ResourceRequest();
            r.m_Asset = Load(path, type);
            return r;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }
}
