/*
 * Static helpers for a Unity project, grouped around four jobs: walking GameObject hierarchies to
 * set layers or active state; file work (creating directory chains, reading an integer or a
 * two-part version from a text file, deleting folders, hashing files with MD5); saving and loading
 * an XML list of per-file path, md5, size and level, merged into a dictionary keyed by path; and
 * geometry on the XZ plane to test whether a point lies in a rotated rectangle. Two groups of
 * static dictionaries hold shared state. PlatForm_Dic keeps growing with every GetPlatFormUrl
 * call. The robot tables must be filled by InitStroyRobot before SortRobotKey, IsHiddenRobot,
 * getRealPos or GetRealRobotId read them.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;
using System;
using System.Security.Cryptography;
using static GlobeDefine;
using Fight.Core;
using Core.Manager;

/// <summary>
/// Ordered list of strings. GetWord uses the List indexer, so an index outside 0..Count()-1 throws.
/// </summary>
class WordGroup
{
    List<string> groupList;
    public WordGroup()
    {
        groupList = new List<string>();
    }

    public void Add(string word)
    {
        groupList.Add(word);
    }

    public int Count()
    {
        return groupList.Count;
    }

    public string GetWord(int index)
    {
        return groupList[index];
    }
}

//该类中只存放在任何工程中都可能会用到函数，ProjectUtility是游戏相关的工具类
public class GlobeUtility
{
    public static bool IsPacketUIAtlas = false;
    /// <summary>
    /// Filled only by GetPlatFormUrl and never cleared here, so ids from earlier calls stay, and
    /// the first url seen for an id is kept.
    /// </summary>
    public static Dictionary<int, string> PlatForm_Dic = new Dictionary<int, string>();
    // 全部图片的层级
    public static void SetAllTransFormLayer(GameObject go, int layer)
    {
        // GetComponentsInChildren includes the root's own Transform, but without includeInactive
        // it skips inactive descendants, so those keep their old layer.
        Transform []trans = go.GetComponentsInChildren<Transform>();
        foreach (Transform tran in trans)
        {
            tran.gameObject.layer = layer;
        }

    }
    /// <summary>
    /// Only objects tagged "Adv" are switched, but the recursion visits every child whether or not
    /// the parent matched, so tagged objects nested under untagged ones are still reached.
    /// </summary>
    public static void SetActiveEffectAdv(GameObject go,bool isActive)
    {
        if (go == null)
        {
            return;
        }
        if (go.CompareTag("Adv"))
        {
            go.SetActive(isActive);
        }

        int count = go.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            GameObject childObject = go.transform.GetChild(i).gameObject;

            SetActiveEffectAdv(childObject, isActive);
        }
    }

    /// <summary>
    /// Sets each descendant's own active flag, not just the root's, so a child that was switched
    /// off earlier ends in the same state as the root.
    /// </summary>
    static public void SetAllChildrenActive(GameObject go, bool active)
    {
        if (go == null)
            return;
        go.SetActive(active);
        int count = go.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            GameObject childObject = go.transform.GetChild(i).gameObject;
            SetAllChildrenActive(childObject, active);
        }
    }

    /// <summary>
    /// Accepts a file or a directory path. Example: "a/b/c.txt" has its last '.' at 5, after the
    /// last '/' at 3, so it is cut to "a/b", and then "a/" and "a/b/" are created in turn. In
    /// "a/b.c/d" the dot comes before the last slash, so the whole string is treated as
    /// directories.
    /// </summary>
    static public void CheckTargetPath(string targetPath)
    {
        targetPath = targetPath.Replace('\\', '/');
        //查看是否是文件
        int idot = targetPath.LastIndexOf('.');
        int ibar = targetPath.LastIndexOf('/');
        if (idot > 0 && ibar < idot)
            targetPath = targetPath.Substring(0, ibar);
        if (Directory.Exists(targetPath))
            return;
        string[] parts = targetPath.Split('/');
        string path = "";
        int count = parts.Length;
        for (int i = 0; i < count; i++)
        {
            path += parts[i] + '/';
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
        return;
    }


    /// <summary>
    /// The whole file must hold one integer. int.TryParse allows whitespace before and after it, so
    /// the newline that WriteStringToFile adds still parses. A missing file, text that isn't a
    /// number, or any exception gives false with retInt 0.
    /// </summary>
    public static bool GetFileInt(string path, out int retInt)
    {
        try
        {
            if (!File.Exists(path))
            {
                retInt = 0;
                return false;
            }
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            StreamReader reader = new StreamReader(fileStream);
            string retStr = reader.ReadToEnd();
            reader.Close();
            fileStream.Close();
            if (!int.TryParse(retStr, out retInt))
            {
                Debug.LogError("parse int error path:" + path);
                return false;
            }
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            retInt = 0;
            return false;
        }
        
    }
    /// <summary>
    /// For the six listed copy sorts, true only when the previous sort is not None. Every other
    /// sort returns true whatever lastcs is.
    /// </summary>
    public static bool CanInitAirWall(CopySort cs,CopySort lastcs)
    {
         if (cs == CopySort.Arena || cs == CopySort.SpiritVersus || cs == CopySort.Solo
        || cs == CopySort.KingCombat || cs == CopySort.GuildFight || cs == CopySort.TeamArena)
        {
            if (lastcs == CopySort.None)
            {
                return false;
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// Same read as the one-int overload, but the text is split by GetVersion. A FormatException
    /// from that split is caught below and returns false with both values 0.
    /// </summary>
    public static bool GetFileInt(string path, out int v1, out int v2)
    {
        try
        {
            if (!File.Exists(path))
            {
                v1 = 0;
                v2 = 0;
                return false;
            }
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            StreamReader reader = new StreamReader(fileStream);
            string retStr = reader.ReadToEnd();
            reader.Close();
            fileStream.Close();
            GetVersion(retStr, out v1,out v2);            
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            v1 = 0;
            v2 = 0;
            return false;
        }

    }
    public static void DeleteFile(string path)
    {
        if (!File.Exists(path))
            return;
        File.Delete(path);
    }

    //删除文件夹
    public static void DeleteFolder(string path)
    {
        if (!Directory.Exists(path))
            return;
        Debug.Log("del folder" + path);
        string[] files = Directory.GetFiles(path);
        for (int i = 0; i < files.Length; i++)
            File.Delete(files[i]);
        string[] folders = Directory.GetDirectories(path);
        for (int j = 0; j < folders.Length; j++)
            DeleteFolder(folders[j]);
        Directory.Delete(path);
    }

    /// <summary>
    /// Returns the hash as uppercase hex with no separators. BitConverter gives "AB-CD-…" and the
    /// dashes are removed, leaving 32 characters. Any failure is logged and gives an empty string.
    /// </summary>
    public static string GetMD5Hash(string pathName)
    {
        string hashResultStr = string.Empty;
        string tmpString = string.Empty;
        FileStream fs = null;
        try
        {
            fs = new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            byte[] md5Buffer = md5CSP.ComputeHash(fs);
            fs.Close();
            tmpString = BitConverter.ToString(md5Buffer);
            tmpString = tmpString.Replace("-", string.Empty);
            hashResultStr = tmpString;
        }
        catch (Exception e)
        {
            Debug.LogError("read md5 file error :" + pathName + " e: " + e.ToString());
        }

        return hashResultStr;
    }

    //分离出来,平台名字;
    public static  Dictionary<int, string> GetPlatFormUrl(string text)
    {

        string[] platLine = text.Split(';');
        foreach (string s in platLine)
        {
            if(s!=string.Empty)
            {
                string[] temp = s.Split(',');
                int id= System.Convert.ToInt32(temp[0]);
                if (!PlatForm_Dic.ContainsKey(id))
                {
                    PlatForm_Dic.Add(id, temp[1]);
                }
            }
        }

        return PlatForm_Dic;
    }
    // 创建版本文件
    public static bool GenerateResFileList(string path,Dictionary<string, UpdateHelper.FileInfo> dicFileInfo)
    {
        try
        {
            CheckTargetPath(path);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateComment("atlas file"));
            System.Xml.XmlElement xmlFileList = doc.CreateElement("FileList");//添加根节点
            doc.AppendChild(xmlFileList);
            foreach (string pa in dicFileInfo.Keys)
            {
                System.Xml.XmlElement xmlFileInfo = doc.CreateElement("FileInfo");
                System.Xml.XmlElement xmlPath = doc.CreateElement("path");
                xmlPath.AppendChild(doc.CreateTextNode(pa));
                xmlFileInfo.AppendChild(xmlPath);
                System.Xml.XmlElement xmlMd5 = doc.CreateElement("md5");
                xmlMd5.AppendChild(doc.CreateTextNode(dicFileInfo[pa].md5));
                xmlFileInfo.AppendChild(xmlMd5);
                System.Xml.XmlElement xmlSize = doc.CreateElement("size");
                xmlSize.AppendChild(doc.CreateTextNode(dicFileInfo[pa].size.ToString()));
                xmlFileInfo.AppendChild(xmlSize);
                System.Xml.XmlElement xmlLevel = doc.CreateElement("level");
                xmlLevel.AppendChild(doc.CreateTextNode(dicFileInfo[pa].level.ToString()));
                xmlFileInfo.AppendChild(xmlLevel);
                xmlFileList.AppendChild(xmlFileInfo);
            }
            doc.Save(path);
            return true;
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
            return false;
        }
    }

    //将版本文件读到字典中
    public static bool ReadVersionFileToDic(string xmltext, Dictionary<string, UpdateHelper.FileInfo> curDic)
    {
        try
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(xmltext);
            System.Xml.XmlNode root = null;
            // The search stops at the first top-level node named FileList, which steps past the
            // leading comment written by GenerateResFileList.
            foreach (System.Xml.XmlNode node in xmldoc.ChildNodes)
            {
                Debug.LogError(node.Name);
                if (node.Name == "FileList")
                {
                    root = node;
                    break;
                }
            }
            if (root == null)
            {
                return false;
            }

            // Only path, md5 and size are read; level is not. A size that doesn't parse leaves 0,
            // because TryParse writes 0 on failure. Entries without a path element are dropped.
            foreach (System.Xml.XmlNode node in root.ChildNodes)
            {
                UpdateHelper.FileInfo info = new UpdateHelper.FileInfo();
                string path = null;
                foreach (System.Xml.XmlNode n in node.ChildNodes)
                {
                    if (n.Name == "md5")
                    {
                        info.md5 = n.InnerText;
                    }
                    else if (n.Name == "size")
                    {

                        long.TryParse(n.InnerText, out info.size);
                    }
                    else if (n.Name == "path")
                    {
                        path = n.InnerText;                       
                    }
                }
                if (path != null)
                {
                    // The update list stores paths with a leading '/'. Example: "ui/a.ab" is
                    // removed from curDic when "/ui/a.ab" is listed. Otherwise the entry is copied
                    // into the existing one or added.
                    if (UpdateHelper.m_listUpdateFiles.Contains("/" + path))
                    {
                        curDic.Remove(path);
                    }
                    else
                    {
                        if (curDic.ContainsKey(path))
                        {
                            curDic[path].CopyData(info);
                        }
                        else
                        {
                            curDic.Add(path, info);
                        }
                    }
                }
                
            }
            return true;
        }
        catch (Exception ex)
        {
            Debug.LogError("read version file error :" + xmltext + " e: " + ex.ToString());
            return false;
        }
    }

    /// <summary>
    /// Same merge rules as ReadVersionFileToDic, but the argument is the XML text itself, passed to
    /// LoadXml.
    /// </summary>
    public static bool ReadVersionFileContentToDic(string xmltext, Dictionary<string, UpdateHelper.FileInfo> curDic)
    {
        try
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xmltext);
            System.Xml.XmlNode root = null;
            foreach (System.Xml.XmlNode node in xmldoc.ChildNodes)
            {
                Debug.LogError(node.Name);
                if (node.Name == "FileList")
                {
                    root = node;
                    break;
                }
            }
            if (root == null)
            {
                return false;
            }

            foreach (System.Xml.XmlNode node in root.ChildNodes)
            {
                UpdateHelper.FileInfo info = new UpdateHelper.FileInfo();
                string path = null;
                foreach (System.Xml.XmlNode n in node.ChildNodes)
                {
                    if (n.Name == "md5")
                    {
                        info.md5 = n.InnerText;
                    }
                    else if (n.Name == "size")
                    {

                        long.TryParse(n.InnerText, out info.size);
                    }
                    else if (n.Name == "path")
                    {
                        path = n.InnerText;
                    }
                }
                if (path != null)
                {
                    if (UpdateHelper.m_listUpdateFiles.Contains("/" + path))
                    {
                        curDic.Remove(path);
                    }
                    else
                    {
                        if (curDic.ContainsKey(path))
                        {
                            curDic[path].CopyData(info);
                        }
                        else
                        {
                            curDic.Add(path, info);
                        }
                    }
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            Debug.LogError("read version file error :" + xmltext + " e: " + ex.ToString());
            return false;
        }
    }


    /// <summary>
    /// FileMode.Create truncates an existing file. WriteLine adds a line break after the text,
    /// which the GetFileInt readers tolerate.
    /// </summary>
    public static bool WriteStringToFile(string path, string text)
    {
        try
        {
            FileStream fileStream = new FileStream(path, FileMode.Create);
            StreamWriter writer = new StreamWriter(fileStream);
            writer.WriteLine(text);
            writer.Close();
            fileStream.Close();
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            return false;
        }

    }
    //rectpos 是中心点
    public static bool PointIsInRect(Vector3 p, Vector3 rectpos, float width, float length, float rectAngle)
    {
        // Each local corner offset is rotated about the Y axis by rectAngle degrees. Example:
        // centre at the origin, width 2, length 4, angle 0 gives (-1,0,-2), (1,0,-2), (1,0,2),
        // (-1,0,2). They are passed in that order, so isINRect receives consecutive vertices. Y is
        // ignored.
        Quaternion q = Quaternion.AngleAxis(rectAngle, Vector3.up);

        Vector3 leftTop = (rectpos + q * Vector3.left * width * 0.5f + q * Vector3.back * length * 0.5f);
        Vector3 leftDown = (rectpos + q * Vector3.left * width * 0.5f + q * Vector3.forward * length * 0.5f);
        Vector3 rightDown = (rectpos + q * Vector3.right * width * 0.5f + q * Vector3.forward * length * 0.5f);
        Vector3 rightTop = (rectpos + q * Vector3.right * width * 0.5f + q * Vector3.back * length * 0.5f);

        if (isINRect(p, leftTop, rightTop, rightDown, leftDown))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// p0是判断的点，p1 p2 是线段的两个点
    /// 叉乘计算公式
    /// </summary>
    /// <returns></returns>
    static float Multiply(float p1x, float p1y, float p2x, float p2y, float p0x, float p0y)
    {
        // Signed 2D cross product of (p1 - p0) and (p2 - p0). Its sign tells which side of the
        // line through p0 and p2 the point p1 is on, and 0 means it is on the line.
        return ((p1x - p0x) * (p2y - p0y) - (p2x - p0x) * (p1y - p0y));
    }

    //按顺时针或者逆时针传值是一样的
    public static bool isINRect(Vector3 point, Vector3 v0, Vector3 v1, Vector3 v2, Vector3 v3)
    {
        float p0x = point.x;
        float p0y = point.z;
        float p1x = v0.x;
        float p1y = v0.z;
        float p2x = v1.x;
        float p2y = v1.z;
        float p3x = v2.x;
        float p3y = v2.z;
        float p4x = v3.x;
        float p4y = v3.z;

        // Each product compares the point against two opposite edges (v0-v1 with v3-v2, then v3-v0
        // with v2-v1). A product of 0 or less means it lies between them, boundary included.
        // Example with the corners above as (x,z): point (0,0) gives 4 * -4 ≤ 0, which is inside;
        // point (0,3) gives 10 * 2 > 0, which is outside.
        if (Multiply(p0x, p0y, p1x, p1y, p2x, p2y) * Multiply(p0x, p0y, p4x, p4y, p3x, p3y) <= 0
      && Multiply(p0x, p0y, p4x, p4y, p1x, p1y) * Multiply(p0x, p0y, p3x, p3y, p2x, p2y) <= 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Refresh id to job (1-4).
    /// </summary>
    public static Dictionary<int, int> m_robotId = new Dictionary<int, int>();
    /// <summary>
    /// Job to the refresh id currently assigned to it; SortRobotKey rearranges this table.
    /// </summary>
    public static Dictionary<int, int> m_robotKey = new Dictionary<int, int>();
    /// <summary>
    /// Position for each refresh id; getRealPos reads it after GetRealRobotId has remapped the id.
    /// </summary>
    public static Dictionary<int, Vector2> m_robotPos = new Dictionary<int, Vector2>();
    public static void InitStroyRobot()
    {
        // The tables must be cleared before refilling, because Dictionary.Add throws on a key that
        // is already there when this runs again.
        if (m_robotId != null && m_robotKey != null && m_robotPos != null)
        {
            m_robotId.Clear();
            m_robotKey.Clear();
            m_robotPos.Clear();
        }
        m_robotId.Add(50010016, 1);
        m_robotId.Add(50020003, 2);
        m_robotId.Add(50030004, 3);
        m_robotId.Add(50040005, 4);

        m_robotKey.Add(1, 50010016);
        m_robotKey.Add(2, 50020003);
        m_robotKey.Add(3, 50030004);
        m_robotKey.Add(4, 50040005);

        m_robotPos.Add(50010016, new Vector2(221.6f,117.8f));
        m_robotPos.Add(50020003, new Vector2(223.5f, 120.7f));
        m_robotPos.Add(50030004, new Vector2(224.9f, 118.1f));
        m_robotPos.Add(50040005, new Vector2(220.3f, 120.3f));

        Debug.Log("InitStroyRobot Id 11111111111111");
    }

    /// <summary>
    /// Swaps the refresh id of the given job into slot 1. Example after InitStroyRobot with jobid
    /// 3: slot 1 becomes 50030004 and slot 3 becomes 50010016. Jobid 1 swaps with itself. A job
    /// with no refresh id changes nothing. Repeated calls build on earlier swaps until
    /// InitStroyRobot runs again.
    /// </summary>
    public static void SortRobotKey(int jobid)
    {
        int tempId = 0;
        foreach (KeyValuePair<int, int> temp in m_robotId)
        {
            if (temp.Value == jobid)
            {                
                tempId = temp.Key;
                break;
            }
        }
        if (tempId != 0)
        {
            int tempId1 = m_robotKey[1];
            m_robotKey[1] = tempId;
            m_robotKey[jobid] = tempId1;
        }
        Debug.Log("SortRobotKey Id 11111111111111");
    }

    /// <summary>
    /// True only in scene 19901, and only for a refresh id whose job matches the main role's job.
    /// </summary>
    public static bool IsHiddenRobot(int refreshId)
    {
        if (Models.playerModel.GetCurSceneId() != 19901)
        {
            return false;
        }
        if (m_robotId.ContainsKey(refreshId))
        {
            int jobid = Models.playerModel.GetMainRoleVo().jobId;
            int tempjobid = m_robotId[refreshId];
            if (tempjobid == jobid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The id is first remapped through m_robotKey, so after the swap example id 50030004 (job 3)
    /// resolves to 50010016 and returns (221.6, 117.8).
    /// </summary>
    public static bool getRealPos(int id,out Vector2 v1)
    {
        if (Models.playerModel.GetCurSceneId() != 19901)
        {
            v1=Vector2.zero;
            return false;
        }
        id = GetRealRobotId(id);
        if (m_robotPos.ContainsKey(id))
        {
            v1 = m_robotPos[id];
            return true;
        }
        v1 = Vector2.zero;
        return false;
    }

    /// <summary>
    /// Outside scene 19901, or for ids not in m_robotId, the id comes back unchanged. Otherwise its
    /// job is looked up and the refresh id now held for that job is returned.
    /// </summary>
    public static int GetRealRobotId(int id)
    {
        if (Models.playerModel.GetCurSceneId() != 19901)
        {
            return id;
        }
            int jobID = 0;
            if (m_robotId.ContainsKey(id))
            {
                jobID = m_robotId[id];
                int tempid = m_robotKey[jobID];
                return tempid;
            }
        
        return id;
    }

    /// <summary>
    /// Same sorts as the special group in CanInitAirWall except SpiritVersus, which returns false
    /// here.
    /// </summary>
    public static bool GetIsHaveCoolDown(GlobeDefine.CopySort sort)
    {
        if (sort == GlobeDefine.CopySort.Arena || sort == GlobeDefine.CopySort.Solo || sort == GlobeDefine.CopySort.KingCombat|| sort == GlobeDefine.CopySort.TeamArena || sort == GlobeDefine.CopySort.GuildFight)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// "3,7" gives v1 3 and v2 7. A single value "5" gives v1 0 and v2 5. Parts after the second
    /// are ignored. Convert.ToInt32 allows surrounding whitespace but throws FormatException on
    /// non-numeric text, and callers must catch it.
    /// </summary>
    public static void GetVersion(string sversion, out int v1, out int v2)
    {
        string[] version = sversion.Split(',');        
        if(version.Length < 2)
        {
            v1 = 0;
            v2 = Convert.ToInt32(version[0]);
            return;
        }

        v1 = Convert.ToInt32(version[0]);
        v2 = Convert.ToInt32(version[1]);
    }
}
