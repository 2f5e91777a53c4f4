// Stands in for the Unity engine: AssetBundle over the placeholder asset files (see AssetFile).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        List<Object> m_Assets;

        internal AssetBundle(byte[] data, string name, string folder)
        {
            m_Name = name;
            m_Assets = AssetFile.Read(data ?? new byte[0], name, folder);
        }

        public Object mainAsset { get { return m_Assets.Count > 0 ? m_Assets[0] : null; } }

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary) { return new AssetBundle(binary, "", null); }

        public bool Contains(string name) { return Load(name) != null; }

        public Object Load(string name) { return Load(name, typeof(Object)); }

        public Object Load(string name, Type type)
        {
            string bare = Path.GetFileNameWithoutExtension(name);
            foreach (Object o in m_Assets)
                if (type.IsInstanceOfType(o) && (o.name == name || o.name == bare)) return o;
            return null;
        }

        public T Load<T>(string name) where T : Object { return (T)Load(name, typeof(T)); }
        public Object LoadAsset(string name) { return Load(name); }
        public Object LoadAsset(string name, Type type) { return Load(name, type); }
        public T LoadAsset<T>(string name) where T : Object { return (T)Load(name, typeof(T)); }

        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest();
            r.m_Asset = Load(name, type);
            return r;
        }

        public Object[] LoadAll() { return m_Assets.ToArray(); }
        public Object[] LoadAll(Type type) { return m_Assets.FindAll(o => type.IsInstanceOfType(o)).ToArray(); }
        public Object[] LoadAllAssets() { return LoadAll(); }
        public Object[] LoadAllAssets(Type type) { return LoadAll(type); }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Assets) DestroyImmediate(o, true);
            m_Destroyed = true;
        }
    }
}
