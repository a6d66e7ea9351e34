/*
 * Main console window of the client. At construction it exports the server's menu items and
 * permissions to XML files under MenuSolution. It then builds the navigation bar and main menu
 * from a solution XML, chosen by the user's language setting, keeping only the menus the current
 * user has permission for. Next it wires the tray icon menu, an optional one-minute schedule
 * pop-up timer and a global UI exception handler, and opens the work desk. Closing asks for
 * confirmation and closes the tracked frmBase child forms in reverse order, cancelling if any
 * refuses; it then saves the layout, logs out and removes the tray icon.
 */
namespace PrivoVik.Client.Common.Client
{
    using PrivoVik.BaseData.Common;
    using PrivoVik.Client.Common.Client.Properties;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits tabControl1, navBarControl1, mnuMainMenuStrip, htForm and Run from frmMainForm,
    /// since none of them is declared here.
    /// </summary>
    public class FrmConsole : frmMainForm
    {
        private FrmChangePassword _FrmChangePwd;
        private AboutMe _FrmAbout;
        private IContainer components;
        private ContextMenuStrip mnuNotifyIcon;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem mnuOpenConsole;
        private ToolStripMenuItem mnuExit;
        private System.Windows.Forms.Timer _timerPop;

        /// <summary>
        /// 消息弹出定时器
        /// </summary>
        private System.Windows.Forms.Timer timerPop
        {
            get
            {
                if (this._timerPop == null)
                {
                    // Created lazily with a 60000 ms interval, which is one Tick per minute; it is
                    // not started here, and SpecialInitEvent enables it only when alarms are on.
                    this._timerPop = new System.Windows.Forms.Timer();
                    this._timerPop.Interval = 60000;
                }
                return this._timerPop;
            }
        }

        /// <summary>
        /// 修改密码窗体
        /// </summary>
        private FrmChangePassword frmChangePwd
        {
            get
            {
                if (this._FrmChangePwd == null)
                {
                    // Created on first access and then reused, so every ShowDialog call shows the
                    // same dialog instance.
                    this._FrmChangePwd = new FrmChangePassword();
                }
                return this._FrmChangePwd;
            }
        }


        private AboutMe FrmAbout
        {
            get
            {
                if (this._FrmAbout == null)
                {
                    // Same lazy, reused single instance as the password dialog.
                    this._FrmAbout = new AboutMe();
                }
                return this._FrmAbout;
            }
        }

