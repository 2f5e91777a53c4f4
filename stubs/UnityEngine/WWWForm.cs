// Stands in for the Unity engine: WWWForm, url-encoded form data for WWW.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Builds a url-encoded form body. AddField's Encoding makes the stored bytes, but data
    /// re-reads them as UTF-8 before escaping, whereas Unity escapes the stored bytes as they are.
    /// </summary>
    public sealed class WWWForm
    {
        List<string> m_Names = new List<string>();
        List<byte[]> m_Values = new List<byte[]>();

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }

        public void AddField(string fieldName, string value, Encoding e)
        {
            m_Names.Add(fieldName);
            m_Values.Add(e.GetBytes(value ?? ""));
        }

        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        public Hashtable headers
        {
            get
            {
                Hashtable h = new Hashtable();
                h["Content-Type"] = "application/x-www-form-urlencoded";
                return h;
            }
        }

        public byte[] data
        {
            get
            {
                MemoryStream s = new MemoryStream();
                for (int i = 0; i < m_Names.Count; i++)
                {
                    string part = (i > 0 ? "&" : "") + WWW.EscapeURL(m_Names[i]) + "=" + WWW.EscapeURL(Encoding.UTF8.GetString(m_Values[i]));
                    Write(s, Encoding.UTF8.GetBytes(part));
                }
                return s.ToArray();
            }
        }

        static void Write(Stream s, byte[] b) { s.Write(b, 0, b.Length); }
    }
}
