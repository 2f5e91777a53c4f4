/*
 * Carries protobuf messages between the game and the server. Outgoing requests are built either
 * from a ready object or field by field from Lua, wrapped in PBProtocol and queued in requestList,
 * which a background thread drains every 10 ms under a lock, serializing, length-framing,
 * XOR-encrypting and sending each. Incoming bytes are decrypted, parsed into a PBMessage envelope,
 * their body deserialized by the type registered for the code, and queued in receiveList. Socket
 * callbacks only set flags; FixedUpdate turns them into calls to the stored C# and Lua handlers
 * and then dispatches queued responses to CommandManager and the Lua translator within a time
 * budget.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using LuaInterface;
using ProtoBuf.Meta;
using PBMessage;
using System.Threading;
using System.IO;
using UnityEngine;

namespace Core.Manager
{
    public class PBProtocol
    {
        public int code;
        public int result;
        public List<string> resultParams;
        public object content;
        public int index;
        public bool isFromC;
        public string debugContent;
        /// <summary>
        /// Set through EndRequest or the four-argument SendRequest and carried with the queued
        /// request.
        /// </summary>
        public bool isNoCallback = false;// true--不触发蒙灰，用于心跳消息等 
    }

    public class ProtocolManager : ISingleton<ProtocolManager>
    {
        public bool active = true;    
        private ProtocolSocket socket;
        private MProtoBufSerializer serializer = new MProtoBufSerializer();
        /// <summary>
        /// Registered request prototypes by code; StartAddRequest creates a fresh instance of the
        /// stored object's type.
        /// </summary>
        private Dictionary<int, object> requestDic;
        /// <summary>
        /// Registered body types by code, used to deserialize incoming content.
        /// </summary>
        private Dictionary<int, Type> responseDic;
        private Dictionary<int, PBProtocol> requestProtocolDic;
        private Dictionary<int, PBProtocol> responseProtocolDic;
        private ProtocolLuaTranslator plt = new ProtocolLuaTranslator();
        /// <summary>
        /// Responses waiting for FixedUpdate; cleared on Disconnect.
        /// </summary>
        private List<PBProtocol> receiveList = new List<PBProtocol>();
        /// <summary>
        /// Shared with the background send thread, so every access here is made under lock
        /// (requestList).
        /// </summary>
        private List<PBProtocol> requestList = new List<PBProtocol>();
        private Action onConnected, onReConnected;
        private LuaFunction luaOnConnected, luaOnReConnected,luaOnLost;
        private Thread executeThread;
        public LuaFunction luaOnNotLogin;

        /// <summary>
        /// 当断线后，自动在每一帧请求重连
        /// </summary>
        public bool AskReconneting = false;

        /// <summary>
        /// Set by socket callbacks and consumed in FixedUpdate, so the handlers run inside
        /// FixedUpdate rather than inside the callback.
        /// </summary>
        private bool connected, reconneted, isLost,isNotLogin;

        private float executeStartTime;
        public int ind1 = 0;
        /// <summary>
        /// 每帧最大执行时间数
        /// </summary>
        private float frameMaxExecuteTime = 0.03f;

        public int maxind = 10;

        public int IsLosting = 0;

        public void SetLosting(int islosting)
        {
            IsLosting = islosting;
        }

        public ProtocolManager()
        {
            // The send loop starts before the socket exists; it only touches requestList until a
            // request is queued.
            executeThread = new Thread(CheckNet);
            executeThread.IsBackground = true;
            executeThread.Start();

            socket = new ProtocolSocket();
            socket.SetOnDisconnect(OnSocketDisconnect);
            socket.SetOnReceive(OnSocketRecieve);
            socket.SetOnConnected(OnSocketConnected);
            socket.SetOnReConnected(OnSocketReConnected);
            socket.SetOnLost(OnLost);
            socket.SetNoLogin(NoLogin);
            ProtocolRegister.InitRequest();
            ProtocolRegister.InitResponse();
            responseDic = ProtocolRegister.GetResponseDic();
            requestDic = ProtocolRegister.GetRequestDic();
            requestProtocolDic = new Dictionary<int, PBProtocol>();
            responseProtocolDic = new Dictionary<int, PBProtocol>();
        }

        /// <summary>
        /// 获取PBProtocol中的内容体
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        protected object GetResponseContent(int code, byte[] bytes)
        {
            object content = null;
            Type contentType = null;

            // Returns null when there is no body, the code has no registered type, or
            // deserialization throws (which is logged).
            if (bytes != null && responseDic != null && responseDic.TryGetValue(code, out contentType))
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(bytes))
                    {
                        content = serializer.Deserialize(ms, null, contentType);
                    }
                }
                catch (Exception e)
                {
                    DebugPro.LogError(DebugProPriority.SYSTEM, "GetContent code:" + code + ", Error:" + e.StackTrace);
                }
            }

            return content;
        }

        /// <summary>
        /// Two steps: the request object is serialized into the envelope's content, then the
        /// envelope with its code is serialized; if the first step fails the envelope is still sent
        /// without content, and if the second fails null is returned.
        /// </summary>
        protected byte[] GetRequestBytes(int code, object request, bool isNoCallback, ref int index)
        {
            PBMessage.PBMessage message = new PBMessage.PBMessage();
            message.code = code;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    serializer.Serialize(ms, request);
                    message.content = ms.ToArray();
                }
            }
            catch (Exception e)
            {
                DebugPro.LogError(DebugProPriority.SYSTEM, "GetRequestBytes Content code:" + code + ", Error:" + e.StackTrace);
            }


            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    serializer.Serialize(ms, message);
                    return ms.ToArray();
                }
            }
            catch (Exception e)
            {
                DebugPro.LogError(DebugProPriority.SYSTEM, "GetRequestBytes Message code:" + code + ", Error:" + e.StackTrace);
            }

            return null;
        }

        protected PBMessage.PBMessage GetMessage(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {             
                object obj = serializer.Deserialize(ms, null, typeof(PBMessage.PBMessage));
                return obj as PBMessage.PBMessage;
            }
        }

        /// <summary>
        /// Reuses the entry stored for the code when there is one, otherwise creates a new one,
        /// then overwrites code, result, parameters and content from the envelope.
        /// </summary>
        protected PBProtocol GetProtocol(Dictionary<int, PBProtocol> dic, PBMessage.PBMessage message, object content)
        {       
            PBProtocol protocol = null;
            if (!dic.TryGetValue(message.code, out protocol))
            {            
                protocol = new PBProtocol();
            }
            protocol.code = message.code;
            protocol.result = message.result;
            protocol.resultParams = message.resultParams;
            protocol.content = content;
            return protocol;
        }

        private void OnSocketRecieve(byte[] bytes)
        {
            // The whole received buffer is decrypted before it is parsed as an envelope.
            XorCrypto.XorDecrypt(bytes, (uint)bytes.Length);

            PBMessage.PBMessage message = GetMessage(bytes);

            object content = GetResponseContent(message.code, message.content);

            PBProtocol protocol = GetProtocol(responseProtocolDic, message, content);

            //修改接收消息传值
            MessageDataHz messageData = new MessageDataHz(protocol.code,bytes.Length,false);
            CommandManager.Instance.Notify("AddMessage",messageData,false);
            OnRecieve(protocol);
        }

        private void OnSocketDisconnect()
        {
        }

        public void SetIsConnect(bool s)
        {
            if (socket != null)
                socket.SetIsConnect(s);
        }

        private void OnSocketConnected()
        {
            connected = true;
        }

        private void OnSocketReConnected()
        {
            reconneted = true;
        }

        public void OnConnectLost(LuaFunction onlost)
        {
            if (onlost != null)
                luaOnLost = onlost;
        }

        public void OnLost()
        {
            isLost = true;
        }
        public void SetNoLogin(LuaFunction nologin)
        {
            if (nologin != null)
                luaOnNotLogin = nologin;
        }

        public void NoLogin()
        {
            isNotLogin = true;
        }
        /// <summary>
        /// 是否执行response
        /// </summary>
        /// <param name="active"></param>
        public void SetActive(bool active)
        {
            this.active = active;
        }
        public bool GetActive() {
            return active; 
        }

        /// <summary>
        /// The send thread is stopped first so nothing is sent after the disconnect that follows.
        /// </summary>
        public override void Dispose()
        {
            if (executeThread != null)
            {
                executeThread.Abort();
                executeThread = null;
            }

            Disconnect(true);
        }

        public void SetIpAddress(string ip, int port)
        {
            socket.SetIpAddress(ip, port);
        }

        public void InitDeserializeFunc(LuaFunction startFunc, LuaFunction commandFunc, LuaFunction endFunc)
        {
            plt.Init(startFunc, commandFunc, endFunc);
        }

        public void Connect(LuaFunction doneHandler)
        {
            socket.Connect();
            luaOnConnected = doneHandler;
        }

        public void ReConnect(LuaFunction doneHandler)
        {
            // Clears the automatic reconnect request that FixedUpdate sets after a lost
            // connection; the Action overload does not clear it.
            AskReconneting = false;
            socket.ReConnectToServer();
            luaOnReConnected = doneHandler;
        }
        
        public void Connect(Action doneHandler)
        {
            socket.Connect();
            onConnected = doneHandler;
        }

        public void ReConnect(Action doneHandler)
        {
            socket.ReConnectToServer();
            onReConnected = doneHandler;
        }

        /// <summary>
        /// 退出当前游戏
        /// </summary>
        public void Disconnect()
        {
            Disconnect(false);
        }

        /// <summary>
        /// 退出当前游戏
        /// </summary>
        /// <param name="isAbord">是否立即停止send,true用于游戏退出</param>
        public void Disconnect(bool isAbord)
        {
            // Both queues are emptied so nothing queued for the old connection is sent or
            // dispatched later; requestList is cleared under its lock because the send thread may
            // be draining it.
            responseIndex = 0;
            requestIndex = 0;
            receiveList.Clear();
            lock (requestList)
            {
                requestList.Clear();
            }

            socket.Disconnect(isAbord);
        }

        public void SetFrameMaxExecuteTime(float time)
        {
            frameMaxExecuteTime = time;
        }

        public override void FixedUpdate()
        {
            if (connected)
            {
                // The C# and Lua connect handlers each run once and are then dropped, and a
                // pending Lua reconnect handler is dropped too.
                if (onConnected != null)
                    onConnected();
                if (luaOnConnected != null)
                    luaOnConnected.Call();
                luaOnConnected = null;
                luaOnReConnected = null;
                onConnected = null;
                connected = false;
            }

            if (reconneted)
            {
                if (onReConnected != null)
                {
                    onReConnected();
                    onReConnected = null;
                }
                if (luaOnReConnected != null)
                {
                    luaOnReConnected.Call();
                    luaOnReConnected = null;
                }
                reconneted = false;
            }

            if (isLost)
            {
                // The lost flag stays set until a Lua handler has been registered through
                // OnConnectLost; once that handler runs, AskReconneting is raised.
                if (luaOnLost != null)
                {
                    luaOnLost.Call();
                    AskReconneting = true;
                    isLost = false;
                }
            }
            if(isNotLogin)
            {
                // Like the lost flag, this one waits until a Lua not-login handler is registered.
                if(luaOnNotLogin != null)
                {
                    luaOnNotLogin.Call();
                    isNotLogin = false;
                }
            }

            if (active && receiveList.Count > 0)
            {
                ExecuteResponseList(receiveList);
            }

        }

        protected void CheckNet()
        {
            while (true)
            {
                if (requestList != null)
                {
                    // The lock is held while the whole list is sent, so SendRequest on another
                    // thread waits until this batch is done.
                    lock (requestList)
                    {
                        if (requestList.Count > 0)
                        {
                            ExecuteRequestList(requestList);
                        }
                    }
                }
                Thread.Sleep(10);
            }
        }

        private void ExecuteRequestList(List<PBProtocol> list)
        {
            // While inactive the queue is left untouched, so requests are sent once the manager is
            // active again.
            if (!active)
            {
                return;
            }

            for (int i = 0, imax = list.Count; i < imax; ++i)
            {
                PBProtocol protocol = list[i];
                int index = -1;
                byte[] bytes = GetRequestBytes(protocol.code, protocol.content, protocol.isNoCallback, ref index);

                // The header is built from the plain body length and four bytes are reserved for
                // it; the body is then XOR-encrypted in place and copied after the header.
                byte[] bytesHead = ProtocolSocket.GetBytes(bytes.Length, true);
                byte[] bytesNew = new byte[bytes.Length + 4];
                bytesHead.CopyTo(bytesNew, 0);
                XorCrypto.XorEncrypt(bytes, (uint)bytes.Length);
                bytes.CopyTo(bytesNew, bytesHead.Length);
                socket.SendRequest(bytesNew, protocol.code);
                //发送消息计数
                MessageDataHz messageData = new MessageDataHz(protocol.code, bytesNew.Length, true);
                CommandManager.Instance.Notify("AddMessage", messageData, false);
            }
            list.Clear();
        }

        /// <summary>
        /// Each pass takes entries from the front; a false from DoExecuteResponse ends only the
        /// current pass, and the do-while allows as many passes as entries were queued on entry.
        /// Example: three queued responses that each exceed the budget give one per pass, so all
        /// three still run in this call.
        /// </summary>
        private void ExecuteResponseList(List<PBProtocol> list)
        {
            int c = 0;
            int len = list.Count;
            do
            {
                c++;
                for (int i = 0, imax = list.Count; i < imax; ++i)
                {
                    if (active)
                    {
                        // Null entries are skipped and stay in the list.
                        if (i < list.Count && list[i] != null)
                        {
                            PBProtocol p = list[i];
                            list.Remove(p);
                            i--;
                            imax--;
                            if (!DoExecuteResponse(p))
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // If a handler turns the manager inactive, the rest of the queue waits for
                        // a later FixedUpdate.
                        return;
                    }
                }
            }
            while (len > c);// when there have some err remove one per update
        }

        protected bool DoExecuteResponse(PBProtocol netItem)
        {
            if (netItem != null)
            {
                // The start time is reset for each response, so the budget check below measures
                // only this one response.
                executeStartTime = Time.realtimeSinceStartup;

                string key = netItem.code.ToString();

                // A nonzero result is also published under the "Error" key before the normal key.
                if (netItem.result != 0)
                {
                    //表现层特殊处理
                    CommandManager.Instance.SetDefaultData("Error", netItem.result);
                    CommandManager.Instance.SetProtocolData("Error", netItem);
                }

                CommandManager.Instance.SetProtocolData(key, netItem);


                plt.StartTranslate(netItem);

                // The data is cleared after translation, so it is readable through CommandManager
                // only while this response is being handled.
                CommandManager.Instance.SetProtocolData(key, null);

            }
            // With the default 0.03, a response taking 30 ms or more returns false.
            return Time.realtimeSinceStartup - executeStartTime < frameMaxExecuteTime;
        }

        public void OnRecieve(PBProtocol receive)
        {
            receiveList.Add(receive);
        }

        public void SendRequest(PBProtocol request)
        {
            lock (requestList)
            {
                requestList.Add(request);
            }
        }

        private int requestIndex;

        private int responseIndex;

        private int curFrame;

        private int lastFrame;

        private int MaxFrame = 1;

        private object requestMessage;

        private RequestTranslate requestTranslator;

        private int requestCode;

        /// <summary>
        /// Starts a field-by-field request: it creates a new instance of the registered prototype's
        /// type and fetches its translator; an unknown code leaves requestMessage null, so the
        /// following AddRequest and EndRequest calls do nothing. Only one such request can be built
        /// at a time.
        /// </summary>
        public void StartAddRequest(int code)
        {
            requestCode = code;
            requestMessage = null;

            object message = null;
            if (requestDic.TryGetValue(code, out message))
            {
                requestMessage = Activator.CreateInstance(message.GetType());
                requestTranslator = Singleton<PbTranslatorGenerator>.instance.GetReqTranslator(requestMessage.GetType());
            }
        }

        public void AddRequest(string name, object value)
        {
            if (!string.IsNullOrEmpty(name) && value != null && requestMessage != null && requestTranslator != null)
            {
                requestTranslator.SetTarget(requestMessage);
                requestTranslator.Translate(name, value);
            }
        }

        public void AddRequestStringArrayItem(string name, string value)
        {
            if (!string.IsNullOrEmpty(name) && value != null && requestMessage != null && requestTranslator != null)
            {
                requestTranslator.SetTarget(requestMessage);
                requestTranslator.Translate(name, value);
            }
        }

        /// <summary>
        /// A long can never be null, so only the name and the builder state are checked.
        /// </summary>
        public void AddRequestIntArrayItem(string name, long value)
        {
            if (!string.IsNullOrEmpty(name) && requestMessage != null && requestTranslator != null)
            {
                requestTranslator.SetTarget(requestMessage);
                requestTranslator.Translate(name, value);
            }
        }

        /// <summary>
        /// Queues the object built since StartAddRequest, marked as not coming from C#.
        /// </summary>
        public void EndRequest(string debugContent, bool isNoCallback)
        {
            if (requestMessage != null)
            {
                PBMessage.PBMessage message = new PBMessage.PBMessage();
                message.code = requestCode;
                PBProtocol protocol = GetProtocol(requestProtocolDic, message, requestMessage);
                protocol.isFromC = false;
                protocol.debugContent = debugContent;
                protocol.isNoCallback = isNoCallback;

                SendRequest(protocol);
            }
        }

        public void SendRequest(int code, object content)
        {
            SendRequest(code, content, string.Empty);
        }

        public void SendRequest(int code, object content, string debugContent)
        {
            SendRequest(code, content, debugContent, false);
        }
        /// <summary>
        /// Queues a ready request object, marked as coming from C#; the shorter overloads use an
        /// empty debug text and isNoCallback false.
        /// </summary>
        public void SendRequest(int code, object content, string debugContent, bool isNoCallback)
        {
            PBMessage.PBMessage message = new PBMessage.PBMessage();
            message.code = code;
            PBProtocol protocol = GetProtocol(requestProtocolDic, message, content);
            protocol.isFromC = true;
            protocol.debugContent = debugContent;
            protocol.isNoCallback = isNoCallback;

            SendRequest(protocol);
        }



    }
}
