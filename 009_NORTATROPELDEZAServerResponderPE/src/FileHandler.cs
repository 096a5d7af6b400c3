/*
 * Serves the update folder over SOAP. One call gives the folder name, one maps each file's
 * relative path to its MD5, one gives the paths left out of updates, and DownloadFile and
 * UploadFile each move one file per call. Every path taken from configuration or a caller goes
 * through PathUnder, so reads and writes stay inside the web application's folder. MD5Of gives the
 * lowercase hex form used both in the map and in the upload check.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// The updater's SOAP service (FileHandler.asmx): serves the client files of the update folder
    /// (appSettings UpdateFolder, under the web application) with their MD5 codes.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class FileHandler : WebService
    {
        /// <summary>
        /// 更新文件夹名称
        /// </summary>
        [WebMethod]
        public string GetFolderConfigName()
        {
            // Returns null when the setting is missing, and GetFilesCacheJSon then throws inside
            // PathUnder.
            return ConfigurationManager.AppSettings["UpdateFolder"];
        }

        /// <summary>
        /// 更新文件夹内所有文件的哈希值：{"相对路径(\分隔)":"MD5小写十六进制", …}
        /// </summary>
        [WebMethod]
        public string GetFilesCacheJSon()
        {
            string folder = PathUnder(HttpRuntime.AppDomainAppPath, GetFolderConfigName());
            Dictionary<string, string> files = new Dictionary<string, string>();
            // A missing folder yields an empty map, serialized as {}.
            if (Directory.Exists(folder))
            {
                // Keys drop the folder prefix and its leading separator and always use \, so
                // folder ...\Update and file ...\Update\lib\a.dll give the key lib\a.dll.
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    files.Add(file.Substring(folder.Length).Trim(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '\\'), MD5Of(File.ReadAllBytes(file)));
            }
            return new JavaScriptSerializer().Serialize(files);
        }

        /// <summary>
        /// 不更新的文件（appSettings LgnoreFiles，逗号分隔的相对路径）
        /// </summary>
        [WebMethod]
        public List<string> GetLgnoreFilesPathList()
        {
            // A missing setting gives an empty list, and empty entries are dropped but entries are
            // not trimmed. So "a.dll,,b.dll" gives two paths, and "a.dll, b.dll" keeps the space
            // before b.dll.
            return (ConfigurationManager.AppSettings["LgnoreFiles"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Both parts go through PathUnder, so a path leading out of the application folder throws
        /// ArgumentException, and a missing file throws FileNotFoundException instead of returning
        /// null.
        /// </summary>
        [WebMethod]
        public byte[] DownloadFile(string folderName, string fileName)
        {
            return File.ReadAllBytes(PathUnder(PathUnder(HttpRuntime.AppDomainAppPath, folderName), fileName));
        }

        /// <summary>
        /// 上传文件 fs 到 folderName\uploadFolder\fileKey；fileValue 是它的MD5，不符时不保存
        /// </summary>
        [WebMethod]
        public bool UploadFile(byte[] fs, string folderName, string uploadFolder, string fileKey, string fileValue)
        {
            // The expected code must be the lowercase hex that MD5Of produces; an uppercase code
            // for the same bytes is rejected and nothing is written.
            if (MD5Of(fs) != fileValue)
                return false;
            // A null uploadFolder puts the file straight under folderName; missing directories are
            // created and an existing file is overwritten.
            string file = PathUnder(PathUnder(PathUnder(HttpRuntime.AppDomainAppPath, folderName), uploadFolder ?? ""), fileKey);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, fs);
            return true;
        }

        /// <summary>
        /// The full path of a relative path (separated by \ or /) inside folder; a path that leads out of it throws.
        /// </summary>
        public static string PathUnder(string folder, string relative)
        {
            // Trimming the end separator lets root compare equally whether or not the folder was
            // given with a trailing one.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
            // A rooted relative makes Combine return it unchanged, and GetFullPath resolves ..
            // segments, so the check below catches both.
            string path = Path.GetFullPath(Path.Combine(root, relative.Replace('\\', Path.DirectorySeparatorChar)));
            // Appending the separator stops a sibling such as C:\appX from passing as inside
            // C:\app; the root itself is accepted.
            if (path != root && !path.StartsWith(root + Path.DirectorySeparatorChar))
                throw new ArgumentException("路径无效：" + relative);
            return path;
        }

        private static string MD5Of(byte[] data)
        {
            // Two lowercase hex digits per byte, 32 characters in all.
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(data).Select(b => b.ToString("x2")));
        }
    }
}
