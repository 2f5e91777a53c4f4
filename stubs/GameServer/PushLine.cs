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
                Set(message, kv.Key.Split('.'), 0, kv.Value);
            return message;
        }

        // A name reaches into sub-messages with '.', and into a list's items by their index: "role.guid", "others.0.guid".
        static void Set(object target, string[] path, int at, string text)
        {
            PropertyInfo p = target.GetType().GetProperty(path[at]);
            if (p == null)
                throw new ArgumentException(target.GetType().Name + " has no " + path[at]);
            object value = p.GetValue(target, null);
            if (p.PropertyType.IsGenericType && typeof(IList).IsAssignableFrom(p.PropertyType))
            {
                IList list = (IList)value;
                Type item = p.PropertyType.GetGenericArguments()[0];
                if (at + 1 == path.Length)
                {
                    foreach (string one in text.Split(','))
                        list.Add(Convert(one, item));
                    return;
                }
                int index = int.Parse(path[at + 1]);
                while (list.Count <= index)
                    list.Add(Activator.CreateInstance(item));
                if (at + 2 == path.Length)
                    list[index] = Convert(text, item);
                else
                    Set(list[index], path, at + 2, text);
            }
            else if (at + 1 == path.Length)
            {
                p.SetValue(target, Convert(text, p.PropertyType), null);
            }
            else
            {
                if (value == null)
                {
                    value = Activator.CreateInstance(p.PropertyType);
                    p.SetValue(target, value, null);
                }
                Set(value, path, at + 1, text);
            }
        }

        static object Convert(string text, Type type)
        {
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
