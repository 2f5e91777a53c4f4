// Stands in for the Unity engine: AssetBundle over the placeholder asset files (see AssetFile).
using System.Collections.Generic;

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

        public Object[] LoadAll() { return m_Assets.ToArray(); }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_Assets) DestroyImmediate(o, true);
            m_Destroyed = true;
        }
    }
}
