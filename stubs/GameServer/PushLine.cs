// Stands in for the game server: one line of the push script, "after <request code> <code> name=value ..." or "wait <seconds> <code> name=value ...".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace GameServer
{
    public class PushLine
    {
        public int afterCode = -1;
        public float delay;
        public int code;
        public List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

        // Blank lines and lines starting with # are skipped; a list field takes comma-separated values.
        public static List<PushLine> Load(string path)
        {
            List<PushLine> lines = new List<PushLine>();
            foreach (string text in File.ReadAllLines(path))
            {
                string[] parts = text.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 3 || parts[0].StartsWith("#"))
                    continue;
                PushLine p = new PushLine();
                if (parts[0] == "after")
                    p.afterCode = int.Parse(parts[1]);
                else
                    p.delay = float.Parse(parts[1], CultureInfo.InvariantCulture);
                p.code = int.Parse(parts[2]);
                for (int i = 3; i < parts.Length; i++)
                {
                    int eq = parts[i].IndexOf('=');
                    p.values.Add(new KeyValuePair<string, string>(parts[i].Substring(0, eq), parts[i].Substring(eq + 1)));
                }
                lines.Add(p);
            }
            return lines;
        }

        public object Build()
        {
            object message = Activator.CreateInstance(Program.responseTypes[code]);
            foreach (KeyValuePair<string, string> kv in values)
            {
                PropertyInfo p = message.GetType().GetProperty(kv.Key);
                if (p.PropertyType.IsGenericType && typeof(IList).IsAssignableFrom(p.PropertyType))
                {
                    IList list = (IList)p.GetValue(message, null);
                    foreach (string item in kv.Value.Split(','))
                        list.Add(Convert(item, p.PropertyType.GetGenericArguments()[0]));
                }
                else
                {
                    p.SetValue(message, Convert(kv.Value, p.PropertyType), null);
                }
            }
            return message;
        }

        static object Convert(string text, Type type)
        {
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
