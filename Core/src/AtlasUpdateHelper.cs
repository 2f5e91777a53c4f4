/*
 * Copies the atlas files named in a version list from streaming assets into the persistent ResData
 * folder, then goes on with startup. StartCopyAtlasRes compares a saved "reslevel" with the static
 * reslevel; if they match, it goes straight to CoypFinish. Otherwise LoadXml fetches the list into
 * m_xmlDic, and LoadAtlas requests each entry through CacheManager. Each load callback writes its
 * bytes and advances curFileIndex towards filecount. CoypFinish loads the common effects, and a
 * nonzero result then saves reslevel and starts resources and Lua.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using Core.Manager;
using Fight.Core;
using Root;

public class AtlasUpdateHelper : UnityEngine.MonoBehaviour
{
    private string destpath2 = UnityEngine.Application.persistentDataPath + "/ResData/atlas";
    private string destpath = UnityEngine.Application.persistentDataPath + "/ResData";
	private string path = string.Empty;
    public static string atlasFileListPath;
    public int filecount ;
    public int curFileIndex ;
    
    private Dictionary<string, UpdateHelper.FileInfo> m_xmlDic = new Dictionary<string, UpdateHelper.FileInfo>();

    public void StartCopyAtlasRes()
    {
		string atlasurl =FileUtility.GetStreamPath()+ FileUtility.GetVersionAssetPath(FileUtility.GetAtalsFileName());
		string tempSize=UIUtility.GetPlayerProfabValue("reslevel");
		// Changing reslevel makes the saved value differ, so the atlas copy runs again on the next
		// start.
		if(tempSize!=null&&tempSize==reslevel)
		{
			CoypFinish();
			return;
		}
		path = atlasurl;
		CopyAtlas();
    }
	
    private void CopyAtlas()
	{
		string building_info_path = path;
        StartCoroutine(LoadXml(building_info_path));
    }

    private void GroupItemsLoadDone(LoadData data, object name)
    {
        // A null result skips the write and leaves curFileIndex unchanged.
        if (data != null && name != null)
        {
            string assetName = (string)name;
            LuaBytes fbyte=data.data as LuaBytes;
            CopyResToDataPath(assetName, fbyte);
        }

    }

    private void LoadAtlas()
	{
        foreach (KeyValuePair<string, UpdateHelper.FileInfo> kvp in m_xmlDic)
        { 
            string assetName = kvp.Key;
            // The key goes in as both the asset name and the callback argument, so
            // GroupItemsLoadDone knows which file to write.
            ISingleton<CacheManager>.Instance.LoadAsset(assetName, 2, AssetType.BYTES, CacheType.UNLOAD_IMMIDIATLY, GroupItemsLoadDone, assetName);
        }
   }
    public static string reslevel="311";
	
    public void  LoadCommonEffectCall(int t)
    {
        // The level is saved only here, so while t is 0 the copy repeats on every start.
        if(t!=0)
        {
			UIUtility.SetPlayerProfabValue("reslevel",reslevel);
			ISingleton<ResourceLoadManager>.Instance.UpdateLoad(5);
		     ISingleton<LabelWithImageManager>.Instance.InitResouce();
			AppRoot.GetInstance().initLua();
        }
    }
    public void CoypFinish()
    {
        SceneRoot.Instance.LoadCommonEffect(LoadCommonEffectCall);
    }
    private void CopyResToDataPath(string fileName,LuaBytes www)
    {
        try
        {
            if (!File.Exists(destpath2))
            {
                Directory.CreateDirectory(destpath2);
            }
            // The list key is added to ResData as a relative path; of its folders, only
            // ResData/atlas is created above.
            string filename = destpath + "/" + fileName;
            byte[] bbytes = www.GetBytes();
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                fs.Write(bbytes, 0, bbytes.Length);
                fs.Flush();
                bbytes = null;
                fs.Close();
                fs.Dispose();
            }
            UnityEngine.Debug.Log("copy sucess!" + filename);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("copy res error!" + e.ToString());
        }

        // A file that fails to copy counts too, so the start goes on; an atlas missing from the
        // copy is read from the streaming assets.
        curFileIndex++;
        // Finishing runs once, when the last listed file has been handled.
        if (curFileIndex >= filecount)
		{
            CoypFinish();
		}
    }
    IEnumerator LoadXml(string url) {
        UnityEngine.WWW www = new UnityEngine.WWW(url);
		yield return www;
		if (string.IsNullOrEmpty(www.error))
		{
			string xml = www.text;
			GlobeUtility.ReadVersionFileContentToDic(xml, m_xmlDic);
			// filecount is set before any load starts, so the callbacks count against the full
			// list; an empty list finishes at once.
			filecount = m_xmlDic.Count;
			if (filecount == 0)
			{
				CoypFinish();
			}
			else
			{
				LoadAtlas();
			}
		}
		else
		{
			UnityEngine.Debug.Log("load atlas list error!" + www.error);
		}
	}

}
