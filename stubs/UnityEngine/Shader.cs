// Stands in for the Unity engine: Shader, known by name only.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static Dictionary<string, float> s_GlobalFloats = new Dictionary<string, float>();

        public int maximumLOD { get; set; }
        public static int globalMaximumLOD { get; set; }
        public bool isSupported { get { return true; } }

        public static Shader Find(string name)
        {
            Shader s;
            if (!s_Shaders.TryGetValue(name, out s))
            {
                s = new Shader();
                s.m_Name = name;
                s_Shaders[name] = s;
            }
            return s;
        }

        public static int PropertyToID(string name) { return name.GetHashCode(); }
        public static void SetGlobalFloat(string propertyName, float value) { s_GlobalFloats[propertyName] = value; }
        public static void SetGlobalColor(string propertyName, Color color) { }
        public static void SetGlobalVector(string propertyName, Vector4 vec) { }
        public static void SetGlobalTexture(string propertyName, Texture tex) { }
        public static void WarmupAllShaders() { }
    }
}
