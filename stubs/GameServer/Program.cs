// Stands in for the game server: listens on 127.0.0.1, answers the client's requests and pushes scripted messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public class Program
    {
        public const int KeepaliveCode = 102;

        // code -> message type, as registered in Core's ProtocolRegister (read from its source, so the server does not load Core).
        public static Dictionary<int, Type> requestTypes = new Dictionary<int, Type>();
        public static Dictionary<int, Type> responseTypes = new Dictionary<int, Type>();
        public static MProtoBufSerializer serializer = new MProtoBufSerializer();
        static object logLock = new object();

        // GameServer.exe <port> [push script] [keepalive seconds]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: GameServer.exe <port> [push script] [keepalive seconds]");
                return 1;
            }
            int port = int.Parse(args[0]);
            List<PushLine> script = args.Length > 1 ? PushLine.Load(args[1]) : new List<PushLine>();
            float keepalive = args.Length > 2 ? float.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 5f;
            ReadRegister(FindRegister());

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:" + port + ", " + requestTypes.Count + " request and " + responseTypes.Count + " response codes, " + script.Count + " push lines");
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                Client client = new Client(tcp, script, keepalive);
                Thread t = new Thread(client.Run);
                t.IsBackground = true;
                t.Start();
            }
        }

        static string FindRegister()
        {
            string rel = Path.Combine("Core", Path.Combine("src", Path.Combine("Core", Path.Combine("Manager", "ProtocolRegister.cs"))));
            foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppDomain.CurrentDomain.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    if (File.Exists(Path.Combine(d.FullName, rel)))
                        return Path.Combine(d.FullName, rel);
                }
            }
            throw new FileNotFoundException(rel);
        }

        static void ReadRegister(string path)
        {
            Assembly messages = typeof(PBMessage.PBMessage).Assembly;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.TrimStart().StartsWith("//"))
                    continue;
                Match m = Regex.Match(line, @"requestDic\[(\d+)\]\s*=\s*new\s+PBMessage\.(\w+)\(\)");
                if (m.Success && messages.GetType("PBMessage." + m.Groups[2].Value) != null)
                    requestTypes[int.Parse(m.Groups[1].Value)] = messages.GetType("PBMessage." + m.Groups[2].Value);
                m = Regex.Match(line, @"responseDic\[(\d+)\]\s*=\s*typeof\(PBMessage\.(\w+)\)");
                if (m.Success && messages.GetType("PBMessage." + m.Groups[2].Value) != null)
                    responseTypes[int.Parse(m.Groups[1].Value)] = messages.GetType("PBMessage." + m.Groups[2].Value);
            }
        }

        public static byte[] Serialize(object o)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, o);
                return ms.ToArray();
            }
        }

        public static object Deserialize(byte[] bytes, Type type)
        {
            using (MemoryStream ms = new MemoryStream(bytes ?? new byte[0]))
            {
                return serializer.Deserialize(ms, null, type);
            }
        }

        // The response registered under the request's code, with every value the request holds under the same name.
        public static object BuildResponse(int code, object request)
        {
            Type type;
            if (!responseTypes.TryGetValue(code, out type))
                return null;
            object response = Activator.CreateInstance(type);
            if (request == null)
                return response;
            foreach (PropertyInfo to in type.GetProperties())
            {
                PropertyInfo from = request.GetType().GetProperty(to.Name);
                if (from == null || from.PropertyType != to.PropertyType)
                    continue;
                object value = from.GetValue(request, null);
                if (to.CanWrite)
                    to.SetValue(response, value, null);
                else if (value is IList)
                    foreach (object item in (IList)value)
                        ((IList)to.GetValue(response, null)).Add(item);
            }
            return response;
        }

        public static string Describe(object o)
        {
            if (o == null)
                return "(no content)";
            StringBuilder sb = new StringBuilder(o.GetType().Name).Append(" {");
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                object v = p.GetValue(o, null);
                if (v is IList && !(v is byte[]))
                {
                    List<string> items = new List<string>();
                    foreach (object item in (IList)v)
                        items.Add(item is global::ProtoBuf.IExtensible ? Describe(item) : Convert.ToString(item));
                    v = "[" + string.Join(",", items.ToArray()) + "]";
                }
                else if (v is global::ProtoBuf.IExtensible)
                {
                    v = Describe(v);
                }
                sb.Append(' ').Append(p.Name).Append('=').Append(v);
            }
            return sb.Append(" }").ToString();
        }

        public static void Log(string text)
        {
            lock (logLock)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
            }
        }
    }
}
