/*
 * Sends protobuf messages to a GM server by HTTP POST and delivers the results to callbacks on the
 * thread that calls Update. SendMsg serializes the payload, wraps it in a PBGMMessage tagged with
 * msgId, serializes that wrapper, and queues it. Update starts one asynchronous Commit per queued
 * message, then runs every callback that finished posts have queued. Commit runs on a delegate's
 * asynchronous thread, takes one message, posts it, and queues a success or failure callback. Both
 * queues are shared across threads and accessed under their own locks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using PBMessage;
using ProtoBuf.Meta;
namespace GMTool
{
    /// <summary>
    /// length counts the valid bytes; buffer comes from MemoryStream.GetBuffer and can be longer
    /// than that.
    /// </summary>
    class MessageNode
    {
        public string url;
        public byte[] buffer;
        public long length;
        public MsgCallBack callback;
        public object param;
    }
    /// <summary>
    /// result is true only after a completed response. On failure, reason holds the exception
    /// message and response stays null.
    /// </summary>
    class CallBackNode
    {
        public bool result;
        public string reason;
        public byte[] response;
        public object param; 
        public MsgCallBack callback;
    }
    internal class NetManager
    {
        Queue<MessageNode> m_messages = new Queue<MessageNode>();
        //定义一个命令完成后回调结果队列
        Queue<CallBackNode> m_callbacks = new Queue<CallBackNode>();
        private static NetManager m_instance = null;
        public static NetManager Instance
        {
            get
            {
                // Created on first access.
                if (m_instance == null)
                    m_instance = new NetManager();
                return m_instance;
            }
        }
        private void CallbackMethod(IAsyncResult ar)
        {
            try
            {
                Asyncdelegate dd = (Asyncdelegate)ar.AsyncState;
                // EndInvoke completes the asynchronous call; any exception it rethrows is dropped.
                dd.EndInvoke(ar);
            }
            catch (Exception )
            {
            }
        }

        //发送数据的主线程
        public virtual void RunAsyncPost()
        {
            Asyncdelegate dd = new Asyncdelegate(Commit);
            // Passes null as the proxy, so Commit sets no explicit proxy on the request.
            IAsyncResult iftAsyncResult = dd.BeginInvoke(null, new AsyncCallback(CallbackMethod), dd);
        }
        protected virtual void Commit(WebProxy objName = null)
        {
            MessageNode message = null;
            // Update may start several Commits at once: one of them takes the message.
            lock (m_messages)
            {
                if (m_messages.Count > 0)
                {
                    message = m_messages.Dequeue();
                }
                else
                {
                    return;
                }
            }
           
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(message.url);
                request.Method = "POST";
                // Timeout of 30000 ms, or 30 seconds, for the request.
                request.Timeout = 30000;
                request.ContentType = "application/octet-stream";
                // The body is sent without first waiting for a 100-Continue reply.
                request.ServicePoint.Expect100Continue = false;
                if (objName != null)
                {
                    request.Proxy = objName;  //发送给指定的代理  
                }
                request.ContentLength = message.length;
                Stream myStream = request.GetRequestStream();
                // Writes only the first length bytes of the possibly larger buffer.
                myStream.Write(message.buffer, 0, (int)message.length);
                myStream.Close();
                WebResponse wResp = request.GetResponse();
                Stream dataStream = wResp.GetResponseStream();
                MemoryStream responseStream = new MemoryStream();
                // The whole response is buffered in memory, and ToArray later returns exactly the
                // bytes received.
                dataStream.CopyTo(responseStream);
                wResp.Close();
                if (message.callback != null)
                {
                    lock (m_callbacks)
                    {
                        m_callbacks.Enqueue(new CallBackNode() { result = true, response = responseStream.ToArray(), param = message.param, callback = message.callback });
                    }
                }
            }
            catch (Exception e)
            {
                // A failed post queues its callback with result false and no response.
                if (message.callback != null)
                {
                    CallBackNode node = new CallBackNode()
                    {
                        reason = e.Message,
                        param = message.param,
                        callback = message.callback
                    };
                    lock (m_callbacks)
                    {
                        m_callbacks.Enqueue(node);
                    }
                }
            }
        }

        #region API:
        //发送消息:浏览器与服务器交互
        public void SendMsg(string ip,int port ,GMMessageCode msgId,object protobuf, MsgCallBack _callback, object _param)
        {
            string url = string.Format("http://{0}:{1}?type=msg&", ip, port);
            MemoryStream tempStream = new MemoryStream();
            MProtoBufSerializer serializerMaster = new MProtoBufSerializer();
            serializerMaster.Serialize(tempStream, protobuf);

            PBGMMessage message = new PBGMMessage();
            message.type = msgId;
            message.content = new Byte[tempStream.Length];
            // Copies only Length bytes out of the stream's internal buffer; a 5-byte payload in a
            // 256-byte buffer yields a 5-byte content array.
            for (int i=0;i<tempStream.Length;i++)
            {
                message.content[i] = tempStream.GetBuffer()[i];
            }
            // A new stream is needed so the wrapper does not follow the payload bytes.
            tempStream = new MemoryStream();
            serializerMaster.Serialize(tempStream, message);
            MessageNode node = new MessageNode()
            {
                url = url,
                buffer = tempStream.GetBuffer(),
                length = tempStream.Length,
                callback = _callback,
                param = _param
            };
            lock (m_messages)
            {
                m_messages.Enqueue(node);
            }
        }
        //消息处理主线程
        public void Update()
        {   
            // Each RunAsyncPost starts a Commit on another thread, and that Commit dequeues one
            // message, so one post is started for each message queued now.
            for (int i = m_messages.Count; i > 0; i--)
            {
                RunAsyncPost();
            }
            // Callbacks run here in the order their posts finished, so callers see results on the
            // thread that calls Update.
            while (m_callbacks.Count > 0)
            {
                CallBackNode node;
                lock (m_callbacks)
                {
                    node = m_callbacks.Dequeue();
                }
                node.callback(node.result, node.reason, node.response, node.param);
            }            
        }
        /// <summary>
        /// Matches Commit's signature so Commit can be started with BeginInvoke.
        /// </summary>
        public delegate void Asyncdelegate(WebProxy objName);
        #endregion
    }
}
