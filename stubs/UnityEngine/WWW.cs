// Stands in for the Unity engine: WWW; local files (file:// or a plain path) are read at once, http runs on a thread (WebClient).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// Callers read the properties once the volatile done flag is set. A non-http URL is already
    /// done when the constructor returns, unlike Unity, where file loads also finish later.
    /// </summary>
    public sealed class WWW : IDisposable
    {
        volatile bool m_Done;
        byte[] m_Bytes;
        string m_Error;
        AssetBundle m_Bundle;
        Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>();

        public string url { get; private set; }

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form != null ? form.data : null, form != null ? form.headers : null) { }

        public WWW(string url, byte[] postData, Hashtable headers)
        {
            this.url = url;
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                Thread t = new Thread(() => Fetch(postData, headers));
                t.IsBackground = true;
                t.Start();
                return;
            }
            string path = LocalPath(url);
            try { m_Bytes = File.ReadAllBytes(path); }
            catch (Exception e) { m_Error = "Couldn't open file " + path + ": " + e.Message; }
            m_Done = true;
        }

        internal static string LocalPath(string url)
        {
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                url = Uri.UnescapeDataString(url.Substring(7));
                if (url.Length > 2 && url[0] == '/' && url[2] == ':') url = url.Substring(1);
            }
            else if (url.StartsWith("jar:file://", StringComparison.OrdinalIgnoreCase)) url = url.Substring(11);
            return url;
        }

        void Fetch(byte[] postData, Hashtable headers)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    if (headers != null)
                        foreach (DictionaryEntry h in headers) client.Headers[h.Key.ToString()] = h.Value.ToString();
                    m_Bytes = postData != null ? client.UploadData(url, "POST", postData) : client.DownloadData(url);
                    foreach (string key in client.ResponseHeaders.AllKeys) m_ResponseHeaders[key.ToUpperInvariant()] = client.ResponseHeaders[key];
                }
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                m_Error = response != null ? (int)response.StatusCode + " " + response.StatusDescription : e.Message;
            }
            catch (Exception e)
            {
                m_Error = e.Message;
            }
            m_Done = true;
        }

        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Unity reports fractional download progress, but this stub gives only 0 until done and 1
        /// after.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public string error { get { return m_Done ? m_Error : null; } }

        public byte[] bytes { get { return m_Done && m_Bytes != null ? m_Bytes : new byte[0]; } }

        public string text { get { return m_Done && m_Bytes != null ? Encoding.UTF8.GetString(m_Bytes) : ""; } }

        public Texture2D texture { get { return AssetFile.ImageTexture(bytes); } }

        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null && m_Done && m_Bytes != null)
                {
                    string path = LocalPath(url);
                    string name = Path.GetFileName(path.Split('?')[0]);
                    m_Bundle = new AssetBundle(m_Bytes, name, m_Bytes != null && File.Exists(path) ? Path.GetDirectoryName(path) : null);
                }
                return m_Bundle;
            }
        }

        /// <summary>
        /// This body is empty, so a running fetch carries on, whereas Unity's Dispose aborts it.
        /// </summary>
        public void Dispose() { }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? "").Replace("%20", "+"); }
    }
}