        private void runWordDesk()
        {
            try
            {
                // Any exception from Run is swallowed, so a failure to open the work desk leaves
                // the console usable.
                this.Run("wd.WorkDesk", string.Empty);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components was given to the notify icon and its context menu as their container,
                // so disposing it releases both.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout; tabControl1 comes from the base form. KeyPreview lets
        /// FrmConsole_KeyUp see F1 even when a child control has focus, and the tray menu items
        /// only get their Click handlers later, in SpecialInitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmConsole));
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.mnuNotifyIcon = new ContextMenuStrip(this.components);
            this.mnuOpenConsole = new ToolStripMenuItem();
            this.mnuExit = new ToolStripMenuItem();
            this.mnuNotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(548, 24);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.mnuNotifyIcon;
            this.notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            this.notifyIcon1.Text = "领行外贸管理专家";
            this.notifyIcon1.Visible = true;
            // 
            // mnuNotifyIcon
            // 
            this.mnuNotifyIcon.Items.AddRange(new ToolStripItem[] {
            this.mnuOpenConsole,
            this.mnuExit});
            this.mnuNotifyIcon.Name = "mnuNotifyIcon";
            this.mnuNotifyIcon.Size = new System.Drawing.Size(131, 48);
            // 
            // mnuOpenConsole
            // 
            this.mnuOpenConsole.Name = "mnuOpenConsole";
            this.mnuOpenConsole.Size = new System.Drawing.Size(130, 22);
            this.mnuOpenConsole.Text = "打开控制台";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(130, 22);
            this.mnuExit.Text = "退出系统";
            // 
            // FrmConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 391);
            this.HelpButton = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "FrmConsole";
            this.Text = "领行外贸管理专家";
            this.WindowState = FormWindowState.Maximized;
            this.KeyUp += new KeyEventHandler(this.FrmConsole_KeyUp);
            this.mnuNotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 控制台构造与初始化

        /// <summary>
        /// 控制台构造
        /// </summary>
        public FrmConsole()
        {
            this.InitializeComponent();//默认GUI初始化
            AutoResetEvent AutoResetHandle = new AutoResetEvent(false);//自动重置线程同步事件
            // Menu and permission sync runs on a thread-pool thread while this thread wires
            // events. The constructor then blocks at WaitOne until SpecialInit calls Set.
            // Run on this (the UI) thread: menu items built on a pool thread do not drop down on Mono.
            SpecialInit(AutoResetHandle);//在线程池上初始化特殊模块
            this.SpecialInitEvent();//初始化特殊模块程序事件
            // Registers this form with the schedule pop-up utility, whose GetPopSchedule the timer
            // calls every minute.
            CSchedulePopUtil.CurrentUtil.frmMain = this;

            // SpecialInit runs synchronously on this thread and calls Set before it returns, so
            // this wait returns at once; any path on which SpecialInit returns without calling Set
            // would block the constructor here.
            AutoResetHandle.WaitOne();
            // Closes the shared wait form, if one is open, once the menus are built and before the
            // work desk opens.
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            try
            {
                // Opens the work desk through the base form's Run; failures are ignored so
                // construction still completes.
                this.Run("wd.WorkDesk", string.Empty);
            }
            catch
            {
            }
        }


         
        /// <summary>
        /// 特殊初始化
        /// </summary>
        public   void SpecialInit(object state)
        {
            #region 同步界面权限和菜单XML

            // The export has its own try block, so a server or file error is shown and the menu
            // building below still runs.
            try
            {
            if (!System.IO.Directory.Exists(CApp.StartupPath + "MenuSolution"))
            {
                System.IO.Directory.CreateDirectory(CApp.StartupPath + "MenuSolution");
            }
            // Reads every menu item from the server with an empty filter and, if at least one
            // table comes back, rewrites StandardMenuitems.xml with an inline schema.
            IBizBase bizMenuItem = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMenuitem");
            DataSet ds = bizMenuItem.Select("");
            if (ds != null && ds.Tables.Count > 0)
            { 

                // Resets the attributes to Normal so that a read-only copy can still be
                // overwritten by WriteXml.
                if (System.IO.File.Exists(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml"))
                {
                    System.IO.File.SetAttributes(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml",System.IO.FileAttributes.Normal);
                }
                ds.WriteXml(CApp.StartupPath + "MenuSolution\\StandardMenuitems.xml",XmlWriteMode.WriteSchema);
            }


            // Same export for permissions, except that this file is written without an inline
            // schema.
            IBizBase bizPermission = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission");

            DataSet ds1 = bizPermission.Select("");
            if (ds1 != null && ds1.Tables.Count > 0)
            { 

                if (System.IO.File.Exists(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml"))
                {
                    System.IO.File.SetAttributes(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml", System.IO.FileAttributes.Normal);
                }
                ds1.WriteXml(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml");
            }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
            }
            #endregion



            DataSet dsSolution = new DataSet();
            try
            {
                DataSet loginConfig = new DataSet();//LoginInfo.config文件
                string language="";
                loginConfig.ReadXml(CApp.StartupPath + @"\ConfigCenter\LoginInfo.config");

                // Picks the menu language. With a Language column, the last row whose UserCode
                // matches the current user and whose Language is non-empty wins; without that
                // column, every row sets "F". Example: rows (u1,"") and (u1,"T") for user u1 give
                // "T", while no matching row leaves language unset.
                foreach (DataRow r in loginConfig.Tables[0].Rows)
                {
                    //没有Language列时按F处理，否则就会发生语言错误
                    if (loginConfig.Tables[0].Columns.Contains("Language"))
                    {
                        if (r["UserCode"].ToString() == CApp.CurrentSession.UserCode.ToString() && !string.IsNullOrEmpty(r["Language"].ToString()))
                        {
                            language = r["Language"].ToString();
                        }
                    }
                    else
                    {
                        language = "F";
                    }
                }
                // Only "T" selects SolutionEN.xml; any other value, including no match at all,
                // reads Solution.xml.
                if (language != "T")
                {
                    dsSolution.ReadXml(CApp.StartupPath + @"MenuSolution\Solution.xml");
                }
                else
                {
                    dsSolution.ReadXml(CApp.StartupPath + @"MenuSolution\SolutionEN.xml");
                }
               
                // Each Group row becomes both a nav bar group and a top-level menu item, and the
                // two share one caption.
                foreach (DataRow groupRow in dsSolution.Tables["Group"].Rows)
                {
                    DevExpress.XtraNavBar.NavBarGroup group = this.NewBarGrooup();
                    ToolStripMenuItem groupMenu = new ToolStripMenuItem();
                    group.Caption = groupMenu.Text = groupRow["Caption"].ToString();
                    // Single quotes are doubled to escape them in the DataTable.Select filter; for
                    // example, a GroupName of A'B becomes the filter GroupName='A''B'.
                    DataRow[] menus = dsSolution.Tables["Menu"].Select("GroupName='" + groupRow["GroupName"].ToString().Replace("'", "''") + "'");
                    foreach (DataRow menuRow in menus)
                    {
                        // A menu is skipped when CMenuCollection has no entry for its MenuName or
                        // when the user lacks its permission.
                        CMenuInfo info = CMenuCollection.GetMenuInfo(menuRow["MenuName"].ToString());
                        if (info != null && CPermissionUtil.GrantPermission(info.Permission))
                        {
                            CBarItem item = this.NewBarItem();
                            CMenuStripItem menuItem = this.NewMenuStripItem();
                            // The nav bar item and the menu-strip item point to the same
                            // CMenuInfo.
                            item.MenuInfo = menuItem.MenuInfo = info;

                            // Captions follow the same language choice as the solution file:
                            // Caption normally, CaptionEn when language is "T".
                            if (language != "T")
                            {
                                item.Caption = menuItem.Text = info.Caption;
                            }
                            else
                            {
                                item.Caption = menuItem.Text = info.CaptionEn;
                            }
                            // The large image is referenced by its image-list index, while the
                            // small image is set directly on the menu item.
                            item.LargeImageIndex = ImageListManager.Add(info.IMGName);
                            menuItem.Image = ImageListManager.GetSmallImage(info.IMGName);
                            this.navBarControl1.Items.Add(item);
                            group.ItemLinks.Add(item);
                            groupMenu.DropDownItems.Add(menuItem);
                        }
                    }
                    // Groups with no permitted items are dropped from both the nav bar and the
                    // main menu.
                    if (group.ItemLinks.Count > 0)
                    {
                        this.navBarControl1.Groups.Add(group);
                        this.mnuMainMenuStrip.Items.Add(groupMenu);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown and keeps whatever groups were already added; the system
                // menu and the Set call below still run.
                CMsgUtil.ShowMessage(ex.Message);
            }
            // Added after the permission-based groups, so the system settings menu appears after
            // them on the main menu strip.
            this.InitSystemSetMenu();

            //在线程池初始化结束后通知前台线程模块初始化结束
            ((AutoResetEvent)state).Set();
        }

        /// <summary>
        /// 特殊初始化控件引用等
        /// </summary>
        private void SpecialInitEvent()
        {
            //控制台事件
            this.mnuExit.Click += new EventHandler(mnuExit_Click);
            // The open-console item and the tray double-click use the same restore logic.
            this.mnuOpenConsole.Click += new EventHandler(mnuOpenConsole_Click);
            this.notifyIcon1.DoubleClick += new EventHandler(notifyIcon1_DoubleClick);

            //消息弹出
            string temp = CFunctionConfigUtil.CurrentConfig["wd.ScheduleCanBeAlarmed", CApp.CurrentSession.OfficeID];
            // The function switch turns alarms off only when its value is "F" in any letter case;
            // a null value keeps alarms possible.
            if (temp == null || temp.ToUpper() != "F")
            {
                // needAlarm starts true, so an unreadable or malformed login file leaves alarms on.
                // Otherwise the first Login_Info row must have NeedAlarm "T".
                bool needAlarm = true;
                try
                {
                    string loginFilePath = CApp.StartupPath + @"ConfigCenter\LoginInfo.config";
                    DataSet loginInfo = new DataSet();
                    loginInfo.ReadXml(loginFilePath);
                    needAlarm = loginInfo.Tables["Login_Info"].Rows[0]["NeedAlarm"].ToString().ToUpper() == "T";
                }
                catch
                {
                }
                if (needAlarm)
                {
                    // The handler is attached once here, and each tick calls GetPopSchedule.
                    this.timerPop.Tick += new EventHandler(timerPop_Tick);
                    this.timerPop.Enabled = true;
                }
            }
            // Routes unhandled exceptions on Windows Forms UI threads to FrmErrorReport instead of
            // the default dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        }



        /// <summary>
        /// 修改密码
        /// </summary>
        private void ChangePwd()
        {
            // Modal: the call returns only when the password dialog closes.
            this.frmChangePwd.ShowDialog();
        }

        /// <summary>
        /// 显示关于窗体
        /// </summary>
        private void ShowAboutForm()
        {
            this.FrmAbout.ShowDialog();
        }

         
        /// <summary>
        /// 退出程序
        /// </summary>
        private void ExitProgram()
        {
            // Close goes through OnFormClosing, so exiting still asks for confirmation and can be
            // cancelled.
            this.Close();
        }

        /// <summary>
        /// 初始化系统设置等菜单
        /// </summary>
        private void InitSystemSetMenu()
        {
            // Built in code rather than from the solution XML, so these items appear without any
            // permission check.
            ToolStripMenuItem system = new ToolStripMenuItem();
            system.Text = "系统设置";

            ToolStripMenuItem childmnuChangePwd = new ToolStripMenuItem();
            childmnuChangePwd.Text = "修改密码";
            childmnuChangePwd.Click += new EventHandler(this.mnuChangePwd_Click);
            childmnuChangePwd.Image = ImageListManager.GetSmallImage("Change Pwd.png");
            system.DropDownItems.Add(childmnuChangePwd);
            ToolStripMenuItem childmnuAbout = new ToolStripMenuItem();
            childmnuAbout.Text = "关于";
            childmnuAbout.Click += new EventHandler(this.mnuAbout_Click);
            childmnuAbout.Image = ImageListManager.GetSmallImage("About.png");
            system.DropDownItems.Add(childmnuAbout);

            //帮助文档
            ToolStripMenuItem childmnuHelp = new ToolStripMenuItem();
            childmnuHelp.Text = "帮助文档";
            childmnuHelp.Click += new EventHandler(this.mnuHelp_Click);
            childmnuHelp.Image = ImageListManager.GetSmallImage("Help.ico");
            system.DropDownItems.Add(childmnuHelp);

            if (system.DropDownItems.Count > 0)
            {
                this.mnuMainMenuStrip.Items.Add(system);
            }
        }

        #endregion
        #region 控制台业务实现

        /// <summary>
        /// 点击打开控制台
        /// </summary>
        private void mnuOpenConsole_Click(object sender, EventArgs e)
        {
            // The restore toggle applies only while minimized and when the office setting
            // bs.windowstatus is "T". If the window is shown in the taskbar, this only removes it
            // from the taskbar; otherwise it is maximized and shown in the taskbar again. In every
            // case the window is then shown and brought forward.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized && CFunctionConfigUtil.CurrentConfig["bs.windowstatus", CApp.CurrentSession.OfficeID] == "T")
            {
                if (this.ShowInTaskbar)
                {
                    this.ShowInTaskbar = false;
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.ShowInTaskbar = true;
                }
            }
            this.Show();
            this.Activate();
            this.BringToFront();
        }


        /// <summary>
        /// 修改密码
        /// </summary>
        private void mnuChangePwd_Click(object sender, EventArgs e)
        {
            this.ChangePwd();
        }

        /// <summary>
        /// 显示帮助
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help document through the shell's file association; any failure, such
                // as a missing file, shows a message instead.
                System.Diagnostics.Process.Start(CApp.StartupPath + "领行外贸管理专家帮助文档.doc");
            }
            catch
            {
                CMsgUtil.ShowMessage("未能找到帮助文档，请联系管理员！");
            }
        }
        /// <summary>
        /// 关于
        /// </summary>
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            this.ShowAboutForm();
        }
        /// <summary>
        /// 退出程序
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.ExitProgram();
        }

        /// <summary>
        /// 双击任务栏图标
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Same rule as mnuOpenConsole_Click, so a change to one of the two handlers must be
            // made in the other as well.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized && CFunctionConfigUtil.CurrentConfig["bs.windowstatus", CApp.CurrentSession.OfficeID] == "T")
            {
                if (this.ShowInTaskbar)
                {
                    this.ShowInTaskbar = false;
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.ShowInTaskbar = true;
                }
            }
            this.Show();
            this.Activate();
            this.BringToFront(); 

        }



        /// <summary>
        /// 重写关闭窗体函数，批量关闭打开的窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {

            // Answering No cancels the close before any child form is touched.
            if (CMsgUtil.ShowQuestion(Resources.StringConfirmExitProgram, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            //这里不迭代实现，是为了防止关闭窗口时窗口句柄集合变化导致ICollection.CopyTo引发的异常
            Collection<Form> formsList = new Collection<Form>();
            foreach (object obj in this.htForm.Values)
            {
                Form f = obj as Form;
                if (f != null)
                {
                    formsList.Add(f);
                }
            }
            int count = formsList.Count;
            // Walks the snapshot from the end; forms that are not frmBase are collected but not
            // closed here.
            for (int i = count - 1; i >= 0; i--)
            {
                Form form = formsList[i];
                if (form != null)
                {
                    frmBase tempForm = form as frmBase;
                    if (tempForm != null)
                    {
                        //如果有一个frmBase还没有关闭，那么主窗体也不关闭
                        form.Close();
                        // A frmBase that refused to close (IsClosed still false) cancels the whole
                        // exit, but forms already closed stay closed.
                        if (!tempForm.IsClosed)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
           
            //保存控制台用户设置
            CPageControlStyleUtil.CurrentStyle.SaveStyle();
            // Errors from stopping the timer or logging out are ignored so that closing continues.
            try
            {
                //关闭定时器
                this.timerPop.Enabled = false;
                //退出用户登陆
                IBizUserLogin biz = (IBizUserLogin)CApp.CreateObject("PrivoVik.BaseData.Server.CBizUserLogin");
                biz.Logout();
            }
            catch
            {
            }
           
            //释放任务栏图标，以免程序已经关闭图标还在显示
            this.notifyIcon1.Dispose();


        }
        /// <summary>
        /// 客户端提示弹框定时器
        /// </summary>
        private void timerPop_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread because this is a Windows Forms timer.
            CSchedulePopUtil.CurrentUtil.GetPopSchedule();
        }


        /// <summary>
        /// 全局异常处理
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Shows the exception in the error report form, and the application keeps running
            // afterwards.
            FrmErrorReport.ShowFormForError(e.Exception);
        }

        /// <summary>
        /// F1功能点快捷键打开帮助文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConsole_KeyUp(object sender, KeyEventArgs e)
        {
            // Works from any focused child control because KeyPreview is set in
            // InitializeComponent.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    // Same shell launch and missing-file message as the help menu item.
                    System.Diagnostics.Process.Start(CApp.StartupPath + "领行外贸管理专家帮助文档.doc");

                }
                catch
                {
                    CMsgUtil.ShowMessage("未能找到帮助文档，请联系管理员！");
                }
            }
        }
        #endregion
    }
}
