// Stands in for the Unity engine: Shader, known by name only.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static Dictionary<string, float> s_GlobalFloats = new Dictionary<string, float>();

        /// <summary>
        /// Any name yields a shader here, while Unity returns null for a name it cannot find.
        /// </summary>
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
    }
}
