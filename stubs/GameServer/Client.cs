// Stands in for the game server: one client connection (framing, answers, keepalive, push script).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public class Client
    {
        TcpClient tcp;
        NetworkStream stream;
        List<PushLine> script;
        float keepalive;
        object sendLock = new object();
        BlockingCollection<int> received = new BlockingCollection<int>();
        bool open = true;
        volatile int line;

        public Client(TcpClient tcp, List<PushLine> script, float keepalive)
        {
            this.tcp = tcp;
            this.script = script;
            this.keepalive = keepalive;
            stream = tcp.GetStream();
        }

        public void Run()
        {
            Program.Log("client connected " + tcp.Client.RemoteEndPoint);
            Thread pusher = new Thread(Push);
            pusher.IsBackground = true;
            pusher.Start();
            try
            {
                while (true)
                {
                    byte[] head = ReadFull(4);
                    // 4-byte length, most significant byte first, counting the message only.
                    int len = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
                    byte[] body = ReadFull(len);
                    XorCrypto.XorDecrypt(body, (uint)body.Length);
                    PBMessage.PBMessage message = (PBMessage.PBMessage)Program.Deserialize(body, typeof(PBMessage.PBMessage));
                    Type type;
                    object request = null;
                    if (Program.requestTypes.TryGetValue(message.code, out type))
                        request = Program.Deserialize(message.content, type);
                    Program.Log("recv " + message.code + " " + Program.Describe(request));
                    // A script line waiting for this request with the request's own code is its answer.
                    PushLine next = line < script.Count ? script[line] : null;
                    object response = next != null && next.afterCode == message.code && next.code == message.code ? null : Program.BuildResponse(message.code, request);
                    if (response != null)
                        Send(message.code, response);
                    received.Add(message.code);
                }
            }
            catch (Exception e)
            {
                Program.Log("client closed: " + e.Message);
            }
            open = false;
            received.CompleteAdding();
            tcp.Close();
        }

        byte[] ReadFull(int len)
        {
            byte[] buf = new byte[len];
            int got = 0;
            while (got < len)
            {
                int n = stream.Read(buf, got, len - got);
                if (n <= 0)
                    throw new EndOfStreamException("connection ended");
                got += n;
            }
            return buf;
        }

        public void Send(int code, object content)
        {
            PBMessage.PBMessage message = new PBMessage.PBMessage();
            message.code = code;
            message.content = Program.Serialize(content);
            byte[] body = Program.Serialize(message);
            XorCrypto.XorEncrypt(body, (uint)body.Length);
            byte[] frame = new byte[body.Length + 4];
            frame[0] = (byte)(body.Length >> 24);
            frame[1] = (byte)(body.Length >> 16);
            frame[2] = (byte)(body.Length >> 8);
            frame[3] = (byte)body.Length;
            body.CopyTo(frame, 4);
            lock (sendLock)
            {
                stream.Write(frame, 0, frame.Length);
            }
            Program.Log("send " + code + " " + Program.Describe(content));
        }

        // Keepalive every few seconds, and the script's lines in order, each after its request code or its delay.
        void Push()
        {
            DateTime nextKeepalive = DateTime.Now.AddSeconds(keepalive);
            DateTime lineStart = DateTime.Now;
            try
            {
                while (open)
                {
                    if (DateTime.Now >= nextKeepalive)
                    {
                        PBMessage.keepalive_response alive = new PBMessage.keepalive_response();
                        alive.nowTime = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                        Send(Program.KeepaliveCode, alive);
                        nextKeepalive = DateTime.Now.AddSeconds(keepalive);
                    }
                    if (line < script.Count)
                    {
                        PushLine p = script[line];
                        int code;
                        bool due = p.afterCode >= 0 ? received.TryTake(out code, 50) && code == p.afterCode : DateTime.Now >= lineStart.AddSeconds(p.delay);
                        if (due)
                        {
                            object content = null;
                            try
                            {
                                content = p.Build();
                            }
                            catch (Exception e)
                            {
                                Program.Log("push " + p.code + " skipped: " + (e.InnerException ?? e).Message);
                            }
                            if (content != null)
                                Send(p.code, content);
                            line++;
                            lineStart = DateTime.Now;
                        }
                        else if (p.afterCode < 0)
                        {
                            Thread.Sleep(20);
                        }
                    }
                    else
                    {
                        Thread.Sleep(50);
                    }
                }
            }
            catch (Exception e)
            {
                Program.Log("push stopped: " + e.Message);
            }
        }
    }
}
