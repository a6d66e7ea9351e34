/*
 * Runs the console window that shows menu modules as icons and opens each one in a maximized form
 * of its own. On construction it exports the menu items and permissions fetched from server
 * objects to XML files. It then fills the list from a standard menu XML and a per-user XML, each
 * cached in a lazily loaded DataSet. Right-click edits, adds or deletes only per-user entries;
 * each saved change is written back to the user's XML and the list is rebuilt. A static routine
 * copies updater files, compares a downloaded option log with a local one and runs the updater
 * process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;

namespace PrivoVik.MainConsole
{
    /// <summary>
    /// Borderless window with no control box; the two small picture boxes in the top-right corner
    /// act as its minimize and close buttons.
    /// </summary>
    public class frmMainConsole : Form
    {
        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// Tray menu with three entries: open the console, change the password, or log out and
        /// exit.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenConsole;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ImageList imgListView;
        private System.Windows.Forms.PictureBox pcbQuit;
        /// <summary>
        /// Context menu for list items; InitEvent wires it up and listView1_MouseClick shows it on
        /// right-click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuMenuManager;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAddMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteMenu;
        private System.Windows.Forms.PictureBox pbcMini;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePwd;

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the tray icon, image list and both context
            // menus, because each was created with the container as its owner.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The tray icon becomes visible here, before Init runs,
        /// so it appears even if startup later fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainConsole));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imgListView = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOpenConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMenuManager = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pbcMini = new System.Windows.Forms.PictureBox();
            this.pcbQuit = new System.Windows.Forms.PictureBox();
            this.mnuChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNotifyIcon.SuspendLayout();
            this.mnuMenuManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQuit)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Location = new System.Drawing.Point(39, 48);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(533, 311);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // imgListView
            // 
            this.imgListView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListView.ImageStream")));
            this.imgListView.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListView.Images.SetKeyName(0, "Action.ico");
            this.imgListView.Images.SetKeyName(1, "Add Mulpitle.ICO");
            this.imgListView.Images.SetKeyName(2, "Add.ico");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.mnuNotifyIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // mnuNotifyIcon
            // 
            this.mnuNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenConsole,
            this.mnuChangePwd,
            this.mnuExit});
            this.mnuNotifyIcon.Name = "mnuNotifyIcon";
            this.mnuNotifyIcon.Size = new System.Drawing.Size(153, 92);
            // 
            // mnuOpenConsole
            // 
            this.mnuOpenConsole.Name = "mnuOpenConsole";
            this.mnuOpenConsole.Size = new System.Drawing.Size(152, 22);
            this.mnuOpenConsole.Text = "打开控制台";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(152, 22);
            this.mnuExit.Text = "退出系统";
            // 
            // mnuMenuManager
            // 
            this.mnuMenuManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditMenu,
            this.mnuAddMenu,
            this.mnuDeleteMenu});
            this.mnuMenuManager.Name = "mnuMenuManager";
            this.mnuMenuManager.Size = new System.Drawing.Size(119, 70);
            // 
            // mnuEditMenu
            // 
            this.mnuEditMenu.Name = "mnuEditMenu";
            this.mnuEditMenu.Size = new System.Drawing.Size(118, 22);
            this.mnuEditMenu.Text = "编辑菜单";
            // 
            // mnuAddMenu
            // 
            this.mnuAddMenu.Name = "mnuAddMenu";
            this.mnuAddMenu.Size = new System.Drawing.Size(118, 22);
            this.mnuAddMenu.Text = "新增菜单";
            // 
            // mnuDeleteMenu
            // 
            this.mnuDeleteMenu.Name = "mnuDeleteMenu";
            this.mnuDeleteMenu.Size = new System.Drawing.Size(118, 22);
            this.mnuDeleteMenu.Text = "删除菜单";
            // 
            // pbcMini
            // 
            this.pbcMini.Image = global::PrivoVik.MainConsole.Properties.Resources.mini;
            this.pbcMini.Location = new System.Drawing.Point(548, 12);
            this.pbcMini.Name = "pbcMini";
            this.pbcMini.Size = new System.Drawing.Size(16, 16);
            this.pbcMini.TabIndex = 2;
            this.pbcMini.TabStop = false;
            // 
            // pcbQuit
            // 
            this.pcbQuit.Image = global::PrivoVik.MainConsole.Properties.Resources.CloseWasteBook;
            this.pcbQuit.Location = new System.Drawing.Point(570, 12);
            this.pcbQuit.Name = "pcbQuit";
            this.pcbQuit.Size = new System.Drawing.Size(16, 16);
            this.pcbQuit.TabIndex = 1;
            this.pcbQuit.TabStop = false;
            // 
            // mnuChangePwd
            // 
            this.mnuChangePwd.Name = "mnuChangePwd";
            this.mnuChangePwd.Size = new System.Drawing.Size(152, 22);
            this.mnuChangePwd.Text = "修改密码";
            // 
            // frmMainConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(598, 371);
            this.ControlBox = false;
            this.Controls.Add(this.pcbQuit);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pbcMini);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMainConsole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BASoft控制台";
            this.mnuNotifyIcon.ResumeLayout(false);
            this.mnuMenuManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbcMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQuit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Computed when the form is constructed, so CApp.StartupPath must already be set;
        /// StartupPath is used as a prefix, which requires it to end with a path separator.
        /// </summary>
        private string StandardSolutionPath = CApp.StartupPath + "MenuSolution\\StandardSolution.xml";
        /// <summary>
        /// One file per user, named after the session's user ID; this needs CApp.CurrentSession to
        /// exist before the form is created.
        /// </summary>
        private string SelfSolutionPath = CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + ".xml";

        public frmMainConsole()
        {
            // Controls must exist before Init, because Init assigns the list's image list and
            // attaches event handlers.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// 系统标准菜单模块
        /// </summary>
        private DataSet m_dsMenuStandard;
        /// <summary>
        /// 标准菜单模块
        /// </summary>
        private DataSet dsMenuStandard
        {
            get
            {
                // Loaded once and cached. If the file is missing, the result is an empty DataSet
                // with no tables.
                if (m_dsMenuStandard == null)
                {
                    m_dsMenuStandard = new DataSet();
                    if (System.IO.File.Exists(this.StandardSolutionPath))
                    {
                        this.m_dsMenuStandard.ReadXml(StandardSolutionPath);
                    }
                }
                return m_dsMenuStandard;
            }
        }

        private DataSet m_dsMenuSelf;
        /// <summary>
        /// The per-user DataSet is also the working copy that the edit dialog changes in place. It
        /// is cached until the process ends.
        /// </summary>
        private DataSet dsMenuSelf
        {
            get
            {
                if (m_dsMenuSelf == null)
                {
                    if (System.IO.File.Exists(this.SelfSolutionPath))
                    {
                        m_dsMenuSelf = new DataSet();
                        m_dsMenuSelf.ReadXml(this.SelfSolutionPath);
                    }
                    // A missing file, or a file that loads no tables, falls back to Clone of the
                    // standard set. Clone copies the schema but no rows, so the user starts with
                    // an empty table of the same shape.
                    if (m_dsMenuSelf == null || m_dsMenuSelf.Tables.Count < 1)
                    {
                        m_dsMenuSelf = dsMenuStandard.Clone();
                    }
                }
                return m_dsMenuSelf;
            }
        }
 
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void Init()
        {
            #region 保存组织隔离的用户名称和菜单名称xml文件

            // The server object is created by type name through CApp.CreateObject. Select("") is
            // passed an empty filter, and the result is written only if at least one table comes
            // back.
            IBizBase bizMenuitem = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMenuitem");
            DataSet dsMenuitems = bizMenuitem.Select("");
            if (dsMenuitems != null && dsMenuitems.Tables.Count > 0)
            {
                if (System.IO.File.Exists(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml"))
                {
                    // A read-only file would make WriteXml fail, so the attributes are reset to
                    // Normal before the file is overwritten.
                    System.IO.File.SetAttributes(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml", System.IO.FileAttributes.Normal);
                }
                // WriteSchema stores the table schema in the file with the data, so a later
                // ReadXml can rebuild column types.
                dsMenuitems.WriteXml(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml", System.Data.XmlWriteMode.WriteSchema);
            }

            #endregion

            #region 保存组织隔离的权限模板xml文件

            IBizBase bizPermission = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission");
            DataSet dsPermissions = bizPermission.Select("");
            if (dsPermissions != null && dsPermissions.Tables.Count > 0)
            {
                if (System.IO.File.Exists(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml"))
                {
                    System.IO.File.SetAttributes(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml", System.IO.FileAttributes.Normal);
                }
                // Unlike the menu items file, this file is written without an inline schema.
                dsPermissions.WriteXml(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml");
            }

            #endregion

            // Must be set before InitListView, which assigns ImageIndex values from this shared
            // image list.
            listView1.LargeImageList = ImageListManager.LargeImageList;
            InitEvent();
            InitListView();
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            /*菜单—退出系统*/
            mnuExit.Click += new EventHandler(mnuExit_Click);
            /*菜单—打开控制台*/
            mnuOpenConsole.Click += new EventHandler(mnuOpenConsole_Click);
            /*列表—双击列表项*/
            listView1.ItemActivate += new EventHandler(listView1_ItemActivate);
            /*右上角—关闭按钮*/
            pcbQuit.Click += new EventHandler(pcbQuit_Click);
            /*右上角—最小化按钮*/
            pbcMini.Click += new EventHandler(pbcMini_Click);
            // A right-click here opens the per-item context menu; left-clicks are ignored by the
            // handler.
            listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
            this.mnuEditMenu.Click += new EventHandler(mnuEditMenu_Click);
            this.mnuAddMenu.Click += new EventHandler(mnuAddMenu_Click);
            this.mnuDeleteMenu.Click += new EventHandler(mnuDeleteMenu_Click);
            // Double-clicking the tray icon restores a window hidden by the minimize picture box.
            this.notifyIcon1.DoubleClick += new EventHandler(notifyIcon1_DoubleClick);
            this.mnuChangePwd.Click += new EventHandler(mnuChangePwd_Click);
        }

        /// <summary>
        /// 初始化菜单列表
        /// </summary>
        private void InitListView()
        {
            //列表清零
            listView1.Items.Clear();
            #region 插入标准菜单模块
            {
                // Each CMenuGroupItem is built from one row; ImageListManager.Add returns the
                // index of the row's image in the shared list.
                CMenuGroupItem item;
                foreach (DataRow dr in this.dsMenuStandard.Tables[0].Rows)
                {
                    item = new CMenuGroupItem(dr);
                    item.ImageIndex = ImageListManager.Add(item.MenuGroupInfo.ImgName);
                    item.Text = item.MenuGroupInfo.Caption;
                    listView1.Items.Add(item);
                }
            }
            #endregion

            #region 插入伙伴菜单模块
            {
                CMenuGroupItem item;
                // Per-user entries come after the standard ones, so they appear at the end of the
                // list.
                foreach (DataRow dr in this.dsMenuSelf.Tables[0].Rows)
                {
                    item = new CMenuGroupItem(dr);
                    item.ImageIndex = ImageListManager.Add(item.MenuGroupInfo.ImgName);
                    item.Text = item.MenuGroupInfo.Caption;
                    // Marks the item and its info as non-standard. listView1_MouseClick uses this
                    // flag to enable Edit and Delete only for these entries.
                    item.MenuGroupInfo.IsStandard = item.IsStandard = false;
                    listView1.Items.Add(item);
                }
            }
            #endregion
        }

        /// <summary>
        /// 打开模块
        /// </summary>
        private void OpenModule(CMenuGroupItem MenuGroupItem)
        {
            // ItemActivate may supply an item that is not a CMenuGroupItem; the as-cast then
            // yields null and nothing is opened.
            if (MenuGroupItem == null)
            {
                return;
            }

            // The module form is created here and then shown on a new thread, so the console keeps
            // its own message loop and stays responsive.
            PrivoVik.Client.Common.Client.frmMainForm dlgNew = new PrivoVik.Client.Common.Client.frmMainForm();
            dlgNew.InitMenu(MenuGroupItem.MenuGroupInfo);
            dlgNew.WindowState = FormWindowState.Maximized;
            System.Threading.Thread thread = new System.Threading.Thread(dlgNew.ShowForm);
            // Windows Forms needs a single-threaded apartment, and the apartment state can be set
            // only before Start.
            thread.TrySetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        private void ExitProgram()
        {
            IBizUserLogin bizLogin = (IBizUserLogin)CApp.CreateObject("PrivoVik.BaseData.Server.CBizUserLogin");
            // Logs out on the server before any local teardown.
            bizLogin.Logout();
            // Disposing the tray icon removes it from the notification area right away, rather
            // than leaving a stale icon after exit.
            notifyIcon1.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// 编辑自定义模块菜单
        /// </summary>
        private void EditModuleMenu(PrivoVik.Client.Common.Client.CMenuGroupInfo MenuGroupInfo)
        {
            // A null MenuGroupInfo, as passed by mnuAddMenu_Click, opens the dialog for a new
            // entry.
            using (frmEditMenu dlgEditMenu = new frmEditMenu())
            {
                dlgEditMenu.InitMenu(MenuGroupInfo);
                // The dialog edits the per-user DataSet in place, even though the dialog's
                // property is named dsMenuStandard.
                dlgEditMenu.dsMenuStandard = dsMenuSelf;
                dlgEditMenu.ShowDialog();
                if (dlgEditMenu.IsChanged)//如果改变，保存
                {
                    SaveMenuSolution();
                }
                else//否则恢复原状
                {
                    // Undoes every row change made since the last AcceptChanges, so a cancelled
                    // dialog leaves the cached set matching the saved file.
                    this.dsMenuSelf.RejectChanges();
                }
            }
        }

        private void DeleteModuleMenu()
        {
            if (CMsgUtil.ShowQuestion("是否确定删除?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Needs a selected item; the handler runs from a menu shown only after a
                // right-click on an item.
                string xmlPath = ((CMenuGroupItem)listView1.SelectedItems[0]).MenuGroupInfo.XMLPath;
                // Single quotes are doubled so the value is a valid string literal in the Select
                // filter expression. For example, a'b becomes a''b.
                xmlPath = xmlPath == null ? null : xmlPath.Replace("'", "''");
                // Only the first matching row is deleted. The file is saved even when no row
                // matched.
                DataRow[] drsSelect = dsMenuSelf.Tables["MenuModule"].Select("XMLPath = '" + xmlPath + "'");
                if (drsSelect.Length > 0)
                {
                    drsSelect[0].Delete();
                }
                SaveMenuSolution();
            }
        }

        /// <summary>
        /// 保存菜单解决方案
        /// </summary>
        private void SaveMenuSolution()
        {
            if (System.IO.File.Exists(SelfSolutionPath))
            {
                // Clears a read-only attribute so WriteXml can overwrite the file.
                System.IO.File.SetAttributes(SelfSolutionPath, System.IO.FileAttributes.Normal);
            }
            // Written before AcceptChanges. WriteXml without DiffGram mode writes current rows
            // only, so deleted rows are dropped from the file.
            dsMenuSelf.WriteXml(SelfSolutionPath);
            // Commits the changes, so a later RejectChanges from a cancelled edit cannot undo this
            // save.
            this.dsMenuSelf.AcceptChanges();
            InitListView();
        }

        #region 自动更新


        /// <summary>
        /// 启动自动更新程序
        /// </summary>
        public static void StartLiveUpdate()
        {
            // These two files are moved rather than copied: the source is deleted after the copy
            // step.
            CopyDll(CApp.StartupPath + "PrivoVik.LiveUpdate.Client.exe", CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Client.exe", true);
            CopyDll(CApp.StartupPath + "PrivoVik.LiveUpdate.Common.dll", CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Common.dll", true);


            // Reference libraries are copied only when missing at the target, and the originals
            // are kept.
            CopyReferenceDll(CApp.StartupPath + @"DevExpress.Data.v8.1.dll", CApp.LiveUpdateAppPath + @"DevExpress.Data.v8.1.dll", false);
            CopyReferenceDll(CApp.StartupPath + @"DevExpress.Utils.v8.1.dll", CApp.LiveUpdateAppPath + @"DevExpress.Utils.v8.1.dll", false);
            CopyReferenceDll(CApp.StartupPath + @"DevExpress.XtraEditors.v8.1.dll", CApp.LiveUpdateAppPath + @"DevExpress.XtraEditors.v8.1.dll", false);
            CopyReferenceDll(CApp.StartupPath + @"DevExpress.XtraGrid.v8.1.dll", CApp.LiveUpdateAppPath + @"DevExpress.XtraGrid.v8.1.dll", false);

            // Without the updater executable in place, nothing further is done.
            if (!System.IO.File.Exists(CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Client.exe"))
                return;
            #region -----------------------获得OptionLog.txt文件
            // Builds the download URL from the service URL by replacing "Service.asmx" with
            // "Download/" and appending optionLogFileName. Spaces are swapped to "^" around the
            // replace and swapped back afterwards.
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(CApp.UrlString.Replace(" ", "^").Replace("Service.asmx", "Download/").Replace("^", " ") + optionLogFileName);
            System.Net.HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse;
            if (response == null) throw new System.Net.ProtocolViolationException();
            byte[] bUpdate;
            try
            {
                if (response.StatusCode != System.Net.HttpStatusCode.OK) throw new System.Net.WebException(response.StatusDescription);
                // The buffer is sized from the Content-Length header. The loop below stops when
                // the buffer is full or the stream returns 0 bytes.
                bUpdate = new byte[response.ContentLength];
                System.IO.Stream updateFile = response.GetResponseStream();
                int readTotal = 0, readCount;
                while (readTotal < bUpdate.Length && (readCount = updateFile.Read(bUpdate, readTotal, bUpdate.Length - readTotal)) > 0)
                    readTotal += readCount;
            }
            finally
            {
                // The response is closed in every case, including when the status is not OK.
                response.Close();
            }
            string optionLogfn = CApp.StartupPath + "UpdateOptionsLog.txt";
            if (System.IO.File.Exists(optionLogfn))
            {
                System.IO.FileStream optionLogStream = new System.IO.FileStream(optionLogfn, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
                byte[] bOptionLog = new byte[optionLogStream.Length];
                optionLogStream.Read(bOptionLog, 0, (int)optionLogStream.Length);
                optionLogStream.Close();
                string newStr = System.Text.Encoding.UTF8.GetString(bUpdate, 0, bUpdate.Length);
                string oldStr = System.Text.Encoding.UTF8.GetString(bOptionLog, 0, bOptionLog.Length);
                // If the downloaded log text is identical to the local UpdateOptionsLog.txt, the
                // method returns without starting the updater.
                if (newStr.Equals(oldStr))
                    return;
            }
            #endregion

            #region ------------------------服务器点击应用操作执行
            try
            {
                // When the office's up.allupdate setting is "T", the local update option and log
                // files are deleted. These are relative paths, so they resolve against the current
                // working directory, not StartupPath. Any exception in this block is ignored.
                if (CFunctionConfigUtil.CurrentConfig["up.allupdate",CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    if (System.IO.File.Exists("UpdateOptions.xml"))
                        System.IO.File.Delete("UpdateOptions.xml");
                    if (System.IO.File.Exists("UpdateOptionsLog.txt"))
                        System.IO.File.Delete("UpdateOptionsLog.txt");
                    if (System.IO.File.Exists("UpdateOptionsLogServer.txt"))
                        System.IO.File.Delete("UpdateOptionsLogServer.txt");
                    if (System.IO.File.Exists("UpdateOptionsServer.xml"))
                        System.IO.File.Delete("UpdateOptionsServer.xml");
                }
            }
            catch
            {
            }
            #endregion

            //调用自动更新程序
            System.Diagnostics.Process liveUpdateProcess = new System.Diagnostics.Process();
            try
            {
                #region --------------添加参数-------------

                // An AutoLiveUpdate value that is missing from the config file becomes "false".
                CConfigFile config = new CConfigFile(CConfig.CurrentConfig.ConfigPath + "\\AlnoRex.config");
                string strAutoLiveUpdate = config["Values", "AutoLiveUpdate","Value"];
                strAutoLiveUpdate = strAutoLiveUpdate == null ? "false" : strAutoLiveUpdate;
                liveUpdateProcess.StartInfo.FileName = CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Client.exe";//LiveUpdateClient程序文件路径
                // Arguments are separated by spaces, so spaces inside the path and the first URL
                // become "^". The session is serialized into one argument, and the URL is then
                // passed a second time unchanged.
                liveUpdateProcess.StartInfo.Arguments = System.Diagnostics.Process.GetCurrentProcess().ProcessName + " " + CApp.StartupPath.Replace(" ", "^") + " " + CApp.UrlString.Replace(" ", "^") + " " 
                    +CUtil.SerializeSessionStr(CApp.CurrentSession)+ " "+CApp.UrlString+" "+strAutoLiveUpdate;
                liveUpdateProcess.StartInfo.CreateNoWindow = false;//同时附带以参数启动； 
                liveUpdateProcess.StartInfo.UseShellExecute = false;
                liveUpdateProcess.Start();//启动更新程序
                // Blocks the calling thread until the updater exits.
                liveUpdateProcess.WaitForExit();
                #endregion
            }
            catch (Exception ex)
            {
                CApp.WriteLog("Run frmMainConsole::StartLiveUpdate fail! \r\n Error message: " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                // The failure is logged before it is rethrown to the caller.
                throw ex;
            }
        }

        private static void CopyDll(string _fromFile, string _toFile, bool _delOriginal)
        {
            if (!System.IO.File.Exists(_fromFile))
                return; //被拷贝文件不存在

            // Copies only when the target is missing or the source has a later write time. An
            // equal or older source leaves the target as is.
            if (System.IO.File.Exists(_toFile))	//目标文件是否存在
            {
                if (System.IO.File.GetLastWriteTime(_fromFile) > System.IO.File.GetLastWriteTime(_toFile))//被拷贝文件比目标文件新
                {
                    if ((System.IO.File.GetAttributes(_toFile) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)	//判断文件是否为只读
                        System.IO.File.SetAttributes(_toFile, System.IO.FileAttributes.Normal);	//向只读文件中写入内容抛异常
                    System.IO.File.Copy(_fromFile, _toFile, true);
                }
            }
            else
            {
                System.IO.File.Copy(_fromFile, _toFile, true);
            }
            // Deletion of the source does not depend on whether a copy happened. For example, if
            // the target is newer, nothing is copied, yet the source is still deleted when
            // _delOriginal is true.
            if (_delOriginal)
            {
                if ((System.IO.File.GetAttributes(_fromFile) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)	//判断文件是否为只读
                    System.IO.File.SetAttributes(_fromFile, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(_fromFile);
            }
        }

        private static void CopyReferenceDll(string _fromFile, string _toFile, bool _delOriginal)
        {
            // Returns at once when the source is missing or the target already exists, so only
            // absent targets are copied.
            if (!System.IO.File.Exists(_fromFile) || System.IO.File.Exists(_toFile))
                return; //被拷贝文件不存在 或者 目录文件存在

            if (System.IO.File.Exists(_toFile))	//目标文件是否存在
            {
                if (System.IO.File.GetLastWriteTime(_fromFile) > System.IO.File.GetLastWriteTime(_toFile))//被拷贝文件比目标文件新
                {
                    if ((System.IO.File.GetAttributes(_toFile) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)	//判断文件是否为只读
                        System.IO.File.SetAttributes(_toFile, System.IO.FileAttributes.Normal);	//向只读文件中写入内容抛异常
                    System.IO.File.Copy(_fromFile, _toFile, true);
                }
            }
            else
            {
                System.IO.File.Copy(_fromFile, _toFile, true);
            }
            if (_delOriginal)
            {
                if ((System.IO.File.GetAttributes(_fromFile) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)	//判断文件是否为只读
                    System.IO.File.SetAttributes(_fromFile, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(_fromFile);
            }
        }
        /// <summary>
        /// File name appended to the download URL in StartLiveUpdate.
        /// </summary>
        public static string optionLogFileName = "UpdateOptionLog.txt";
        #endregion
        
        private PrivoVik.Client.Common.Client.FrmChangePassword m_frmChangePwd;
        /// <summary>
        /// Created on first use and reused, so the same password dialog instance is shown each
        /// time.
        /// </summary>
        private PrivoVik.Client.Common.Client.FrmChangePassword frmChangePwd
        {
            get
            {
                if (m_frmChangePwd == null)
                    m_frmChangePwd = new PrivoVik.Client.Common.Client.FrmChangePassword();
                return m_frmChangePwd;
            }
        }

        private void ChangePwd()
        { 
            // Modal: the console waits here until the dialog closes.
            frmChangePwd.ShowDialog();
        }

        #region 控件事件

        void mnuExit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        void mnuOpenConsole_Click(object sender, EventArgs e)
        {
            // Reopens the console after the minimize picture box has hidden it.
            this.Show();
        }

        void listView1_ItemActivate(object sender, EventArgs e)
        {
            // The designer sets OneClick activation, so a single click on an item opens its
            // module.
            OpenModule(((ListView)sender).SelectedItems[0] as CMenuGroupItem);
        }

        void mnuEditMenu_Click(object sender, EventArgs e)
        {
            // Assumes a selected item, which the right-click that opened this menu provides.
            EditModuleMenu(((CMenuGroupItem)listView1.SelectedItems[0]).MenuGroupInfo);
        }

        void mnuDeleteMenu_Click(object sender, EventArgs e)
        {
            DeleteModuleMenu();
        }

        void mnuAddMenu_Click(object sender, EventArgs e)
        {
            EditModuleMenu(null);
        }

        void pcbQuit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right-clicks on a CMenuGroupItem show the menu. Clicks on empty space or on
            // other item types are ignored.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ListViewItem lvItem = listView1.GetItemAt(e.X, e.Y);
            if (lvItem == null)
            {
                return;
            }
            CMenuGroupItem item = lvItem as CMenuGroupItem;
            if (item == null)
            {
                return;
            }
            // Standard items can't be edited or deleted; both commands are enabled only for
            // per-user entries.
            this.mnuEditMenu.Enabled = this.mnuDeleteMenu.Enabled = !item.IsStandard;

            this.mnuMenuManager.Show(listView1, e.Location);
        }

        private void pbcMini_Click(object sender, EventArgs e)
        {
            // Hides the window instead of minimizing it, leaving only the tray icon.
            this.Hide();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.BringToFront();
        }

        private void mnuChangePwd_Click(object sender, EventArgs e)
        {
            ChangePwd();
        }

        protected override void WndProc(ref Message m)
        {
            int msgID = m.Msg;
            // Rewrites messages with ID 513 into ID 0xA1 with LParam zero and WParam 2 before
            // default processing. Every other message passes through unchanged.
            if (msgID == 513)
            {
                m.Msg = 0xA1;
                m.LParam = IntPtr.Zero;
                m.WParam = new IntPtr(2);
            }
            base.WndProc(ref m);
        }

        #endregion
    }
}
