/*
 * Brings the files under the local download folder in line with a server-side set by comparing MD5
 * hashes, then hands control to Login.exe. On load the form builds the list of changed and missing
 * files on a pool thread. If that list is empty it finishes at once; otherwise a BackgroundWorker
 * runs ProgressBarLoad, which moves through backup (step 1), download (step 2) and, when a
 * download fails, restore (step 3) by calling itself. Per-file work runs on its own threads and
 * shares progress through currentUploadCount, toalCount and runningThreadCount, which
 * upateProgressbarSpeed polls to refresh the label and bar. The finishing paths end in Success,
 * which resets a flag in XmlConfig\system.config, starts Login.exe with the original arguments and
 * ends the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NORTATRO.PELDEZA.Update.ServiceReference1;
using System.Threading;
using System.Xml;
using System.Web.Script.Serialization;
using System.Configuration;
using System.Diagnostics;

namespace NORTATRO.PELDEZA.Update
{
    /// <summary>
    /// 版本更新窗口
    /// </summary>
    public partial class FrmUpdate : Form
    {
        /// <summary>
        /// 当前进度条的值
        /// </summary>
        private double currentUploadCount = 0;

        /// <summary>
        /// 线程执行数量
        /// </summary>
        private int runningThreadCount = 0;

        /// <summary>
        /// 是否处理完成
        /// </summary>
        private bool isProcessingCompletion = false;

        /// <summary>
        /// 取得子窗体参数
        /// </summary>
        private string[] Parameters;

        /// <summary>
        /// 当前处理步骤
        /// </summary>
        private int currentSteps = 1;

        /// <summary>
        /// 更新配置文件时
        /// </summary>
        private Configuration config = null;

        /// <summary>
        /// 服务器下载文件件名
        /// </summary>
        private string serverDownFolder = string.Empty;

        /// <summary>
        /// 客户端文件路径
        /// </summary>
        private string clientFilePath = string.Empty;

        /// <summary>
        /// 下载文件路径
        /// </summary>
        private string downFilePath = string.Empty;

        /// <summary>
        /// 备份文件路径
        /// </summary>
        private string backupFilePath = string.Empty;

        /// <summary>
        /// 服务器同步调用对象
        /// </summary>
        private FileHandlerSoapClient client = new FileHandlerSoapClient();

        /// <summary>
        /// 服务器哈希值编码词典映射表
        /// </summary>
        private Dictionary<string, string> serverFileDt = new Dictionary<string, string>();

        /// <summary>
        /// 客户端哈希值编码词典映射表
        /// </summary>
        private Dictionary<string, string> clientFileDt = new Dictionary<string, string>();

        /// <summary>
        /// 需要更新的文件名列表
        /// </summary>
        private List<string> updateFilePathList = new List<string>();

        /// <summary>
        /// 备份的文件路径列表
        /// </summary>
        private List<string> backupFilesPathList = new List<string>();

        /// <summary>
        /// 排除文件的路径列表
        /// </summary>
        private List<string> lgnoreFilesPathList = new List<string>();

        /// <summary>
        /// 要处理的总文件数
        /// </summary>
        private int toalCount = 0;

        /// <summary>
        /// 进度条的值
        /// </summary>
        private int progressbarSpeed = 0;

        /// <summary>
        /// 进度条需要显示的文字
        /// </summary>
        private string messge = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="args">由主程序端得到的参数</param>
        public FrmUpdate(string[] args)
        {
            // Opens the updater's own exe configuration, which supplies the DownFolder and
            // BackupFolder appSettings read below.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // This is a synchronous service call made before the form exists. The folder name it
            // returns is sent with every DownloadFile request.
            serverDownFolder = client.GetFolderConfigName();
            clientFilePath = Application.StartupPath;

            // A missing key makes the indexer return null, so .Value throws
            // NullReferenceException. An empty value makes the application folder itself the
            // download root; with startup folder D and value 'Client', files are hashed and
            // written under D\Client.
            string downfloder = config.AppSettings.Settings["DownFolder"].Value;
            if (string.IsNullOrEmpty(downfloder))
                downFilePath = clientFilePath;
            else
                downFilePath = clientFilePath + "\\" + downfloder;
            // Backups go under the application folder, not under the download root. DocumentBackup
            // adds a timestamp-named subfolder here.
            backupFilePath = clientFilePath + "\\" + config.AppSettings.Settings["BackupFolder"].Value;
            // Parameters is forwarded to Login.exe by Success.
            if (args != null)
            {
                Parameters = args;
            }

            InitializeComponent();
        }

        /// <summary>
        /// 改变控件文本的委托
        /// </summary>
        private delegate void SetLabCallback(Label lb, string text);

        /// <summary>
        /// 改变控件文本
        /// </summary>
        /// <param name="lb">控件</param>
        /// <param name="text">值</param>
        private void UpdateLabText(Label lb, string text)
        {
            // Called from the worker thread by upateProgressbarSpeed. When the label belongs to
            // another thread, the method re-enters itself through Invoke on the form's thread,
            // which blocks the caller until the text is set.
            try
            {
                if (lb.InvokeRequired)
                {
                    SetLabCallback LabCallback = new SetLabCallback(UpdateLabText);
                    this.Invoke(LabCallback, new object[] { lb, text });
                }
                else
                {
                    lb.Text = text.Trim();

                }
            }
            catch (Exception ex)
            {

                // Errors are shown in a message box and are not passed back to the progress loop.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 更新进度条的值
        /// </summary>
        private void upateProgressbarSpeed()
        {
            // Runs at least once, then keeps refreshing every 10 ms until runningThreadCount falls
            // to zero. Each call therefore blocks the current step until the workers it started
            // have finished. Callers set toalCount above zero before calling.
            do
            {
                Thread.Sleep(10);
                // For example, 3 of 4 done gives (3/4)*100 = 75. Convert.ToInt32 rounds halves to
                // even, so 1 of 8 (12.5) shows 12.
                progressbarSpeed = Convert.ToInt32((currentUploadCount / toalCount) * 100);
                string promptText = messge + "(" + currentUploadCount + "/" + toalCount + ")";
                UpdateLabText(lblPrompt, promptText);
                // ReportProgress hands the value to the thread that started the worker, where
                // ProgressChanged sets the bar.
                backgroundWorker1.ReportProgress(progressbarSpeed);
            } while (runningThreadCount > 0);
        }

        /// <summary>
        /// 进度条值的计算
        /// </summary>
        private void ProgressBarLoad()
        {
            // Each step starts from a zero total and percentage and fills in toalCount before it
            // reports.
            toalCount = 0;
            progressbarSpeed = 0;
            // currentSteps begins at 1, so a run starts at backup. The isUpdate call in
            // frmRead_Load has already filled the hash maps and updateFilePathList that case 0
            // builds.
            switch (currentSteps)
            {
                case 0:
                    // Three units of work: server hashes, client hashes and the comparison.
                    toalCount = 3;
                    messge = "文件准备中...";
                    DocumentPreparation();
                    break;
                case 1:
                    messge = "文件备份中...";
                    DocumentBackup();
                    break;
                case 2:
                    messge = "文件更新中...";
                    // Counts every entry, new ('No-') and changed alike, because DownFiles
                    // downloads each one.
                    toalCount = updateFilePathList.Where(a => true).Count();
                    // DownFiles returns true only when every download counted itself. Otherwise
                    // the bar is forced to 100, so the code below moves on to step 3, restore.
                    if (DownFiles())
                    {
                        isProcessingCompletion = true;
                    }
                    else
                    {
                        progressbarSpeed = 100;
                    }
                    break;
                case 3:
                    messge = "更新失败！还原中...";
                    // Without a backup folder there is nothing to restore, so one unit is counted
                    // and the bar shows 1/1.
                    if (!Directory.Exists(backupFilePath))
                    {
                        currentUploadCount = currentUploadCount + 1;
                        toalCount = 1;
                        upateProgressbarSpeed();
                    }
                    else
                    {
                        //计算出要还原的总数
                        toalCount = GetFilesReductionProgressbarSpeed();
                        // Must follow GetFilesReductionProgressbarSpeed, which narrows
                        // backupFilePath to the newest backup subfolder and fills
                        // backupFilesPathList.
                        FilesReduction();

                    }
                    // The restore step ends the run in every case, so Success follows it as well.
                    isProcessingCompletion = true;
                    break;
                default:
                    break;
            }
            // Advancing needs progressbarSpeed to be exactly 100 at the last refresh, that is,
            // currentUploadCount equal to toalCount. Otherwise DoWork returns here without calling
            // Success.
            if (!isProcessingCompletion)
            {
                if (progressbarSpeed == 100)
                {
                    // The counter is reset so the next step's ratio starts from 0 of its own
                    // total. The recursive call runs on the same worker thread.
                    currentUploadCount = 0;
                    currentSteps++;
                    ProgressBarLoad();
                }
            }
            else
            {
                if (currentSteps == 2)
                {
                    Success();
                }
                else if (currentSteps == 3)
                {
                    Success();
                }
            }
        }

        /// <summary>
        /// 准备需要更新文件名的集合
        /// </summary>
        private void DocumentPreparation()
        {
            // Action.BeginInvoke runs the fetch on the thread pool. The running count is raised so
            // upateProgressbarSpeed waits for it.
            IAsyncResult serverHashes = new Action(() => GetServerFilesHashCode()).BeginInvoke(null, null);
            runningThreadCount = runningThreadCount + 1;
            upateProgressbarSpeed();

            IAsyncResult clientHashes = new Action(() => GetClientFilesHashCode()).BeginInvoke(null, null);
            runningThreadCount = runningThreadCount + 1;
            upateProgressbarSpeed();

            // The comparison reads both maps, so it starts only after both fetches report
            // completion.
            while (!serverHashes.IsCompleted || !clientHashes.IsCompleted)
            {
                Thread.Sleep(100);
            }

            new Action(() => GetUpdateFilesNameList(serverFileDt, clientFileDt)).BeginInvoke(null, null);
            runningThreadCount = runningThreadCount + 1;
            upateProgressbarSpeed();
        }

        /// <summary>
        /// 根据服务器CACHE文件检查客户端CACHE文件进行检查
        /// </summary>
        private bool isUpdate()
        {
            // Runs the three case 0 tasks in order on the calling thread. Client hashes come
            // before the comparison because GetLgnoreFilesPathList reads clientFileDt. Each task
            // still adds 1 to currentUploadCount and subtracts 1 from runningThreadCount in its
            // finally block, leaving 3 and -3 behind; frmRead_Load resets both before the worker
            // starts.
            GetServerFilesHashCode();
            GetClientFilesHashCode();
            GetUpdateFilesNameList(serverFileDt, clientFileDt);
            if (updateFilePathList.Where(a => true).Count() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 得到服务器端哈唏值编码
        /// </summary>
        private void GetServerFilesHashCode()
        {
            try
            {
                JavaScriptSerializer json = new JavaScriptSerializer();
                // Replaces serverFileDt with the service's JSON object. Its keys are matched
                // against clientFileDt's relative paths and its values against that map's hash
                // strings. A failed call leaves the map empty on first use, which yields no
                // updates.
                serverFileDt = json.Deserialize<Dictionary<string, string>>(client.GetFilesCacheJSon());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Counted in finally, so even a failed fetch completes its unit and releases the
                // waiting loop.
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 得到客户端哈唏值编码
        /// </summary>
        private void GetClientFilesHashCode()
        {
            try
            {
                // An empty folder name marks the top level, so files there are keyed by bare name.
                GetClientFilesCach(downFilePath, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 得到客户端排除文件的列表
        /// </summary>
        private List<string> GetLgnoreFilesPathList()
        {
            // The local lgnoreList.txt is merged only when the client already has a file whose
            // path contains Login.exe and that list exists. Otherwise the server list is used as
            // is.
            List<string> result = client.GetLgnoreFilesPathList();
            List<string> lgnorFiles = new List<string>();
            if (clientFileDt.Where(a => a.Key.Contains("Login.exe")).Count() > 0)
            {
                if (File.Exists(clientFilePath + "\\XmlConfig\\lgnoreList.txt"))
                {
                    List<string> ignoreList = GetClientLgnoreFilesPathList();
                    // Server entries are added only if absent, so local entries come first and a
                    // server entry already listed locally is not added again.
                    foreach (var item in result)
                    {
                        if (!ignoreList.Contains(item))
                        {
                            ignoreList.Add(item);
                        }
                    }
                    lgnorFiles.AddRange(ignoreList);
                }
                else
                {
                    lgnorFiles.AddRange(result);
                }
            }
            else
            {
                lgnorFiles.AddRange(result);
            }
            return lgnorFiles;
        }
        /// <summary>
        /// 得到客户端排除文件的列表
        /// </summary>
        private List<string> GetClientLgnoreFilesPathList()
        {
            List<string> lgnorFilesPathList = new List<string>();
            string lgnoreText = "";
            try
            {
                string line;
                // Lines are joined with no separator and then split on commas, so line breaks
                // carry no meaning: 'a.dll\r\n,b.dll' reads as a.dll and b.dll. Encoding.Default
                // is the system's ANSI code page on .NET Framework.
                using (StreamReader sr = new StreamReader(clientFilePath + "\\XmlConfig\\lgnoreList.txt", Encoding.Default))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        lgnoreText = lgnoreText + line;
                    }
                }
                // An empty file yields a single empty-string entry.
                lgnorFilesPathList = lgnoreText.Split(',').ToList();
            }
            catch (Exception ex)
            {

                // Read errors are rethrown with an empty message and the cause in InnerException.
                // GetUpdateFilesNameList catches this and shows the empty message, and no files
                // are listed for update.
                throw new Exception("", ex);
            }
            return lgnorFilesPathList;
        }

        /// <summary>
        /// 合并排除文件
        /// </summary>
        /// <param name="lgnoreFilesPaths">需要合并的排除文件列表</param>
        private void MergeLgnoreList(List<string> lgnoreFilesPaths)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create creates or truncates the file, so the given list replaces the
                // old contents. The output uses the layout GetClientLgnoreFilesPathList reads
                // back: a.dll and b.dll become 'a.dll\r\n,b.dll\r\n'. An empty list leaves an
                // empty file.
                fs = new FileStream(clientFilePath + "\\XmlConfig\\lgnoreList.txt", FileMode.Create);
                sw = new StreamWriter(fs);
                for (int i = 0; i < lgnoreFilesPaths.Where(a => true).Count(); i++)
                {
                    if (i == 0)
                        sw.Write(lgnoreFilesPaths[i] + "\r\n");
                    else
                        sw.Write("," + lgnoreFilesPaths[i] + "\r\n");
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {

                throw new Exception("", ex);
            }
            finally
            {
                // Lowers runningThreadCount even on failure, balancing a caller that raised it
                // before running this method.
                runningThreadCount = runningThreadCount - 1;
                if (null != sw)
                {
                    sw.Close();
                }
                if (null != fs)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 得到客户端文件和哈唏值
        /// </summary>
        private void GetClientFilesCach(string folderPath, string folderName)
        {
            // A missing download root leaves clientFileDt empty, which makes every non-ignored
            // server file a 'No-' entry.
            if (!Directory.Exists(folderPath)) return;
            string filePath = string.Empty;

            foreach (var name in new DirectoryInfo(folderPath).GetFiles().Select(a => a.Name).ToArray())
            {
                // Keys are relative to the download root and use backslashes: b.dll in lib\x
                // becomes 'lib\x\b.dll'. Dictionary.Add throws on a key already present, so the
                // map must be empty before a walk.
                filePath = folderName == "" ? name : folderName + "\\" + name;
                clientFileDt.Add(filePath, HashHelper.ComputeMD5(folderPath + "\\" + name));
            }

            var directory = new DirectoryInfo(folderPath);
            foreach (var subdir in directory.GetDirectories())
            {
                GetClientFilesCach(folderPath + "\\" + subdir.Name, folderName == "" ? subdir.Name : folderName + "\\" + subdir.Name);
            }
        }

        /// <summary>
        /// 得到要需要更新的文件列表
        /// </summary>
        /// <param name="servrHashCodeDt">服务器哈唏值编码字典</param>
        /// <param name="clientHashCodeDt">客户端哈唏值编码字典</param>
        private void GetUpdateFilesNameList(Dictionary<string, string> servrHashCodeDt, Dictionary<string, string> clientHashCodeDt)
        {
            try
            {
                // Rebuilt on each call from the server and local lists, with system.config added
                // every time.
                lgnoreFilesPathList = GetLgnoreFilesPathList();
                lgnoreFilesPathList.Add("XmlConfig\\system.config");

                // Only server keys are walked, so files that exist only on the client are neither
                // removed nor reported. Skipped keys: ignored paths, lgnoreList.txt, witLocal.xml
                // and any path containing 'Update' (ordinal, case-sensitive).
                foreach (var item in servrHashCodeDt)
                {
                    if (lgnoreFilesPathList.Contains(item.Key))
                    {
                        continue;
                    }
                    if (item.Key == "XmlConfig\\lgnoreList.txt")
                    {
                        continue;
                    }
                    if (item.Key == "witLocal.xml")
                    {
                        continue;
                    }
                    if (item.Key.Contains("Update")) continue;
                    // For example, server 'lib\a.dll' with hash h1 against client h2 adds
                    // 'lib\a.dll'. A server 'b.dll' with no client entry adds 'No-b.dll', the
                    // marker later steps use to skip the backup and strip before building paths.
                    if (clientHashCodeDt.ContainsKey(item.Key))
                    {
                        if (servrHashCodeDt[item.Key] != clientHashCodeDt[item.Key])
                        {
                            updateFilePathList.Add(item.Key);
                        }
                    }
                    else
                    {
                        updateFilePathList.Add("No-" + item.Key);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 备份文件名列表中的文件
        /// </summary>
        /// <returns>计算出要还原时的总数</returns>
        private int DocumentBackup()
        {
            // Only changed files exist locally, so 'No-' entries are left out of the backup. The
            // method returns the number of files to back up, or 1 when there are none.
            var saveFiles = updateFilePathList.Where(a => !a.Contains("No-")).ToList();
            // With nothing to back up, one unit is counted so the bar reaches 100 and the step
            // advances.
            if (saveFiles.Count == 0)
            {
                currentUploadCount = currentUploadCount + 1;
                toalCount = 1;
                upateProgressbarSpeed();
                return 1;
            }
            // The subfolder gets a 14-digit yyyyMMddHHmmss name, which
            // GetFilesReductionProgressbarSpeed parses as a number to find the newest backup.
            string backupPath = backupFilePath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
            Directory.CreateDirectory(backupPath);
            toalCount = saveFiles.Count;
            foreach (var fileName in saveFiles)
            {
                // Each file gets its own background thread. The wait in upateProgressbarSpeed
                // below lasts until runningThreadCount is back to zero, so the next copy starts
                // only after that wait ends.
                new Thread(() => BackupFiles(backupPath, fileName)) { IsBackground = true }.Start();
                runningThreadCount = runningThreadCount + 1;
                Thread.Sleep(100);
                upateProgressbarSpeed();
            }
            return saveFiles.Count;
        }

        /// <summary>
        /// 备份文件
        /// </summary>
        private void BackupFiles(string backupFolderPath, string relativeFilePath)
        {
            try
            {
                string copyFilePath = backupFolderPath + "\\" + relativeFilePath;
                // Recreates the file's subfolder inside the backup: T\lib\a.dll creates T\lib. The
                // copy overwrites any file already there.
                Directory.CreateDirectory(copyFilePath.Substring(0, copyFilePath.LastIndexOf("\\")));
                File.Copy(downFilePath + "\\" + relativeFilePath, backupFolderPath + "\\" + relativeFilePath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Counted in finally, so a failed copy still lets the backup step reach 100.
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        private bool DownFiles()
        {
            // Downloads start one after another, with the same wait as in DocumentBackup. DownFile
            // counts only successful writes, so one failure out of three leaves 2 against 3 and
            // the method returns false.
            try
            {
                //下载新的文件
                foreach (string filePath in updateFilePathList)
                {
                    new Thread(() => DownFile(filePath)) { IsBackground = true }.Start();
                    runningThreadCount = runningThreadCount + 1;
                    Thread.Sleep(100);
                    upateProgressbarSpeed();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }

            if (currentUploadCount == updateFilePathList.Count)
            {

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public void DownFile(string filePath)
        {
            // The 'No-' marker is removed before the local and server paths are built. parentPath
            // is the target's folder (root\lib\a.dll gives root\lib), created when missing so
            // files in new folders can be written.
            string parentPath = this.downFilePath + "\\" + filePath.Replace("No-", "");
            parentPath = parentPath.Substring(0, parentPath.LastIndexOf("\\"));
            MemoryStream ms = null;
            FileStream fs = null;
            try
            {
                if (!Directory.Exists(parentPath))
                {
                    Directory.CreateDirectory(parentPath);
                }
                // The whole file arrives as one byte array, requested with the folder name fetched
                // in the constructor.
                byte[] myDataBuffer = client.DownloadFile(serverDownFolder, filePath.Replace("No-", ""));
                ms = new MemoryStream(myDataBuffer);
                // FileMode.Create overwrites an existing file. The count rises only after WriteTo,
                // so a failure before that leaves the file uncounted and makes DownFiles return
                // false.
                fs = new FileStream(downFilePath + "\\" + filePath.Replace("No-", ""), FileMode.Create);
                ms.WriteTo(fs);
                currentUploadCount = currentUploadCount + 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // The running count drops whether or not the download worked, so the waiting loop
                // does not stall on a failed file.
                runningThreadCount = runningThreadCount - 1;
                if (null != ms)
                {
                    ms.Close();
                }
                if (null != fs)
                {
                    fs.Close();

                }
            }
        }

        /// <summary>
        /// 取得要还原时的总数
        /// </summary>
        /// <returns></returns>
        private int GetFilesReductionProgressbarSpeed()
        {
            // Picks the newest backup by numeric folder name: of subfolders 100 and 250, 250 wins.
            // A non-numeric name makes Convert.ToInt64 throw FormatException, and with no
            // subfolders latestBackup stays 0.
            DirectoryInfo backupDirectory = new DirectoryInfo(backupFilePath);
            long latestBackup = 0;
            foreach (var item in backupDirectory.GetDirectories())
            {
                if (Convert.ToInt64(item.Name) > latestBackup)
                {
                    latestBackup = Convert.ToInt64(item.Name);
                }
            }
            // backupFilePath is overwritten with the chosen subfolder, and FilesReduction builds
            // its source paths from this narrowed value.
            backupFilePath = backupFilePath + "\\" + latestBackup.ToString();
            GetBackupFilesPathList(backupFilePath, "");
            // The total is one delete per update entry plus one copy per backed-up file: 3 entries
            // and 2 backups give 5.
            return updateFilePathList.Count + backupFilesPathList.Where(a => true).Count();
        }

        /// <summary>
        /// 得到备份的路径信息列表
        /// </summary>
        /// <param name="folderPath">备份文件路径</param>
        /// <param name="path">相对某一个文件正式的路径</param>
        private void GetBackupFilesPathList(string folderPath, string path)
        {
            // The prefix grows by one folder name and a backslash per level: top files get bare
            // names and files in sub get 'sub\name', matching the relative paths DocumentBackup
            // copied.
            DirectoryInfo filesdirectory = new DirectoryInfo(folderPath);
            foreach (var item in filesdirectory.GetFiles())
            {
                backupFilesPathList.Add(path + item.Name);
            }

            var directory = new DirectoryInfo(folderPath);
            foreach (var subdir in directory.GetDirectories())
            {
                GetBackupFilesPathList(folderPath + "\\" + subdir.Name, path + subdir.Name + "\\");
            }
        }

        /// <summary>
        /// 备份还原
        /// </summary>
        private void FilesReduction()
        {
            // All updated or added files are deleted first, then all backed-up originals are
            // copied back. Because each wait finishes before the next start, changed files end as
            // their backup copies and new files end removed.
            foreach (var updatefilePath in updateFilePathList)
            {
                Thread thread = new Thread(() => FileDelete(downFilePath + "\\" + updatefilePath.Replace("No-", "")));
                thread.IsBackground = true;
                thread.Start();
                runningThreadCount = runningThreadCount + 1;
                Thread.Sleep(100);
                upateProgressbarSpeed();
            }

            foreach (var backupFilesPath in backupFilesPathList)
            {
                Thread thread = new Thread(() => FileReduction(backupFilePath + "\\" + backupFilesPath, downFilePath + "\\" + backupFilesPath));
                thread.IsBackground = true;
                thread.Start();
                runningThreadCount = runningThreadCount + 1;
                Thread.Sleep(100);
                upateProgressbarSpeed();
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="deleteFilePath">删除文件的路径</param>
        private void FileDelete(string deleteFilePath)
        {
            try
            {
                // File.Delete does not throw when the file is absent and its folder exists, as
                // with a download that never happened.
                File.Delete(deleteFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 文件还原
        /// </summary>
        private void FileReduction(string backupPath, string reductionPath)
        {
            try
            {
                // File.Copy needs the target folder to exist. The delete step removes files only,
                // not folders.
                File.Copy(backupPath, reductionPath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                currentUploadCount = currentUploadCount + 1;
                runningThreadCount = runningThreadCount - 1;
            }
        }

        /// <summary>
        /// 修改配置文件中的值
        /// </summary>
        /// <param name="filePath">配置文件的路径</param>
        /// <param name="name">键</param>
        /// <param name="Xvalue">值</param>
        private void UpdateConfig(string filePath, string name, string Xvalue)
        {
            // With XmlResolver set to null, loading does not fetch external resources such as a
            // DTD.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filePath);
            //name为想要更改的appsettings的key的值
            XmlNode node = doc.SelectSingleNode("//add[@key='" + name + "']");
            XmlElement element = (XmlElement)node;
            element.SetAttribute("value", Xvalue);
            doc.Save(filePath);
        }

        /// <summary>
        /// 更新成功
        /// </summary>
        private void Success()
        {
            // The flag is written before Login.exe starts, so the launched program already sees
            // updateFalg as 0.
            UpdateConfig(clientFilePath + "\\XmlConfig\\system.config", "updateFalg", "0");
            if (File.Exists(clientFilePath + "\\Login.exe"))
            {
                // The original command-line arguments are passed on, joined with spaces.
                Process.Start(Path.Combine(clientFilePath, "Login.exe"), string.Join(" ", Parameters));
            }
            // Environment.Exit ends the whole process at once from either thread, so no code after
            // a Success call runs.
            Environment.Exit(0);

        }

        private void frmRead_Load(object sender, EventArgs e)
        {
            // The service is called on a pool thread: Mono's WCF client, called synchronously on the UI thread,
            // can wait forever for a reply that it posts to that thread.
            if (System.Threading.Tasks.Task.Run(() => isUpdate()).Result)
            {
                if (!backgroundWorker1.IsBusy)
                {
                    // Resetting is needed because isUpdate left currentUploadCount at 3 and
                    // runningThreadCount at -3.
                    currentUploadCount = 0;
                    runningThreadCount = 0;
                    // RunWorkerAsync throws InvalidOperationException while the worker is busy,
                    // which the IsBusy check avoids.
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            else
            {
                // With nothing to update, Success runs on the UI thread during Load and exits
                // before the form is shown.
                Success();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The whole update runs synchronously here on a pool thread, with ProgressBarLoad
            // calling itself from step to step.
            ProgressBarLoad();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. The value must lie in the bar's default 0 to 100 range, or
            // the setter throws ArgumentOutOfRangeException.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Paths that reach Success exit before this event runs. Exceptions thrown in DoWork arrive
        /// here in e.Error, which this handler does not read.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
    }
}
