/*
 * Builds the relative names and absolute paths the game uses for its resource bundles, caches and
 * local folders, and wraps the file-system calls that list, save, create and delete them. Most
 * bundle names follow one pattern: a category folder, then the given name, then the suffix from
 * GetFileVertion, then the extension from GetAssetBundleExtention, so changing either method
 * renames every bundle. The cache-folder getters build their paths on first use and keep them in
 * static fields. The directory walkers add full paths to a list the caller passes in, and the
 * LuaList overloads wrap that list for script callers.
 */
using UnityEngine;
using System.IO;
using System.Text;
using System.Collections.Generic;

public class FileUtility
{
    /// <summary>
    /// Captured once, when the class is first used; LocalPathRoot below instead reads
    /// persistentDataPath again on each access.
    /// </summary>
    public static string LocalLoadPath = Application.streamingAssetsPath;
    public static string m_loadUrlHead = "file://";
    public static string LocalPathRoot { get { return Application.persistentDataPath + "/ResData"; } }
    /// <summary>
    /// Climbs out of the data folder into a sibling Release folder, so this points outside the
    /// project's own data tree.
    /// </summary>
    public static string UpdateOutputPath = Application.dataPath + "/../Release/ResData/StreamingAssets";
    public static string AppOutputPath = Application.streamingAssetsPath;
    /// <summary>
    /// Folder paths filled in by the Get...CacheAssetPath methods; each stays null until its getter
    /// is first called, and the getters return the stored value after that.
    /// </summary>
    private static string uiCachPath = null;
    private static string sceneCachPath = null;
	private static string skillCachPath = null;
    private static string imageCachPath = null;

    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon01AssetPath(string fileName, int index)
    {
        // Example: fileName "hero" and index 2 give "model/hero_Weapon01_2", then "_Android_" plus
        // Application.unityVersion, then ".Asset". The three weapon methods differ only in the
        // slot text.
        return "model/" + fileName + "_Weapon01_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon02AssetPath(string fileName, int index)
    {
        return "model/" + fileName + "_Weapon02_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon03AssetPath(string fileName, int index)
    {
        return "model/" + fileName + "_Weapon03_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="weaponIndex"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon01SkinAssetPath(string fileName,int weaponIndex, int index)
    {
        // The skin number follows the weapon number: weaponIndex 1 and index 3 give
        // "_Weapon01_1_Skin_3" before the version suffix and extension.
        return "model/" + fileName + "_Weapon01_"+ weaponIndex + "_Skin_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="weaponIndex"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon02SkinAssetPath(string fileName,int weaponIndex, int index)
    {
        return "model/" + fileName + "_Weapon02_"+ weaponIndex + "_Skin_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取武器模型资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="weaponIndex"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelWeapon03SkinAssetPath(string fileName, int weaponIndex, int index)
    {
        return "model/" + fileName + "_Weapon03_" + weaponIndex + "_Skin_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取人物皮肤
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public static string GetModelRoleSkinAssetPath(string fileName, int index)
    {
        return "model/" + fileName + "_Role_Skin_" + index + GetFileVertion() + GetAssetBundleExtention();
    }
    /// <summary>
    /// 获取Model资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetModelAssetPath(string fileName)
    {
        return "model/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// 获取技能资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetSkillAssetPath(string fileName)
    {
        return "skill/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    public static string GetSkillCacheAssetPath()
    {
        if(string.IsNullOrEmpty(skillCachPath))
        {
            // Built on the first call and reused afterwards. This folder path ends with the
            // platform separator character, while the ui, scene and image cache paths end with
            // '/'.
            skillCachPath = GetStreamPath() + "skill" + Path.DirectorySeparatorChar;
        }
        return skillCachPath;
    }

    public static string GetSkillConfigPath()
    {
        // Returns the relative bundle name. GetFinalSaveSkillConfigPath gives the absolute file of
        // the same name under the skill cache folder.
        string path = "skill/SkillConfig" + GetFileVertion() + GetAssetBundleExtention();
        return path;
    }

	public static string GetFinalSaveSkillConfigPath()
	{
		string path = GetSkillCacheAssetPath() + "SkillConfig" + GetFileVertion() + GetAssetBundleExtention();
        // Makes sure the skill cache folder exists, so a caller can write to the returned path
        // straight away.
        TryCreateParentDirectory(path);
		return path;
	}

    // 版本配置文件，用于记录背景音乐是否替换配置
    public static string GetVersionAssetPath(string fileName)
    {
        // No version suffix or extension is added, so fileName must already be the complete file
        // name.
        return "Version/" + fileName;
    }

    /// <summary>
    /// 获取故事模型资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetStoryAssetPath(string fileName)
    {
        return "story/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// Atlas资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetAtlasAssetPath(string fileName)
    {
        return "atlas/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// 获取资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetEffectAssetPath(string fileName)
    {
        return "effect/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// 获取SceneMap资源包名称
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public static string GetSceneMapPath(string fileName)
    {
        // Map block data has a fixed ".map" ending and no version suffix, so unlike the bundles
        // its name does not change with the Unity version.
        return "scene/" + fileName + "_BlockData.map";
    }

    /// <summary>
    /// 获取图片资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetImageAssetPath()
    {
        return "image/";
    }

    /// <summary>
    /// 获取UI资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetUIPath(string fileName)
    {
        return "ui/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// 获取语音资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetAudioPath(string fileName)
    {
        return "audio/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    /// <summary>
    /// 获取动画资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetAnimationPath(string fileName)
    {
        return "Animation/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    public static string GetUICacheAssetPath()
    {
        if (string.IsNullOrEmpty(uiCachPath))
        {
            uiCachPath = GetStreamPath() + "ui/";
        }
        return uiCachPath;
    }

    public static string GetSceneCacheAssetPath()
    {
        if (string.IsNullOrEmpty(sceneCachPath))
        {
            sceneCachPath = GetStreamPath() + "scene/";
        }
        return sceneCachPath;
    }

    /// <summary>
    /// 获取Prefab资源包名称
    /// </summary>
    /// <returns></returns>
    public static string GetPrefabPath(string fileName)
    {
        return "prefab/" + fileName + GetFileVertion() + GetAssetBundleExtention();
    }

    public static string GetSceneGroupName(string sceneName)
    {
        // Returns the text before the first underscore, so "city_01_a" gives "city". A null or
        // empty name, a name with no underscore, or one that starts with "_" (index 0) gives an
        // empty string.
        if (!string.IsNullOrEmpty(sceneName))
        {
            int index = sceneName.IndexOf("_");
            if (index > 0)
            {
                return sceneName.Substring(0, index);
            }
        }
        return string.Empty;
    }


    /// <summary>
    /// SceneBlock场景资源包名称
    /// </summary>
    /// <param name="sceneName"></param>
    /// <returns></returns>
    public static string GetSceneFilePath(string sceneName)
    {
        string path = "scene/" + sceneName + GetFileVertion() + GetAssetBundleExtention();
		return path;
    }

	public static string GetSceneGroupCommonFilePath(string GroupCommon)
	{
		// GroupCommon is appended exactly as given, with no version suffix or extension.
		string path = "scene/" +GroupCommon;
		return path;
	}

    public static string GetSceneConfigPath(string sceneName)
    {
		// Scene configs get the same version suffix as bundles but end in ".Config" instead of
		// ".Asset".
		string path = "scene/"+ sceneName + GetFileVertion() + GetConfigExtention();
        return path;
    }

    public static string GetMonsterSetPath(int mapid)
    {
        // Example: mapid 12 gives "monsterSet/map_12.data".
        string path = "monsterSet/map_" + mapid + ".data";
        return path;
    }

    public static string GetImageCacheAssetPath()
    {
        if (string.IsNullOrEmpty(imageCachPath))
        {
            imageCachPath = GetStreamPath() + "image/";
        }
        return imageCachPath;
    }

    /// <summary>
    /// 获取缓存路径
    /// </summary>
    /// <returns></returns>
    public static string GetCacheAssetPath()
    {
        string path = Application.persistentDataPath + "/documents/";
        return path;
    }

    /// <summary>
    /// 获取缓存的聊天语音文件路径
    /// </summary>
    /// <returns></returns>
    public static string GetCacheVoicePath()
    {
        string path = Application.persistentDataPath + "/yunva_audio";
        return path;
    }

    /// <summary>
    /// 获取缓存的私聊文件路径
    /// </summary>
    /// <returns></returns>
    public static string GetPrivateChatPath()
    {
        string path = Application.persistentDataPath + "/private_chat";
        return path;
    }

    /// <summary>
    /// 获取资源下载路径
    /// </summary>
    /// <returns></returns>
    public static string GetStreamPath()
    {
        string path = Application.streamingAssetsPath + "/";
        return path;
    }

    public static string GetDataPath()
    {
        return Application.dataPath + "/";
    }

    public static string GetAssetBundleExtention()
    {
        return ".Asset";
    }

    public static string GetAtalsFileName()
    {
        return "AtlasFile.txt";
    }

    public static string GetConfigExtention()
    {
        return ".Config";
    }

    public static string GetFileVertion()
    {
        string platform = string.Empty;
        // The platform part is fixed to "Android" whatever the build target, so the suffix is
        // always "_Android_" plus Application.unityVersion. A change of Unity version therefore
        // changes every versioned name.
        platform = "Android";

        return "_" + platform + "_" + Application.unityVersion;
    }

    public static string CutPath(string path, string keyWord)
    {
        // Drops everything up to and including the first occurrence of keyWord, so
        // ("Assets/Res/ui/a.png", "Res/") gives "ui/a.png". If path or keyWord is null or empty,
        // or keyWord does not occur, path is returned unchanged.
        if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(keyWord) && path.Contains(keyWord))
        {
            return path.Substring(path.IndexOf(keyWord) + keyWord.Length);
        }
        return path;
    }

    /// <summary>
    /// 获取所有下级文件 （src 文件或者文件夹 return 所有文件路径）
    /// </summary>
    /// <param name="rootPath"></param>
    /// <returns></returns>
    public static LuaList GetAllFiles(string rootPath)
    {
        // An empty extension filter means every file below rootPath is collected.
        return GetAllFiles(rootPath, string.Empty);
    }

    /// <summary>
    /// 获取所有下级的指定后缀名文件 （src 文件或者文件夹 return 所有文件路径）
    /// </summary>
    /// <param name="rootPath"></param>
    /// <returns></returns>
    public static LuaList GetAllFiles(string rootPath, string extention)
    {
        List<string> paths = new List<string>();
        GetAllFiles(rootPath, paths, extention);
        // LuaList is constructed here from an object array, so the collected strings are copied
        // into one first.
        object[] items = paths.ToArray();
        return new LuaList(items);
    }

    /// <summary>
    /// 获取所有下级文件 （src 文件或者文件夹 return 所有文件路径）
    /// </summary>
    /// <param name="rootPath"></param>
    /// <returns></returns>
    public static void GetAllFiles(string rootPath, List<string> files)
    {
        GetAllFiles(rootPath, files, string.Empty);
    }

    public static List<string> RemoveAtlas(List<string> files)
    {
        // Walks backwards so that RemoveAt does not shift entries still waiting to be checked. The
        // substrings "Atlas" or "Altas" match anywhere in the path, folder names included. The
        // given list is changed in place and then returned.
        for (int i=files.Count-1; i>=0;--i)
        {
            string fileName = files[i];
            if (fileName.Contains("Atlas") || fileName.Contains("Altas"))
            {
                files.RemoveAt(i);
            }
        }

        return files;
    }

    /// <summary>
    /// 获取所有下级文件 （src 文件或者文件夹 return 所有文件路径）
    /// </summary>
    /// <param name="rootPath"></param>
    /// <returns></returns>
    public static void GetAllFiles(string rootPath, List<string> files, string extention)
    {
        // A rootPath that does not exist adds nothing and raises no error. A folder's own files
        // are added before its subfolders are walked, so the order is depth-first with each
        // folder's files first.
        if (Directory.Exists(rootPath))
        {
            string[] subfiles = Directory.GetFiles(rootPath);
            string[] dirs = Directory.GetDirectories(rootPath);

            if (!string.IsNullOrEmpty(extention))
            {
                for(int i=0; i<subfiles.Length;i++)
                {
                    string fileName = subfiles[i];
                    // This is a substring test on the filter string. With ".png|.jpg" both kinds
                    // of file pass. A file with no extension always passes, because every string
                    // contains the empty string.
                    if (extention.Contains(Path.GetExtension(fileName)))
                    {
                        files.Add(fileName);
                    }
                }
            }
            else
            {
                for(int i=0; i<subfiles.Length; i++)
                {
                    files.Add(subfiles[i]);
                }
            }

            for(int i=0; i<dirs.Length; i++)
            {
                GetAllFiles(dirs[i], files, extention);
            }
        }
    }

    public static void GetAllAtlasFiles(string rootPath, List<string> files, string extention)
    {
        if (Directory.Exists(rootPath))
        {
            // Only direct subfolders whose path contains "Atlas" or "Altas" are walked. Files
            // lying directly in rootPath and all other folders are skipped.
            string[] dirs = Directory.GetDirectories(rootPath);

            for(int i=0; i<dirs.Length; i++)
            {
                string name = dirs[i];
                if (name.Contains("Atlas") || name.Contains("Altas"))
                {
                    GetAllFiles(name, files, extention);
                }
            }
        }
    }

    /// <summary>
    /// 获取所有下级文件包括文件名
    /// </summary>
    /// <param name="rootPath"></param>
    /// <returns></returns>
    public static void GetAllFolders(string rootPath, List<string> files)
    {
        if (Directory.Exists(rootPath))
        {
            string[] dirs = Directory.GetDirectories(rootPath);

            for(int i=0; i<dirs.Length; i++)
            {
                // Each folder is added before its own subfolders, so a parent always comes before
                // its children in the list.
                files.Add(dirs[i]);
                GetAllFolders(dirs[i], files);
            }
        }
    }

    public static void SaveFile(string path, LuaBytes bytes)
    {
        // A null byte holder or an empty path is ignored without any message.
        if (!string.IsNullOrEmpty(path) && bytes != null)
        {
            SaveFile(path, bytes.GetBytes());
        }
    }

    public static void SaveFile(string path, byte[] bytes)
    {
        if (bytes != null && !string.IsNullOrEmpty(path))
        {
            // The parent folder is created first. FileMode.Create then overwrites any file already
            // at path.
            string parentPath = Directory.GetParent(path).ToString();
            DebugPro.Log(DebugProPriority.SYSTEM, "create path:" + parentPath);
            Directory.CreateDirectory(parentPath);
            using (FileStream fs = File.Open(path, FileMode.Create))
            {
                fs.Write(bytes, 0/*索引偏移*/, bytes.Length);
                fs.Close();
            }
        }
    }

    public static void SaveFile(string path, string content)
    {
        // Empty content writes nothing, so an existing file is left as it is rather than emptied.
        // Unlike the byte overload, this one does not create the parent folder.
        if (!string.IsNullOrEmpty(content) && !string.IsNullOrEmpty(path))
        {
            File.WriteAllText(path, content, Encoding.UTF8);
        }
    }

    public static void DeleteFile(string filePath)
    {
        File.Delete(filePath);
    }

    /// <summary>
    /// 判断文件是否存在
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public static bool IsFileExist(string fileName)
    {
        // Returns true for an existing folder as well as for an existing file.
        if (!string.IsNullOrEmpty(fileName))
        {
            if (File.Exists(fileName))
            {
                return true;
            }
            if (Directory.Exists(fileName))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 判断文件夹是否存在
    /// </summary>
    /// <param name="foldername"></param>
    /// <returns></returns>
    public static bool IsFolderExist(string foldername)
    {
        if (string.IsNullOrEmpty(foldername))
        {
            return false;
        }
        return Directory.Exists(foldername);

    }

    /// <summary>
    /// 创建文件方法
    /// </summary>
    /// <param name="filename"></param>
    public static bool CreateFile(string filename)
    {
        if (string.IsNullOrEmpty(filename))
        {
            return false;
        }
        try
        {
            // Close releases the handle that File.Create opens and leaves an empty file. A file
            // that already exists is cut to zero length.
            File.Create(filename).Close();
            return true;
        }
        catch (System.Exception ex)
        {
            DebugPro.LogError(DebugProPriority.SYSTEM, ex.Message + " : " + ex.StackTrace);
            return false;
        }
    }

    /// <summary>
    /// 创建文件夹方法
    /// </summary>
    /// <param name="path"></param>
    public static bool CreateDirect(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }
        try
        {
            // CreateDirectory builds every missing level of the path and does not fail when the
            // folder already exists.
            Directory.CreateDirectory(path);
            return true;
        }
        catch (System.Exception ex)
        {
            DebugPro.LogError(DebugProPriority.SYSTEM, ex.Message + " : " + ex.StackTrace);
            return false;
        }
    }

    public static bool TryCreateParentDirectory(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }
        try
        {
            // Nothing is done when the path already exists as a file or folder. The result is true
            // whenever no exception occurs, even if nothing had to be created; only an empty path
            // or an exception gives false.
            if (!IsFileExist(path))
            {
                DirectoryInfo parentInfo = System.IO.Directory.GetParent(path);
                if (parentInfo != null && parentInfo.Exists == false)
                {
                    parentInfo.Create();
                }
            }
            return true;
        }
        catch (System.Exception ex)
        {
            DebugPro.Log(DebugProPriority.SYSTEM, "Folder Parent Create Error:" + ex.StackTrace);
            return false;
        }
    }
}
