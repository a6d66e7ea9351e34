/*
 * Checks a server for module updates, then downloads, unzips and records the changed files for a
 * Windows Forms client. NeedUpdate downloads the server's option log and compares it with the
 * local copy. GetServerUpdateOption downloads the server option XML and puts each server module
 * with no local row of the same id and version into dsDifferentOption, which it binds to the grid.
 * It must run before the download button, because DownLoad reads the three data sets it fills.
 * DownLoad fetches each changed file through DownLoadFile and rewrites the local XML as it goes;
 * after full success it copies the server log over the local log and restarts the main executable.
 * DownLoadFile's read loop polls m_Status, which Abort can change.
 */
namespace PrivoVik.LiveUpdate.Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Diagnostics;
    using PrivoVik.LiveUpdate.Common;
    using PrivoVik.LiveUpdate.Common.SharpZipLib;
    /// <summary>
    /// 用途 : 用于进行具体的程序更新
    /// 日期 : 2007-11-14
    /// </summary>
    /// 

    public enum EDownloadStatus
    {
        /// <summary>
        /// DownLoadFile sets this value when a transfer starts, and its read loop runs only while
        /// the status stays Downloading.
        /// </summary>
        Downloading,
        Downloaded,
        Error,
        Aborted
    }
    /// <summary>
    /// Borderless form that lists the pending modules in a grid and offers download, exit and
    /// update-content buttons.
    /// </summary>
    public class FrmLiveUpdate : Form
    {
        /// <summary>
        /// Base of every download URL; relative paths, file names and ".zip" are appended directly,
        /// so it must end with a slash.
        /// </summary>
        public static string UrlHeader = "http://localhost/WebService/DownLoad/";
        /// <summary>
        /// Used with UrlString only to build the restart arguments, as "/s:{" + SessionString + "}
        /// " + UrlString.
        /// </summary>
        public static string SessionString;
        public static string UrlString;
        public static string autoLiveUpdate;
        /// <summary>
        /// Compared with Process.ProcessName, which carries no ".exe" extension, so it must hold
        /// the bare name.
        /// </summary>
        public static string MainProcessName;
        /// <summary>
        /// Root for every local file; names are appended directly, so it must end with a backslash,
        /// and DownLoadFile refuses targets that resolve outside it.
        /// </summary>
        public static string LocalAppPath = "D:\\PrivoVik\\PrivoVik.Lib\\PrivoVik.LiveUpdate.Client\\bin\\Debug\\";
        #region 局部变量

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private Button btnDownLoad;
        private Button btnExit;
        /// <summary>
        /// Starts as Downloaded, so Abort does nothing until DownLoadFile begins a transfer.
        /// </summary>
        private EDownloadStatus m_Status = EDownloadStatus.Downloaded;//文件下载状态
        private int m_MaxErrorRetries = 99;//文件下载时最大的错误重试次数
        private CDsUpdateOption m_dsLocalUpdateOption;
        private CDsUpdateOption m_dsServerUpdateOption;
        private CDsUpdateOption m_dsDifferentOption;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private ProgressBar pgbFile;
        private Label label1;
        private ProgressBar pgbTotal;
        private Label label2;
        private Panel pnlProcess;
        private Button btnUpdateContent;
        /// <summary>
        /// Each Read asks for at most 1024 * 100 = 102400 bytes.
        /// </summary>
        private int PackageSize = 1024 * 100;
        /// <summary>
        /// Holds the last server log that was fully applied; copying localServerLogFile over it
        /// marks the update as done, so the next NeedUpdate reports no change.
        /// </summary>
        private string localLogFile = LocalAppPath + "UpdateOptionsLog.txt";
        private string localServerLogFile = LocalAppPath + "UpdateOptionsLogServer.txt";
        protected int m_ErrorRetryTimes = 0;
        private FrmMessage m_frmMessage;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLiveUpdate()
        {
            // InitEvent must run after InitializeComponent, because it subscribes to the buttons
            // created there.
            InitializeComponent();
            InitEvent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 本地更新配置文件
        /// </summary>
        private CDsUpdateOption dsLocalUpdateOption
        {
            get
            {
                // Created on first use; ReadXml, Merge and WriteXml all work on this one instance
                // for the life of the form.
                if (m_dsLocalUpdateOption == null)
                    m_dsLocalUpdateOption = new CDsUpdateOption();
                return m_dsLocalUpdateOption;
            }
        }

        /// <summary>
        /// 服务器更新配置文件
        /// </summary>
        private CDsUpdateOption dsServerUpdateOption
        {
            get
            {
                if (m_dsServerUpdateOption == null)
                    m_dsServerUpdateOption = new CDsUpdateOption();
                return m_dsServerUpdateOption;
            }
        }

        /// <summary>
        /// 本地更新配置文件 和 服务器更新配置文件之间的差集
        /// </summary>
        private CDsUpdateOption dsDifferentOption
        {
            get
            {
                if (m_dsDifferentOption == null)
                    m_dsDifferentOption = new CDsUpdateOption();
                return m_dsDifferentOption;
            }
        }
        /// <summary>
        /// 返回文件下载状态
        /// </summary>
        public EDownloadStatus Status
        {
            get
            {
                return m_Status;
            }
        }

        /// <summary>
        /// 文件下载时最大的错误重试次数
        /// </summary>
        public int MaxErrorRetries
        {
            get
            {
                return m_MaxErrorRetries;
            }
            set
            {
                m_MaxErrorRetries = value;
            }
        }

        /// <summary>
        /// The message form is created only when DownLoad first has errors to show.
        /// </summary>
        private FrmMessage frmMessage
        {
            get
            {
                if (m_frmMessage == null)
                {
                    m_frmMessage = new FrmMessage();
                }
                return m_frmMessage;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 判断是否需要更新
        /// </summary>
        /// <returns></returns>
        public bool NeedUpdate()
        {
            // Any exception, such as an unreachable server or an unwritable file, makes this
            // return false, so a failed check means "no update".
            try
            {
                HttpWebRequest updateRequest = (HttpWebRequest)HttpWebRequest.Create(UrlHeader + PrivoVik.LiveUpdate.Common.CUtil.optionLogFileName);
                HttpWebResponse webResponse = updateRequest.GetResponse() as HttpWebResponse;
                if (webResponse == null)
                    throw new ProtocolViolationException();
                byte[] web;
                try
                {
                    if (webResponse.StatusCode != HttpStatusCode.OK)
                        throw new WebException(webResponse.StatusDescription);
                    // The buffer is sized from ContentLength; the loop fills it until it is full
                    // or the stream ends early.
                    web = new byte[webResponse.ContentLength];
                    Stream wf = webResponse.GetResponseStream();
                    int offset = 0;
                    while (offset < web.Length)
                    {
                        int read = wf.Read(web, offset, web.Length - offset);
                        if (read <= 0)
                            break;
                        offset += read;
                    }
                }
                finally
                {
                    webResponse.Close();
                }
                // The server log is saved to disk before the comparison, because later steps copy
                // this file over the local log once the update is applied.
                if (File.Exists(localServerLogFile))
                    File.Delete(localServerLogFile);

                FileStream fs = new FileStream(localServerLogFile, FileMode.Create, FileAccess.Write);
                fs.Write(web, 0, web.Length);
                fs.Close();
                // With no local log at all, an update is always reported.
                if (!File.Exists(localLogFile)) return true;
                fs = new FileStream(localLogFile, FileMode.Open, FileAccess.ReadWrite);
                byte[] local = new byte[fs.Length];
                fs.Read(local, 0, (int)fs.Length);
                fs.Close();
                string serverLogText = System.Text.Encoding.UTF8.GetString(web, 0, web.Length);
                string localLogText = System.Text.Encoding.UTF8.GetString(local, 0, local.Length);
                // The whole texts are compared after UTF-8 decoding, so any difference at all
                // counts as an update.
                return !serverLogText.Equals(localLogText);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 找出服务器和本地端之间不一致的配置信息 并 绑定到Grid上
        /// </summary>
        /// <returns>
        ///		服务器上和本地的配置信息是否一致
        /// </returns>
        public bool GetServerUpdateOption()
        {
            string localPath = LocalAppPath + "UpdateOptions.xml";
            string serverPath = LocalAppPath + "UpdateOptionsServer.xml";
            // Unlike NeedUpdate, this method does not catch exceptions, so a failed download of
            // the option XML reaches the caller.
            DownLoadFile(UrlHeader + "UpdateOptions.xml.zip", serverPath);

            DataRow[] rows;
            // When no local XML exists, the local set stays empty, so every server module counts
            // as different.
            if (File.Exists(localPath))
                dsLocalUpdateOption.ReadXml(localPath);

            dsServerUpdateOption.ReadXml(serverPath);
            foreach (DataRow sr in dsServerUpdateOption.Tables["Module_Option"].Rows)
            {
                // A server module counts as current only if a local row has the same id and the
                // same version; local "A"/"1.0" against server "A"/"1.1" finds no row, so the
                // module is added.
                rows = dsLocalUpdateOption.Tables["Module_Option"].Select("Module_Id = '" + sr["Module_Id"].ToString() + "' and Module_Version = '" + sr["Module_Version"].ToString() + "'");
                if (rows.Length > 0)
                    continue;
                // Line breaks in the update log are turned into CRLF for display.
                sr["UpdateLog"] = sr["UpdateLog"].ToString().Replace("\n", "\r\n");
                dsDifferentOption.Merge(new DataRow[] { sr });
            }
            // When nothing differs, the local log is replaced by the server log so NeedUpdate
            // stops reporting a change; copy errors are ignored.
            if (dsDifferentOption.Tables["Module_Option"].Rows.Count < 1)
            {
                //将服务器上的升级信息更新到本地端
                try
                {
                    File.Copy(localServerLogFile, localLogFile, true);
                }
                catch
                {
                }
                return true;
            }
            // A false result tells the caller that modules are pending and are now shown in the
            // grid.
            grdList.DataSource = dsDifferentOption.Tables["Module_Option"];

            return false;
        }

        /// <summary>
        /// 中断当前下载任务
        /// </summary>
        public void Abort()
        {
            // Only the status changes here; DownLoadFile's loop sees it on its next pass, stops
            // reading and then throws, because the status is not Downloaded.
            if (Status != EDownloadStatus.Downloading)
                return;
            this.SetStatus(EDownloadStatus.Aborted);
        }

        /// <summary>
        /// 设置指令已完成
        /// </summary>
        public void SetComplete()
        {
            this.SetStatus(EDownloadStatus.Downloaded);
        }
        #endregion

        #region 受控方法
        /// <summary>
        /// 设置文件下载状态
        /// </summary>
        /// <param name="status"></param>
        protected virtual void SetStatus(EDownloadStatus status)
        {
            // Virtual so that a derived form can react to status changes; DownLoadFile's loop
            // reads the value back through Status.
            m_Status = status;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 下载并升级
        /// </summary>
        private void DownLoad()
        {
            // A first pass counts the files to fetch, for the total progress bar; a second pass
            // downloads them and updates the local option set.
            string localPath = LocalAppPath + "UpdateOptions.xml";
            string newFilePath = "";
            string newFilePathInternet = "";
            bool flgModuleSuccess = true;
            bool flgAllSuccess = true;
            int TotalCount = 0;
            //检查本地文件是否存在 且是最新的
            foreach (DataRow dr1 in dsDifferentOption.Tables["Module_Option"].Rows)
            {
                DataRow[] drs = dsServerUpdateOption.Tables["File_Option"].Select("Module_Id = '" + dr1["Module_Id"].ToString() + "'");
                foreach (DataRow dr in drs)
                {
                    // Files are matched by File_Name alone across all modules; a file whose local
                    // File_Version equals the server's is skipped.
                    DataRow[] drs1 = dsLocalUpdateOption.Tables["File_Option"].Select("File_Name = '" + dr["File_Name"].ToString() + "'");
                    if (drs1.Length >= 1 && drs1[0]["File_Version"].ToString() == dr["File_Version"].ToString())
                        continue;
                    TotalCount++;
                }


            }
            // When every file is already current, the log is marked as applied, the user is told,
            // and the main executable is restarted.
            if (TotalCount == 0)
            {
                //将服务器上的升级信息更新到本地端
                try
                {
                    File.Copy(localServerLogFile, localLogFile, true);
                }
                catch
                {
                }
                MessageBox.Show("升级完成~");
                Application.Exit();
                //重启，并更新
                try
                {

                    // The main executable is started with the session in braces after "/s:" and
                    // then UrlString; any failure to start it is ignored.
                    Process process = new Process();

                    process.StartInfo.FileName = LocalAppPath + "PrivoVik.MainConsole.exe";
                    process.StartInfo.Arguments = "/s:{" + SessionString + "} " + UrlString;
                    process.StartInfo.CreateNoWindow = false;
                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                }
                catch
                {
                }

                return;
            }
            string errMsg = "";
            // DownLoad runs on the UI thread, so the labels are refreshed to make the newly shown
            // panel paint before the first download.
            pnlProcess.Visible = true;
            label1.Refresh();
            label2.Refresh();
            int i = 0;

            foreach (DataRow dr1 in dsDifferentOption.Tables["Module_Option"].Rows)
            {
                //检查本地文件是否存在 且是最新的
                if (dsLocalUpdateOption.Tables["Module_Option"].Select("Module_Id = '" + dr1["Module_Id"].ToString() + "'").Length < 1)
                {
                    DataRow newRow = dsLocalUpdateOption.Tables["Module_Option"].NewRow();
                    newRow["Module_Id"] = dr1["Module_Id"];
                    newRow["Module_Name"] = dr1["Module_Name"];
                    newRow["Module_Name_En"] = dr1["Module_Name_En"];
                    dsLocalUpdateOption.Tables["Module_Option"].Rows.Add(newRow);
                }

                DataRow[] drs = dsServerUpdateOption.Tables["File_Option"].Select("Module_Id = '" + dr1["Module_Id"].ToString() + "'");
                flgModuleSuccess = true;
                foreach (DataRow dr in drs)
                {
                    DataRow[] drs1 = dsLocalUpdateOption.Tables["File_Option"].Select("File_Name = '" + dr["File_Name"].ToString() + "'");
                    // File_Path is used twice: with a backslash for the local path and with a
                    // slash for the URL; an empty path puts the file at the root.
                    newFilePath = dr["File_Path"].ToString() == "" ? "" : dr["File_Path"].ToString() + "\\";
                    newFilePathInternet = dr["File_Path"].ToString() == "" ? "" : dr["File_Path"].ToString() + "/";
                    if (drs1.Length >= 1 && drs1[0]["File_Version"].ToString() == dr["File_Version"].ToString())
                    {
                        continue;
                    }
                    try
                    {
                        DownLoadFile(UrlHeader + newFilePathInternet + dr["File_Name"].ToString() + ".zip", LocalAppPath + newFilePath + dr["File_Name"].ToString());
                        if (drs1.Length > 0)
                        {
                            // The old row for this file name is deleted before the server row is
                            // merged, so the name keeps a single row.
                            drs1[0].Delete();
                        }
                        dsLocalUpdateOption.Merge(new DataRow[] { dr });
                        // The local XML is rewritten after each file, so the files fetched so far
                        // stay recorded if a later one fails.
                        dsLocalUpdateOption.WriteXml(localPath);
                        dsLocalUpdateOption.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        // A failure marks both the module and the whole run as failed, adds its
                        // reason to errMsg, and moves on to the next file.
                        flgModuleSuccess = false;
                        flgAllSuccess = false;
                        errMsg = errMsg + "下载文件:" + newFilePath + dr["File_Name"].ToString() + "失败\r\n原因:" + ex.Message + "\r\n";
                    }
                    // The value is taken before i increments and counts failed files too; with
                    // TotalCount 4 the bar shows 0, 25, 50 and 75. TotalCount is above zero here,
                    // because zero returned earlier.
                    pgbTotal.Value = i++ * 100 / TotalCount;
                }

                // A module's version and log are copied only if all of its files succeeded, so a
                // module with a failed file keeps its old version and is offered again.
                if (flgModuleSuccess)
                {
                    DataRow[] moduleRows = dsLocalUpdateOption.Tables["Module_Option"].Select("Module_Id = '" + dr1["Module_Id"].ToString() + "'");
                    if (moduleRows.Length > 0)
                    {
                        moduleRows[0]["Module_Version"] = dr1["Module_Version"];
                        moduleRows[0]["UpdateLog"] = dr1["UpdateLog"];
                        dsLocalUpdateOption.WriteXml(localPath);
                        dsLocalUpdateOption.AcceptChanges();
                    }
                }
            }
            pnlProcess.Visible = false;
            if (flgAllSuccess)
            {
                // After full success, the server's complete option set replaces the merged local
                // XML.
                dsServerUpdateOption.WriteXml(localPath);

                //将服务器上的升级信息更新到本地端
                try
                {
                    File.Copy(localServerLogFile, localLogFile, true);
                }
                catch
                {
                }

                MessageBox.Show("升级完成");
                Application.Exit();

                //重启，并更新
                try
                {

                    Process process = new Process();

                    process.StartInfo.FileName = LocalAppPath + "PrivoVik.MainConsole.exe";
                    process.StartInfo.Arguments = "/s:{" + SessionString + "} " + UrlString;
                    process.StartInfo.CreateNoWindow = false;
                    process.StartInfo.UseShellExecute = false;
                    process.Start();
                }
                catch
                {
                }
            }
            else
                frmMessage.ShowMessage(errMsg);
        }

        /// <summary>
        /// 文件的下载具体方法
        /// </summary>
        /// <param name="url">网络上文件的下载路径</param>
        /// <param name="targetFile">本地要保存的文件路径,如果文件已存在则覆盖</param>
        private void DownLoadFile(string url, string targetFile)
        {
            // An empty URL or target returns without downloading and without an error.
            if (url == null || url == "" || targetFile == null || targetFile == "")
                return;
            // The target must resolve inside LocalAppPath, or the download stops with an exception
            // before any request is made.
            if (!IsUnderLocalAppPath(targetFile))
                throw new Exception("文件" + targetFile + "的保存路径不在程序目录内");
            if (!System.IO.Directory.Exists(LocalAppPath + "UpdateTemp"))
                System.IO.Directory.CreateDirectory(LocalAppPath + "UpdateTemp");

            // The zip goes to UpdateTemp under the target's file name plus ".zip"; for target
            // "lib\A.dll" this is "UpdateTemp\A.dll.zip", which is later unzipped to
            // "UpdateTemp\A.dll".
            string temporary = LocalAppPath + "UpdateTemp\\" + System.IO.Path.GetFileName(targetFile) + ".zip";
            // The parent folder is the part before the last slash or backslash, and it is created
            // if it is missing.
            string parentFolder = targetFile.Substring(0, targetFile.LastIndexOfAny(new char[] { '\\', '/' }));
            if (!System.IO.Directory.Exists(parentFolder))
            {
                System.IO.Directory.CreateDirectory(parentFolder);
            }

            if (File.Exists(temporary))
            {
                // The read-only attribute is cleared first, so that the delete here and the later
                // overwrite of the target succeed.
                File.SetAttributes(temporary, FileAttributes.Normal);
                File.Delete(temporary);                
            }
            if (File.Exists(targetFile))
            {
                File.SetAttributes(targetFile, FileAttributes.Normal);
            }


            long totalBytes = 0;
            long receivedBytes = 0;
            // Setting Downloading before the request lets Abort act during this transfer.
            this.SetStatus(EDownloadStatus.Downloading);

            WebRequest req = System.Net.WebRequest.Create(url);
            HttpWebResponse HttpWResp = req.GetResponse() as HttpWebResponse;

            if (HttpWResp == null)
                throw new ProtocolViolationException();
            if (HttpWResp.StatusCode != HttpStatusCode.OK)
                throw new WebException(HttpWResp.StatusDescription);

            totalBytes = HttpWResp.ContentLength;
            // A zero-length response returns at once, and the target file is left as it was.
            if (totalBytes == 0)
                return;
            Stream rp = HttpWResp.GetResponseStream();
            Stream fw = null;
            try
            {
                fw = new FileStream(temporary, FileMode.Create, FileAccess.Write);

                byte[] package = new byte[this.PackageSize];
                m_ErrorRetryTimes = 0;
                while (this.Status == EDownloadStatus.Downloading)
                {
                    int actual = rp.Read(package, 0, this.PackageSize);

                    // When the stream ends and the length is unknown (-1), that end means done;
                    // when a length was given and not yet reached, it throws ReceiveFailure.
                    if (actual <= 0)
                    {
                        if (totalBytes < 0)
                            this.SetStatus(EDownloadStatus.Downloaded);
                        else
                            throw new WebException("", WebExceptionStatus.ReceiveFailure);
                        break;
                    }

                    receivedBytes += actual;
                    fw.Write(package, 0, actual);
                    if (totalBytes > 0)
                    {
                        // Per-file progress; 250000 of 1000000 bytes gives 25, capped at 100.
                        pgbFile.Value = (int)Math.Min(100, (receivedBytes * 100) / totalBytes);
                        // Reaching the declared length sets Downloaded, which ends the loop.
                        if (receivedBytes >= totalBytes)
                            this.SetStatus(EDownloadStatus.Downloaded);
                    }
                }
            }
            finally
            {
                // Both streams are closed even when reading or writing throws.
                if (fw != null)
                    fw.Close();
                rp.Close();
            }

            if (this.Status == EDownloadStatus.Downloaded)
            {
                // Dropping the trailing ".zip" gives the path for the unzipped file in UpdateTemp.
                string extractTarget = temporary.Substring(0, temporary.Length - 4);
                if (File.Exists(extractTarget))
                    File.SetAttributes(extractTarget, FileAttributes.Normal);
                Zipper.unzip(temporary, extractTarget);
                // If unzipping produced no file, the download counts as failed.
                if (!System.IO.File.Exists(extractTarget))
                    throw new Exception("文件" + url + "本次下载失败,请重新下载");
                // The unzipped file overwrites the target, then both temporary files are removed.
                File.Copy(extractTarget, targetFile, true);
                File.Delete(temporary);
                File.Delete(extractTarget);
            }
            else
            {
                //不完整
                throw new Exception("文件" + url + "本次下载失败,请重新下载");
            }
        }

        /// <summary>
        /// 判断文件路径是否位于程序目录之内
        /// </summary>
        private static bool IsUnderLocalAppPath(string path)
        {
            // Adding "." lets GetFullPath normalize the base whether or not LocalAppPath ends in a
            // separator; the separator is then appended so that "...\Debug2" cannot pass as being
            // under "...\Debug".
            string basePath = Path.GetFullPath(LocalAppPath + ".");
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The prefix test ignores case, as Windows paths do.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 将控件的事件放在这里进行初始化
        /// </summary>
        private void InitEvent()
        {
            this.btnDownLoad.Click += new System.EventHandler(btnDownLoad_Click);
            this.btnExit.Click += new EventHandler(btnExit_Click);
            this.btnUpdateContent.Click += new EventHandler(btnUpdateContent_Click);
        }
        /// <summary>
        /// Kills every process whose name equals MainProcessName and waits for each one to exit; on
        /// any exception it shows a message and returns false, and processes killed before the
        /// error stay stopped.
        /// </summary>
        public static bool StopAllPrivoVikApplication()
        {
            try
            {
                Process[] processes = System.Diagnostics.Process.GetProcesses();
                foreach (Process tempProcess in processes)
                {
                    if (tempProcess.ProcessName == MainProcessName)
                    {
                        tempProcess.Kill();
                        tempProcess.WaitForExit();
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("退出系统失败");
                return false;
            }
        }
        #endregion

        #region 按钮点击事件
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // The whole update runs on the UI thread, so the form does not respond to input until
            // DownLoad returns.
            DownLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUpdateContent_Click(object sender, EventArgs e)
        {
            // Opens the update-content page under UrlHeader through the shell.
            System.Diagnostics.Process.Start(UrlHeader + "UpdateContent.htm");
        }
        #endregion
        #region Dispose and Init Component

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the main grid view shows Module_Name and Module_Version read-only,
        /// and the progress panel stays hidden until DownLoad shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiveUpdate));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pgbFile = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pgbTotal = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlProcess = new System.Windows.Forms.Panel();
            this.btnUpdateContent = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.pnlProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.grdList;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "File_Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "File_Version";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // grdList
            // 
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(24, 12);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1});
            this.grdList.Size = new System.Drawing.Size(400, 173);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList,
            this.gridView1});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModuleName,
            this.colVersion});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "业务模块";
            this.colModuleName.FieldName = "Module_Name";
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.OptionsColumn.AllowEdit = false;
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 0;
            this.colModuleName.Width = 293;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "版本";
            this.colVersion.FieldName = "Module_Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 1;
            this.colVersion.Width = 139;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Style3D;
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(270, 198);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(74, 23);
            this.btnDownLoad.TabIndex = 2;
            this.btnDownLoad.Text = "下载";
            this.btnDownLoad.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(350, 198);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // pgbFile
            // 
            this.pgbFile.Location = new System.Drawing.Point(78, 15);
            this.pgbFile.Name = "pgbFile";
            this.pgbFile.Size = new System.Drawing.Size(266, 23);
            this.pgbFile.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件进度";
            // 
            // pgbTotal
            // 
            this.pgbTotal.Location = new System.Drawing.Point(78, 44);
            this.pgbTotal.Name = "pgbTotal";
            this.pgbTotal.Size = new System.Drawing.Size(266, 23);
            this.pgbTotal.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "总进度";
            // 
            // pnlProcess
            // 
            this.pnlProcess.BackColor = System.Drawing.Color.Transparent;
            this.pnlProcess.Controls.Add(this.label2);
            this.pnlProcess.Controls.Add(this.pgbTotal);
            this.pnlProcess.Controls.Add(this.label1);
            this.pnlProcess.Controls.Add(this.pgbFile);
            this.pnlProcess.Location = new System.Drawing.Point(48, 65);
            this.pnlProcess.Name = "pnlProcess";
            this.pnlProcess.Size = new System.Drawing.Size(359, 77);
            this.pnlProcess.TabIndex = 4;
            this.pnlProcess.Visible = false;
            // 
            // btnUpdateContent
            // 
            this.btnUpdateContent.Location = new System.Drawing.Point(24, 198);
            this.btnUpdateContent.Name = "btnUpdateContent";
            this.btnUpdateContent.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateContent.TabIndex = 1;
            this.btnUpdateContent.Text = "升级内容";
            this.btnUpdateContent.UseVisualStyleBackColor = true;
            // 
            // FrmLiveUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 228);
            this.Controls.Add(this.btnUpdateContent);
            this.Controls.Add(this.pnlProcess);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.grdList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiveUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领行软件升级向导";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.pnlProcess.ResumeLayout(false);
            this.pnlProcess.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
