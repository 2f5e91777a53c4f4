/*
 * Packs a list of Lua source strings into one byte blob and unpacks it again, gathers the text of
 * every .lua file under a folder tree, and wraps SimpleJSON node access in null-tolerant static
 * helpers that return plain values for Lua. The blob is a 4-byte entry count followed, for each
 * entry, by a 4-byte length and that many UTF-8 bytes, with integers in the platform byte order
 * used by BitConverter. GetFolderFilesContent feeds the paths from GetFolderFiles into
 * GetFilesContent, and the resulting list is the kind GetAllFileBytes packs.
 */
using System;
using SimpleJSON;
using LuaInterface;
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace Core.Manager
{
    /// <summary>
    /// 与LUA交互的工具箱
    /// </summary>
    public class LuaUtility
    {
        /// <summary>
        /// 将所有文件内容合并到一起（lua文件全部是ASCⅡ编码的string所以没有做乱码处理）
        /// </summary>
        /// <param name="allList">所有文件的内容</param>
        /// <returns></returns>
        public static byte[] GetAllFileBytes(List<string> allList)
        {
            // Null input yields null rather than an empty blob, while an empty list yields just
            // the 4-byte count of zero.
            if (allList != null)
            {
                MemoryStream stream = new MemoryStream();
                byte[] bytes = BitConverter.GetBytes(allList.Count);
                stream.Write(bytes, 0, bytes.Length);
                for (int i = 0; i < allList.Count; i++)
                {
                    // Each entry gets a trailing \r\n before encoding, so the stored length
                    // includes those two bytes; for example "a" is stored with length 3, and the
                    // whole blob for ["a"] is 4 + 4 + 3 = 11 bytes. GetFileContentList hands the
                    // \r\n back as part of each string.
                    byte[] tempBytes = Encoding.UTF8.GetBytes(allList[i] + "\r\n");
                    bytes = BitConverter.GetBytes(tempBytes.Length);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Write(tempBytes, 0, tempBytes.Length);
                }
                // The stream is rewound and copied out in full, so datas holds exactly the bytes
                // written above.
                byte[] datas = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(datas, 0, (int)stream.Length);

                return datas;
            }

            return null;
        }

        /// <summary>
        /// Reverses GetAllFileBytes: reads the count, then for each entry a length and that many
        /// UTF-8 bytes, advancing index by 4 plus the length each time. Input must be in that
        /// layout; a truncated or foreign blob makes BitConverter or BlockCopy throw instead of
        /// returning a partial list.
        /// </summary>
        public static List<string> GetFileContentList(byte[] bytes)
        {
            List<string> list = new List<string>();
            int index = 0;
            int fileCount = BitConverter.ToInt32(bytes, index);
            index += 4;
            for (int i = 0; i < fileCount; i++)
            {
                int byteLength = BitConverter.ToInt32(bytes, index);
                index += 4;
                byte[] tempBytes = new byte[byteLength];
                Buffer.BlockCopy(bytes, index, tempBytes, 0, byteLength);
                string luaContent = Encoding.UTF8.GetString(tempBytes);
                list.Add(luaContent);
                index += byteLength;
            }

            return list;
        }

        /// <summary>
        /// 根据lua文件夹路径获取文件内容
        /// </summary>
        /// <param name="folderPath"></param>
        public static List<string> GetFolderFilesContent(string folderPath)
        {
            string[] files = GetFolderFiles(folderPath);
            // An empty or missing folder returns null, not an empty list.
            if (files != null && files.Length > 0)
            {
                return GetFilesContent(files);
            }
            return null;
        }

        /// <summary>
        /// 获取指定文件下所有lua文件
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        private static string[] GetFolderFiles(string folderPath, List<string> fileList = null)
        {
            // The same list is passed down every recursive call, so matches from the whole tree
            // accumulate in one place; only the top-level call leaves it null.
            if (fileList == null)
            {
                fileList = new List<string>();
            }

            // A path that is not an existing directory adds nothing, and the call then returns the
            // list as it stands.
            if (Directory.Exists(folderPath))
            {
                string[] files = Directory.GetFiles(folderPath);
                if (files != null && files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        // A folder's own files are added before its subfolders are visited, giving
                        // a depth-first order; only names ending in .lua are kept.
                        if(files[i].EndsWith(".lua"))
                        fileList.Add(files[i]);
                    }
                }
                string[] folders = Directory.GetDirectories(folderPath);
                if (folders != null && folders.Length > 0)
                {
                    foreach (var folder in folders)
                    {
                        GetFolderFiles(folder, fileList);
                    }
                }
            }
            return fileList.ToArray();
        }

        private static List<string> GetFilesContent(params string[] pathList)
        {
            List<string> list = new List<string>();
            if (pathList != null && pathList.Length > 0)
            {
                for (int i = 0; i < pathList.Length; i++)
                {
                    // Paths that no longer exist are skipped, so the result can be shorter than
                    // pathList.
                    if (File.Exists(pathList[i]))
                    {
                        string content = File.ReadAllText(pathList[i]);
                        list.Add(content);
                    }
                }
            }
            return list;
        }

        public static JSONNode GetJSONSubNode(JSONNode node,string key)
        {
            // A null key returns null instead of indexing the node; the node itself is not
            // checked.
            if(key != null)
                return node[key];
            return null;
        }

        public static JSONNode GetJSONArraySubNode(JSONNode node, int key)
        {
            return node[key];
        }

        public static string GetJSONNodeKey(JSONNode node)
        {
            if (node != null)
                return node.Key;
            return string.Empty;
        }

        public static bool GetJSONNodeIsArray(JSONNode node)
        {
            if (node != null)
                return node.IsArray();
            return false;
        }

        /// <summary>
        /// Collects the node's non-null children into a LuaList in child order; a null node or null
        /// Children gives an empty LuaList, never null.
        /// </summary>
        public static LuaList GetJSONChildren(JSONNode node)
        {
            LuaList tbl = new LuaList();
            if (node != null)
            {
                List<JSONNode> children = node.Children;
                if(children != null)
                {
                    JSONNode tempNode;
                    for (int i = 0; i < children.Count; i++)
                    {
                        tempNode = children[i];
                        if(tempNode != null)
                            tbl.Add(tempNode);
                   }
                }
            }

            return tbl;
        }

        public static JSONNode GetJSONNode(string content, int position)
        {
            return JSON.Parse(content,position);
        }

        /// <summary>
        /// Converts a node into a value Lua can use: a bool when likeBool is set, a number when
        /// likeNumber is set, else the raw string; a null node gives an empty string.
        /// </summary>
        public static object GetJSONNodeValue(JSONNode node)
        {
            if(node != null)
            {
                if(node.likeBool)
                {
                    return Convert.ToBoolean(node.Value);
                }
                else if(node.likeNumber)
                {
                    try
                    {
                        return Convert.ToInt64(node.Value);
                    }
                    catch{ }

                    try
                    {
                        return Convert.ToSingle(node.Value);
                    }
                    catch { }

                    return Convert.ToDouble(node.Value);
                }
                else
                {
                    return node.Value;
                }
            }
            return string.Empty;
        }

        public static int GetJSONNodeCount(JSONNode node)
        {
            // A null node counts as zero children.
            if (node != null)
            {
                return node.Count;
            }

            return 0;
        }
    }
}
