/*
 * Runs a resource hot update in two calls. StartCheckRes reads the local file list and downloads
 * the remote one. It then picks the files to fetch by md5 and level, and stops at AskIsDonwload,
 * or at FINISH if nothing differs. DownloadCurFileList then fetches each file into the cache
 * folder, checks every md5, copies the files into the resource folder, rewrites the local list and
 * deletes the cache. Callers read progress and outcome from the public step, result and size
 * fields. A network error or md5 mismatch ends at FINISH with Failed.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Core.Manager
{
    /// <summary>
    /// Hot update of resources: compares the server's file list with the local one by md5, then,
    /// once asked to, downloads the differing files into a cache folder, checks their md5, copies
    /// them into the resource folder and writes the new local list. UpdateManager follows the
    /// steps through CurUpdateStep.
    /// </summary>
    public class UpdateHelper : MonoBehaviour
    {
        public enum UpdateStep
        {
            None,
            CheckVersion,
            GetFileList,
            CompareRes,
            AskIsDonwload,
            DownloadRes,
            CheckRes,
            CopyRes,
            CleanCache,
            FINISH,
        }

        public enum UpdateResult
        {
            None,
            Success,
            Failed,
        }

        public class FileInfo
        {
            public string md5;
            public long size;
            public int level;

            public void CopyData(FileInfo other)
            {
                md5 = other.md5;
                size = other.size;
                level = other.level;
            }
        }

        //本次要更新的文件，路径前带"/"
        public static List<string> m_listUpdateFiles = new List<string>();

        /// <summary>
        /// Callers read these four public fields to follow progress. They are written as each phase
        /// starts and again by Finish.
        /// </summary>
        public UpdateStep CurUpdateStep = UpdateStep.None;
        public UpdateResult CurUpdateResult = UpdateResult.None;
        public long DownloadTotalSize = 0;
        public long CurDownloadSize = 0;

        private const string FILE_LIST = "FileList.xml";
        private string m_url;
        private Dictionary<string, FileInfo> m_localFiles = new Dictionary<string, FileInfo>();
        private Dictionary<string, FileInfo> m_remoteFiles = new Dictionary<string, FileInfo>();

        private string ResPath { get { return Application.persistentDataPath + "/ResData/"; } }
        private string CachePath { get { return Application.persistentDataPath + "/UpdateCache/"; } }

        /// <summary>
        /// url is the server folder holding the file list and the files; files above maxLevel
        /// are left out.
        /// </summary>
        public void StartCheckRes(string url, int maxLevel)
        {
            // Adds a trailing slash so that m_url plus a relative name forms a path, for example
            // "res" becomes "res/".
            m_url = url.EndsWith("/") ? url : url + "/";
            StartCoroutine(CheckRes(maxLevel));
        }

        public void DownloadCurFileList()
        {
            // Starts the download only when the check has paused at the ask step. A repeat call is
            // ignored once the step has moved on to DownloadRes.
            if (CurUpdateStep == UpdateStep.AskIsDonwload)
                StartCoroutine(Download());
        }

        private IEnumerator CheckRes(int maxLevel)
        {
            CurUpdateStep = UpdateStep.CheckVersion;
            m_localFiles.Clear();
            m_listUpdateFiles.Clear();
            // With no local list, m_localFiles stays empty, so every remote file within the level
            // limit counts as changed.
            if (File.Exists(ResPath + FILE_LIST))
                GlobeUtility.ReadVersionFileToDic(ResPath + FILE_LIST, m_localFiles);

            CurUpdateStep = UpdateStep.GetFileList;
            WWW www = new WWW(m_url + FILE_LIST);
            yield return www;
            m_remoteFiles.Clear();
            // Fails on either a request error or a parser that returns false.
            if (!string.IsNullOrEmpty(www.error) || !GlobeUtility.ReadVersionFileContentToDic(www.text, m_remoteFiles))
            {
                Finish(UpdateResult.Failed);
                yield break;
            }

            CurUpdateStep = UpdateStep.CompareRes;
            DownloadTotalSize = 0;
            CurDownloadSize = 0;
            foreach (KeyValuePair<string, FileInfo> kv in m_remoteFiles)
            {
                FileInfo local;
                // Skips a file above maxLevel, for example level 3 when maxLevel is 2. Also skips
                // a file whose local md5 equals the remote one as an exact string. A file missing
                // locally is always added.
                if (kv.Value.level > maxLevel || (m_localFiles.TryGetValue(kv.Key, out local) && local.md5 == kv.Value.md5))
                    continue;
                // The key is stored with a leading "/", which later Substring(1) calls strip off
                // again.
                m_listUpdateFiles.Add("/" + kv.Key);
                DownloadTotalSize += kv.Value.size;
            }
            // With nothing to fetch, the check ends in Success without asking to download.
            if (m_listUpdateFiles.Count == 0)
                Finish(UpdateResult.Success);
            else
                CurUpdateStep = UpdateStep.AskIsDonwload;
        }

        private IEnumerator Download()
        {
            CurUpdateStep = UpdateStep.DownloadRes;
            foreach (string file in m_listUpdateFiles)
            {
                WWW www = new WWW(m_url + file.Substring(1));
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    Finish(UpdateResult.Failed);
                    yield break;
                }
                WriteFile(CachePath + file.Substring(1), www.bytes);
                // Counts the bytes actually received, which can differ from the listed sizes
                // summed in DownloadTotalSize.
                CurDownloadSize += www.bytes.Length;
            }

            CurUpdateStep = UpdateStep.CheckRes;
            foreach (string file in m_listUpdateFiles)
            {
                string path = file.Substring(1);
                // Only the remote md5 is upper-cased before the compare. Every file is checked
                // before any copy, so a mismatch leaves the resource folder as it was.
                if (GlobeUtility.GetMD5Hash(CachePath + path) != m_remoteFiles[path].md5.ToUpper())
                {
                    Finish(UpdateResult.Failed);
                    yield break;
                }
            }

            CurUpdateStep = UpdateStep.CopyRes;
            foreach (string file in m_listUpdateFiles)
            {
                string path = file.Substring(1);
                WriteFile(ResPath + path, File.ReadAllBytes(CachePath + path));
                // The local entry now points at the same FileInfo object as the remote entry.
                m_localFiles[path] = m_remoteFiles[path];
            }
            // The list is written only after every copy has finished.
            GlobeUtility.GenerateResFileList(ResPath + FILE_LIST, m_localFiles);

            CurUpdateStep = UpdateStep.CleanCache;
            GlobeUtility.DeleteFolder(CachePath);
            Finish(UpdateResult.Success);
        }

        private static void WriteFile(string path, byte[] bytes)
        {
            // Creates any missing parent folders for nested paths before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        private void Finish(UpdateResult result)
        {
            // The result is set before the step, so a caller that sees FINISH reads the final
            // result.
            CurUpdateResult = result;
            CurUpdateStep = UpdateStep.FINISH;
        }
    }
}
