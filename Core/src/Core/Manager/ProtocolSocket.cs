/*
 * Keeps one TCP connection to a server and splits its byte stream into length-prefixed messages.
 * The constructor starts a background reader that, while the state is CONNECTED, polls the socket
 * every 10 ms, appends bytes to a shared buffer and passes each complete payload to the receive
 * callback. Callers must resolve an address with SetIpAddress before Connect or ReConnect, which
 * start an asynchronous connect whose callback moves the state to CONNECTED. The reader, the
 * connect callbacks and the public methods that change state all take one reentrant lock, so they
 * can call each other while holding it. ConnectLost is the shared failure path: it tears the
 * socket down, takes the player out of the game scene and raises the lost callback and UI flag.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityMock;
using Fight.Core;

namespace Core.Manager
{
    public class ProtocolSocket
    {
        /// <summary>
        /// Size of the message header, and the byte count that GetBytes and GetInt32 convert.
        /// </summary>
        private const int IntSize = 4;
        private Socket socket;
        private IPAddress m_ipAddress;
        private int m_port;
        private Thread reviceThread;
        private NetworkStream networkStream;
        private Action<byte[]> onReceive;
        private Action onDisconnect;
        private Action onConnected;
        private Action onReConnected;
        private Action onLost;
        private Action onNoLogin;

        /// <summary>
        /// Connect and ReConnect set CONNECTTING, only the connect callbacks set CONNECTED, and
        /// Disconnect returns it to OFF_LINE; the reader ignores the socket in every state but
        /// CONNECTED.
        /// </summary>
        private ProtocolState state = ProtocolState.OFF_LINE;

        /// <summary>
        /// Starts true; ConnectLost clears it and SetIsConnect writes it, but no method here reads
        /// it.
        /// </summary>
        public bool conected = true;

        /// <summary>
        /// Guards the socket, stream, buffer and callbacks; Monitor locks are reentrant, so nested
        /// calls such as ReConnectToServer into ReConnect do not deadlock.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Reused scratch copy of the current header, so parsing a header allocates nothing.
        /// </summary>
        private byte[] lenBytes = new byte[IntSize];

        /// <summary>
        /// Bytes received but not yet consumed; after each parse only an incomplete frame is left,
        /// and every Disconnect clears it so a new connection never starts mid-frame.
        /// </summary>
        private List<byte> allBytes = new List<byte>();

        public ProtocolSocket()
        {
            // This is the only place the reader is created; it idles until connected, and being a
            // background thread it does not keep the process alive.
            reviceThread = new Thread(new ThreadStart(ThreadFunc));
            reviceThread.IsBackground = true;
            reviceThread.Start();
        }

        private void ThreadFunc()
        {
            while (true)
            {
                if (state == ProtocolState.CONNECTED)
                {
                    lock (locker)
                    {
                        try
                        {
                            if (socket != null && socket.Connected)
                            {
                                // Only bytes already buffered by the socket are read, so Read does
                                // not block the loop while holding the lock. A socket that polls
                                // readable with nothing buffered was closed by the server.
                                bool readable = socket.Poll(0, SelectMode.SelectRead);
                                int readLen = socket.Available;
                                if (readable && readLen == 0)
                                {
                                    ConnectLost();
                                }
                                else if (readLen > 0)
                                {
                                    // 读取字节流到缓冲区
                                    byte[] recvBytes = new byte[readLen];
                                    networkStream.Read(recvBytes, 0, readLen);
                                    //将读取到的字节数据添加到消息缓冲区中
                                    allBytes.AddRange(recvBytes);

                                    // 继续读取消息头
                                    bool fullPack = true;
                                    // Example: buffer 00 00 00 05 plus seven bytes gives packLen 5
                                    // and allLen 9, so one 5-byte payload is delivered and three
                                    // bytes remain, which are too few for a header and end the
                                    // loop.
                                    while (fullPack && allBytes.Count >= IntSize)
                                    {
                                        allBytes.CopyTo(0, lenBytes, 0, IntSize);
                                        int packLen = GetInt32(lenBytes, false);
                                        // A header whose first byte is 0x80 or higher reads as
                                        // negative, and the upper bound keeps packLen + IntSize
                                        // from overflowing.
                                        if (packLen < 0 || packLen > int.MaxValue - IntSize)
                                        {
                                            // malformed message header, the stream can't be resynchronized
                                            ConnectLost();
                                            // ConnectLost has already cleared the buffer, and the
                                            // state is OFF_LINE, so the next loop pass reads
                                            // nothing.
                                            break;
                                        }
                                        int allLen = packLen + IntSize;
                                        if (allLen <= allBytes.Count)
                                        {
                                            fullPack = true;
                                            
                                            byte[] bytesResult = new byte[packLen];
                                            // Payload starts after the header; removing the whole
                                            // frame next keeps the following header at index 0.
                                            allBytes.CopyTo(IntSize, bytesResult, 0, packLen); // copy from 4 to packLen
                                            allBytes.RemoveRange(0, allLen); // remove from 0 to allLen
                                            if (onReceive != null)
                                            {
                                                // Runs on the reader thread while holding the lock,
                                                // so other threads' sends wait until the callback
                                                // returns.
                                                onReceive(bytesResult);
                                            }
                                        }
                                        else
                                        {
                                            fullPack = false; // can't read the whole command from stream, wait for next stream input
                                        }
                                    }
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                            // Any exception here, including one thrown by the receive callback,
                            // ends the connection.
                            ConnectLost();
                        }
                    }
                }
                // Pause between polls, which adds up to about 10 ms of latency to each message.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 设置IP地址
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void SetIpAddress(string ip, int port)
        {
            lock (locker)
            {
                Debug.Log(ip + " : " + port);
                // Accepts a host name or a literal address; the first result also decides the
                // socket family used by Connect, and resolution errors are not caught here.
                IPAddress[] IPs = Dns.GetHostAddresses(ip);
                m_ipAddress = IPs[0];
                m_port = port;
            }
            
        }

        /// <summary>
        /// Passing false runs the full lost-connection path; passing true only sets the flag.
        /// </summary>
        public void SetIsConnect(bool s)
        {
            lock (locker)
            {
                conected = s;
                if (!s)
                {
                    ConnectLost();
                }
            }
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        public void Connect()
        {
            lock (locker)
            {
                try
                {
                    // Disconnect only nulls the socket when the state is not OFF_LINE; otherwise
                    // the old socket stays and is reused below.
                    if (socket != null)
                    {
                        Disconnect();
                    }

                    if (socket == null)
                    {

                        // An IPv6 address needs an IPv6 socket; any other family gets an IPv4
                        // socket.
                        if (m_ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
                        }
                        else {
                            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        }
                        
                    }


                    if (socket != null)
                    {
                        // OnConnected takes the same lock, so even a connect that finishes at once
                        // waits until CONNECTTING is set and then overrides it with CONNECTED.
                        socket.BeginConnect(m_ipAddress, m_port, new AsyncCallback(OnConnected), socket);
                        state = ProtocolState.CONNECTTING;
                    }
                }  catch (System.Exception)
                {
                    // Also reached when SetIpAddress was never called, since the null address
                    // throws above.
                    ConnectLost();
                }
            }

        }

        public void ReConnect()
        {
            lock (locker)
            {
                try
                {
                    if (socket != null)
                    {
                        Disconnect();
                    }

                    if (socket == null)
                    {
                        // Unlike Connect, this tolerates a null address: it builds an IPv4 socket
                        // but skips BeginConnect below, leaving the state unchanged.
                        socket = new Socket(m_ipAddress != null ? m_ipAddress.AddressFamily : AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    }

                    if (socket != null && m_ipAddress != null)
                    {
                        socket.BeginConnect(m_ipAddress, m_port, new AsyncCallback(ReOnConnected), socket);
                        state = ProtocolState.CONNECTTING;
                    }
                }
                catch (System.Exception)
                {
                    ConnectLost();
                }
            }

        }

        public void ReConnectToServer()
        {
            lock (locker)
            {
                ReConnect();
            }
        }

        /// <summary>
        /// Runs on the thread that completes the connect; EndConnect rethrows a failed connect, and
        /// building the stream needs a connected socket.
        /// </summary>
        public void OnConnected(IAsyncResult asyncConnect)
        {
            lock (locker)
            {
                try
                {
                    networkStream = new NetworkStream(socket);
                    state = ProtocolState.CONNECTED;
                    socket.EndConnect(asyncConnect);

                    if (onConnected != null)
                    {
                        onConnected();
                    }
                }
                catch (System.Exception)
                {
                    // On failure the state stays CONNECTTING and the socket is left open, so the
                    // reader stays idle; the no-login callback is raised instead of the lost
                    // callback.
                    UIUtility.SetIsNetWorkLost(true);
                    if(onNoLogin != null)
                    {
                        onNoLogin();
                    }
                }



            }
        }

        /// <summary>
        /// Same as OnConnected except that success raises the reconnect callback and failure only
        /// sets the UI network-lost flag.
        /// </summary>
        public void ReOnConnected(IAsyncResult asyncConnect)
        {
            lock (locker)
            {
                try
                {
                    networkStream = new NetworkStream(socket);
                    state = ProtocolState.CONNECTED;
                    socket.EndConnect(asyncConnect);

                    if (onReConnected != null)
                    {
                        onReConnected();
                    }
                }
                catch (System.Exception)
                {
                    UIUtility.SetIsNetWorkLost(true);
                }
            }
        }

        /// <summary>
        /// Read without the lock, so the value may already be changing on another thread.
        /// </summary>
        public ProtocolState GetState()
        {
            return state;
        }

        /// <summary>
        /// Quiet teardown used before reconnecting and by ConnectLost; it raises no callback.
        /// </summary>
        public void Disconnect()
        {
            lock (locker)
            {
                allBytes.Clear();

                if (socket != null && state != ProtocolState.OFF_LINE)
                {
                    state = ProtocolState.OFF_LINE;
                    try
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        // With false the socket cannot be reused; it is closed and dropped so the
                        // next connect builds a new one.
                        socket.Disconnect(false);
                        socket.Close();
                        Debug.Log("Socket与服务器断开");

                    }
                    catch (SocketException)
                    {
                    }
                    socket = null;
                }


            }

        }

        /// <summary>
        /// Unlike the overload above, this only tears down a socket that still reports Connected,
        /// raises the disconnect callback, and can stop the reader for good.
        /// </summary>
        public void Disconnect(bool isAbord)
        {
            lock (locker)
            {
                allBytes.Clear();

                if (socket != null && socket.Connected && state != ProtocolState.OFF_LINE)
                {
                    state = ProtocolState.OFF_LINE;
                    try
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        Debug.Log("Socket与服务器断开");
                    }
                    catch (SocketException ex)
                    {
                         DebugPro.LogError(DebugProPriority.SYSTEM, "Socket Error:" + ex.StackTrace);
                    }
                    socket.Disconnect(true);
                    socket.Close();
                    if (onDisconnect != null)
                    {
                        onDisconnect();
                    }
                    socket = null;
                }

                if (isAbord && reviceThread != null)
                {
                    // After this no messages are read again, because only the constructor creates
                    // the reader.
                    reviceThread.Abort();
                    reviceThread = null;
                }
            }
        }

        /// <summary>
        /// Each setter keeps one callback, replacing the previous one; null turns that callback
        /// off.
        /// </summary>
        public void SetOnReceive(Action<byte[]> onReceive)
        {
            lock (locker)
            {
                this.onReceive = onReceive;
            }
        }

        public void SetOnDisconnect(Action onDisconnect)
        {
            lock (locker)
            {
                this.onDisconnect = onDisconnect;
            }
        }

        public void SetOnLost(Action onLost)
        {
            lock (locker)
            {
                this.onLost = onLost;
            }
        }

        public void SetNoLogin(Action NoLogin)
        {
            lock (locker)
            {
                onNoLogin = NoLogin;
            }
        }

        public void SetOnConnected(Action onConnected)
        {
            lock (locker)
            {
                this.onConnected = onConnected;
            }
        }

        public void SetOnReConnected(Action onReConnected)
        {
            lock (locker)
            {
                this.onReConnected = onReConnected;
            }

        }

        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="content">请求内容</param>
        public void SendRequest(byte[] content, int code)
        {
            lock (locker)
            {
                try
                {
                    // A null payload counts the same as a missing or closed socket and ends the
                    // connection.
                    if (content != null && socket != null && socket.Connected == true)
                    {
                        // While still connecting the payload is dropped without error.
                        if (state == ProtocolState.CONNECTED)
                        {
                            // The bytes go out as given; this method adds no length header.
                            socket.Send(content);
                        }
                    }
                    else
                    {
                        ConnectLost();
                    }

                }
                catch (SocketException e)
                {
                    DebugPro.Log(DebugProPriority.SYSTEM, "Socket Error:" + e.Message);
                    // A send failure for Login_Role returns to the login screen instead of running
                    // the lost-connection path.
                    if (code != MessageCode.Login_Role)
                    {
                        ConnectLost();
                    }
                    
                    else
                    {
                        // Login_Role is the one code whose send failure returns to login instead
                        // of running ConnectLost.
                        GoBackLogin();
                    }
                }
            }
        }

        /// <summary>
        /// Posts a notification without taking the lock.
        /// </summary>
        public void GoBackLogin()
        {
            ISingleton<CommandManager>.Instance.Notify("GoBackLogin");
        }

        /// <summary>
        /// Can run on the reader thread or on a caller's thread; callbacks run under the lock
        /// either way.
        /// </summary>
        public void ConnectLost()
        {
            lock (locker)
            {
                Disconnect();

                // Takes the player out of the game scene before the lost callback runs, so the
                // callback sees that state.
                Models.playerModel.IsInGameScene = false;
                conected = false;

                if (onLost != null)
                {
                    onLost();
                }

                UIUtility.SetIsNetWorkLost(true);
            }
        }

        /// <summary>
        /// 32位整数转字节数组
        /// </summary>
        /// <param name="s"></param>
        /// <param name="asc">高位在后在前</param>
        /// <returns></returns>
        public static byte[] GetBytes(int s, bool asc)
        {
            // Example: 0x01020304 with asc true gives 01 02 03 04, which GetInt32 with asc false
            // reads back; with asc false it gives 04 03 02 01, which GetInt32 with asc true reads
            // back.
            byte[] buf = new byte[IntSize];
            if (asc)
            {
                for (int i = buf.Length -1; i >= 0; i--)
                {
                    buf[i] = ((byte)(s & 0xff));
                    // Each pass takes the low byte and shifts it out, so four passes cover the
                    // whole value.
                    s = s >> 8;
                }
            }
            else
            {
                for (int i = 0; i < buf.Length; i++)
                {
                    buf[i] = ((byte)(s & 0xff));
                    s = s >> 8;
                }
            }

            return buf;
        }

        /// <summary>
        /// 字节数组转32位整数
        /// </summary>
        /// <param name="buf">原字节数组</param>
        /// <param name="asc">高位在后在前</param>
        /// <returns></returns>
        public static int GetInt32(byte[] buf, bool asc)
        {
            if (buf == null)
            {
                DebugPro.LogError(DebugProPriority.SYSTEM, "buf is null");
            }

            // Buffers shorter than four bytes give 0; longer ones have only their first four bytes
            // read.
            if (buf.Length >= IntSize)
            {
                int s = 0;
                if (asc)
                {
                    for (int i = 3; i >= 0; i--)
                    {
                        s <<= 8;
                        s |= buf[i] & 0xff;
                    }
                }
                else
                {
                    // Example: 00 00 01 02 builds 0x00, 0x0000, 0x000001, then 0x00000102, which
                    // is 258.
                    for (int i = 0; i < 4; i++)
                    {
                        s <<= 8;
                        s |= buf[i] & 0xff;
                    }
                }

                return s;
            }
            else
            {
                return 0;
            }
        }
    }
}
