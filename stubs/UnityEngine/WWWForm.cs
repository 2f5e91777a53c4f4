// Stands in for the Unity engine: WWWForm, url-encoded or multipart form data for WWW.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        List<string> m_Names = new List<string>();
        List<byte[]> m_Values = new List<byte[]>();
        List<string> m_FileNames = new List<string>();
        List<string> m_Types = new List<string>();
        string m_Boundary = "----" + Guid.NewGuid().ToString("N");
        bool m_Multipart;

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }

        public void AddField(string fieldName, string value, Encoding e)
        {
            m_Names.Add(fieldName);
            m_Values.Add(e.GetBytes(value ?? ""));
            m_FileNames.Add(null);
            m_Types.Add(null);
        }

        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, "file.dat", "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_Multipart = true;
            m_Names.Add(fieldName);
            m_Values.Add(contents);
            m_FileNames.Add(fileName);
            m_Types.Add(mimeType);
        }

        public Hashtable headers
        {
            get
            {
                Hashtable h = new Hashtable();
                h["Content-Type"] = m_Multipart ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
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
                    string part;
                    if (m_Multipart)
                    {
                        part = "--" + m_Boundary + "\r\nContent-Disposition: form-data; name=\"" + m_Names[i] + "\"" +
                            (m_FileNames[i] != null ? "; filename=\"" + m_FileNames[i] + "\"\r\nContent-Type: " + m_Types[i] : "") + "\r\n\r\n";
                        Write(s, Encoding.UTF8.GetBytes(part));
                        Write(s, m_Values[i]);
                        Write(s, Encoding.UTF8.GetBytes("\r\n"));
                    }
                    else
                    {
                        part = (i > 0 ? "&" : "") + WWW.EscapeURL(m_Names[i]) + "=" + WWW.EscapeURL(Encoding.UTF8.GetString(m_Values[i]));
                        Write(s, Encoding.UTF8.GetBytes(part));
                    }
                }
                if (m_Multipart) Write(s, Encoding.UTF8.GetBytes("--" + m_Boundary + "--\r\n"));
                return s.ToArray();
            }
        }

        static void Write(Stream s, byte[] b) { s.Write(b, 0, b.Length); }
    }
}
