// Stands in for the Unity engine: PlayerPrefs, kept in the file playerprefs.txt under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_Values;

        static string FilePath { get { return Application.persistentDataPath + "/playerprefs.txt"; } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) s_Values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                        }
                }
                return s_Values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in Values) lines.Add(Escape(kv.Key) + "\t" + Escape(kv.Value));
            File.WriteAllLines(FilePath, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// Every Set rewrites the whole file straight away, unlike Unity, which keeps changes in
        /// memory until Save is called or the application quits.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }

        static string Get(string key)
        {
            string v;
            return Values.TryGetValue(key, out v) ? v : null;
        }

        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key) ?? defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }
    }
}
