/*
 * Wraps FtpWebRequest to list, upload, resume, download, delete, rename and size files, and to
 * make or remove folders, on one FTP server. Connect puts a new request into the shared reqFTP
 * field, set to binary mode with the passive flag and the stored credentials. Each public method
 * then sets the FTP command and reads the reply, so calls on one instance overwrite the same
 * request. Most methods build their URI from the server address given to the constructor, but
 * Upload, Download and GetFileSize take a path that already begins with the host. Failures come
 * back as false with an errorinfo message, as null or 0, or are swallowed.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace FtpUtil
{
    public class Ftp
    {
        private string ftpServerIP;
        private string ftpUserID;
        private string ftpPassword;
        /// <summary>
        /// Left false by the three-argument constructor, so instances made with it use active mode.
        /// </summary>
        private bool usePassive;
        private FtpWebRequest reqFTP;

        public Ftp(string ftpServerIP, string ftpUserID, string ftpPassword)
        {
            this.ftpServerIP = ftpServerIP;
            this.ftpUserID = ftpUserID;
            this.ftpPassword = ftpPassword;
        }

        public Ftp(string ftpServerIP, string ftpUserID, string ftpPassword, bool usePassive)
        {
            this.ftpServerIP = ftpServerIP;
            this.ftpUserID = ftpUserID;
            this.ftpPassword = ftpPassword;
            this.usePassive = usePassive;
        }

        private void Connect(String path)//连接ftp
        {
            // 根据uri创建FtpWebRequest对象
            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(path));
            // ftp用户名和密码
            reqFTP.UseBinary = true;
            reqFTP.UsePassive = usePassive;
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
        }

        /// <summary>
        /// Reads the reply line by line, joins the lines with '\n', removes the last '\n' and
        /// splits on '\n'. For an empty listing, LastIndexOf returns -1 and Remove throws, and the
        /// catch then returns null. Callers therefore get null both when an error occurs and when
        /// there are no entries.
        /// </summary>
        private string[] GetFileList(string path, string WRMethods, Encoding ResponseEncoding)//返回文件及文件夹列表
        {
            StringBuilder result = new StringBuilder();
            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                Connect(path);
                reqFTP.Method = WRMethods;

                response = reqFTP.GetResponse();
                reader = new StreamReader(response.GetResponseStream(), ResponseEncoding);

                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }

                result.Remove(result.ToString().LastIndexOf('\n'), 1);
                reader.Close();
                response.Close();

                return result.ToString().Split('\n');
            }
            catch (Exception)
            {
                if (reader != null) reader.Close();
                if (response != null) response.Close();
                string[] downloadFiles;
                return downloadFiles = null;
            }
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string[] GetFileList(string path, Encoding ResponseEncoding)
        {
            // Any path that contains "ftp" anywhere is taken as a full URL; every other path is
            // placed under the server root.
            if (!path.Contains("ftp"))
            {
                return GetFileList("ftp://" + ftpServerIP + "/" + path, "NLST", ResponseEncoding);
            }
            return GetFileList(path, "NLST", ResponseEncoding);
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string[] GetFileList(string path)
        {
            // The built URL contains "ftp", so the overload above passes it through unchanged and
            // reads the reply as UTF-8.
            return GetFileList("ftp://" + ftpServerIP + "/" + path, System.Text.Encoding.GetEncoding("UTF-8"));
        }

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <returns></returns>
        public string[] GetFileList()
        {
            // An empty path lists the server root.
            return GetFileList(string.Empty);
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="path"></param>
        /// <param name="errorinfo"></param>
        /// <returns></returns>
        public bool Upload(string filename, string path, out string errorinfo)
        {
            path = path.Replace(@"\", "/");

            FileInfo fileInf = new FileInfo(filename);

            string uri = "ftp://" + path + "/" + fileInf.Name;

            // Deletes the same name in the target folder first (path stands as the server there);
            // failures there are ignored.
            new Ftp(path, ftpUserID, ftpPassword, usePassive).DeleteFileName(fileInf.Name);

            Connect(uri);

            // With KeepAlive off, the control connection is closed once this request finishes.
            reqFTP.KeepAlive = false;

            reqFTP.Method = "STOR";
            reqFTP.ContentLength = fileInf.Length;

            // Copies the local file in 2048-byte blocks. Read returns 0 at the end of the file,
            // which ends the loop.
            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;

            FileStream fs = fileInf.OpenRead();
            try
            {
                Stream strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);

                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                strm.Close();
                fs.Close();

                errorinfo = "完成";
                return true;
            }
            catch (Exception ex)
            {
                fs.Close();
                // Abort ends the pending request, and the failure is reported through errorinfo
                // instead of being thrown.
                reqFTP.Abort();
                errorinfo = string.Format("因{0},无法完成上传", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 上传文件(断点续传)
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="size"></param>
        /// <param name="path"></param>
        /// <param name="errorinfo"></param>
        /// <returns></returns>
        public bool Upload(string filename, long size, string path, out string errorinfo)
        {
            path = path.Replace(@"\", "/");

            FileInfo fileInf = new FileInfo(filename);
            string uri = "ftp://" + path;

            Connect(uri);

            reqFTP.KeepAlive = false;

            // APPE appends to the remote file named by path, so path must include the file name.
            // The local stream is first moved to byte size, so only the rest is sent: a 10000-byte
            // file with size 4096 sends bytes 4096 to 9999. ContentLength still holds the full
            // local length.
            reqFTP.Method = "APPE";
            reqFTP.ContentLength = fileInf.Length;

            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;

            FileStream fs = fileInf.OpenRead();

            try
            {
                StreamReader sr = new StreamReader(fs);

                fs.Seek(size, SeekOrigin.Begin);

                Stream strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);

                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                strm.Close();
                fs.Close();

                errorinfo = "完成";
                return true;
            }
            catch (Exception ex)
            {
                fs.Close();
                reqFTP.Abort();
                errorinfo = string.Format("因{0},无法完成上传", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="ftpfilepath"></param>
        /// <param name="LocalFilePath"></param>
        /// <param name="LocalFileName"></param>
        /// <param name="errorinfo"></param>
        /// <returns></returns>
        public bool Download(string ftpfilepath, string LocalFilePath, string LocalFileName, out string errorinfo)
        {
            FtpWebResponse response = null;
            FileStream fstream = null;
            try
            {
                // Removes the literal "我的电脑\" text from the local folder. The target is
                // LocalFilePath joined directly to the name part of LocalFileName, so
                // LocalFilePath must end with a separator. If that file already exists, the
                // download stops instead of overwriting it.
                LocalFilePath = LocalFilePath.Replace("我的电脑\\", "");
                string fullname = Path.GetFileName(LocalFileName);
                string newFileName = LocalFilePath + fullname;
                if (File.Exists(newFileName))
                {
                    errorinfo = string.Format("本地文件{0}已存在,无法下载", newFileName);
                    return false;
                }

                ftpfilepath = ftpfilepath.Replace(@"\", "/");
                string url = "ftp://" + ftpfilepath;
                Connect(url);

                //下载
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                response = (FtpWebResponse)(reqFTP.GetResponse());
                Stream stream = response.GetResponseStream();
                long filesize = response.ContentLength;
                int buffLength = 2048;
                int readCount;
                byte[] buff = new byte[buffLength];

                readCount = stream.Read(buff, 0, buffLength);

                // The local file is created only after the request has succeeded and the first
                // block has been read, so a request that fails earlier leaves no empty file.
                fstream = new FileStream(newFileName, FileMode.Create);
                while (readCount > 0)
                {
                    fstream.Write(buff, 0, readCount);
                    readCount = stream.Read(buff, 0, buffLength);
                }

                stream.Close();
                fstream.Close();
                response.Close();

                errorinfo = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                if (fstream != null)
                {
                    try { fstream.Close(); }
                    catch (IOException) { }
                }
                if (response != null) response.Close();
                errorinfo = string.Format("因{0},无法下载", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileName"></param>
        public void DeleteFileName(string fileName)
        {
            try
            {
                FileInfo fileInf = new FileInfo(fileName);
                // Only the name part of fileName is used, and that name is looked up in the server
                // root. Errors, such as a missing file, are ignored.
                string uri = "ftp://" + ftpServerIP + "/" + fileInf.Name;

                Connect(uri);

                reqFTP.KeepAlive = false;

                reqFTP.Method = "DELE";

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="dirName"></param>
        public void MakeDir(string dirName)
        {
            try
            {
                // dirName is relative to the server root, and any failure is swallowed.
                string uri = "ftp://" + ftpServerIP + "/" + dirName;

                Connect(uri);

                reqFTP.Method = "MKD";

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="dirName"></param>
        public void delDir(string dirName)
        {
            try
            {
                string uri = "ftp://" + ftpServerIP + "/" + dirName;

                Connect(uri);

                reqFTP.Method = "RMD";

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public long GetFileSize(string filename)
        {
            // Stays 0 when the request fails, so 0 means either an empty file or an error.
            // filename must begin with the host.
            long fileSize = 0;

            filename = filename.Replace(@"\", "/");
            try
            {

                string uri = "ftp://" + filename;

                Connect(uri);

                reqFTP.Method = "SIZE";

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                fileSize = response.ContentLength;

                response.Close();
            }
            catch (Exception)
            {
            }

            return fileSize;
        }

        //重命名
        public void Rename(string currentFilename, string newFilename)
        {
            try
            {
                FileInfo fileInf = new FileInfo(currentFilename);
                // Renames the file with this name in the server root. RenameTo receives
                // newFilename exactly as given.
                string uri = "ftp://" + ftpServerIP + "/" + fileInf.Name;

                Connect(uri);

                reqFTP.Method = "RENAME";

                reqFTP.RenameTo = newFilename;

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
