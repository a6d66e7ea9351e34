/*
 * Hosts menu-driven child forms inside one main window. InitMenu reads a menu XML file into a
 * DataSet and builds a nav bar group and a menu strip group holding each permitted item. Clicking
 * an item calls Run, which either brings back the form already open under that menu name or
 * creates one from the class named in the menu parameter, embeds it in pnlForms and adds a bottom
 * tab for it. htForm and htTabPage share keys (the menu name, or the form's hash-code string for
 * AddForm), and each tab's Tag holds that key, so selecting, closing and FormClosed handling can
 * map a tab back to its form. Closing a child removes its tab and table entries; closing the main
 * window closes the selected tab's form repeatedly until no tab is left or a frmBase refuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.Collections;
using System.IO;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client.Properties;
using System.Xml;


namespace PrivoVik.Client.Common.Client
{
    public partial class frmMainForm : Form
    {
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed main form.
        /// </summary>
        public static frmMainForm pMainWin;

        #region 成员变量
        /// <summary>
        /// Open child forms, keyed by menu name when opened through Run or by hash-code string when
        /// opened through AddForm.
        /// </summary>
        private Hashtable m_htForm; 

        /// <summary>
        /// Tab pages under the same keys as htForm; each page's Tag repeats its key.
        /// </summary>
        private Hashtable m_htTabPage; 

        /// <summary>
        /// Arguments passed to Run, keyed by menu name; written only when a form is first opened,
        /// not when an open form is reused.
        /// </summary>
        private Hashtable m_htFormArgs;
         
        /// <summary>
        /// Key of the tab last right-clicked or double-clicked; the close menu items act on it, and
        /// "close others" keeps it open.
        /// </summary>
        private string CloseMenuName;

        /// <summary>
        /// Maintained by tabControl1_Selected; null when no tab is selected.
        /// </summary>
        public Form CurrentActiveForm;
        #endregion
        #region "窗体初始化"
        public frmMainForm()
        {
            // Must run before Init, which writes to mnuUser and navBarControl1.
            InitializeComponent();
            pMainWin = this;
            Init();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Each table is created on first access, so callers never see null.
        /// </summary>
        protected Hashtable htForm
        {
            get 
            {
                if (m_htForm == null)
                {
                    m_htForm = new Hashtable();
                }
                return m_htForm;
            }
        }

        private Hashtable htTabPage
        {
            get
            {
                if (m_htTabPage == null)
                {
                    m_htTabPage = new Hashtable();
                }
                return m_htTabPage;
            }
        }

        protected Hashtable htFormArgs
        {
            get
            {
                if (m_htFormArgs == null)
                {
                    m_htFormArgs = new Hashtable();
                }
                return m_htFormArgs;
            }
        }
        #endregion

        #region 初始化

        private void Init()
        {
            this.mnuUser.Text = "您好:" + CApp.CurrentSession.UserCode;
            // Assigned before any item is built, because InitMenu gives items indexes returned by
            // ImageListManager.Add.
            this.navBarControl1.LargeImages = ImageListManager.LargeImageList;

            InitEvent();
            InitStyle();
        }

        public void settabname(string tabname)
        {
            // Renames whichever tab is selected, not the tab of a particular form.
            this.tabControl1.SelectedTab.Text = tabname;
        }

        // 根据菜单组加载菜单
        public void InitMenu(CMenuGroupInfo MenuGroupInfo)
        {
            // A null group leaves the caption and existing menus unchanged.
            if (MenuGroupInfo == null)
            {
                return;
            }

            this.Text = MenuGroupInfo.Caption;
            DataSet MenuCollectionDS = new DataSet();
            NavBarGroup navBarGroup;
            ToolStripMenuItem menuStripGroup;
            DataRow[] GroupMenuRows;
            CMenuInfo _CMenu;
            CBarItem barItem;
            CMenuStripItem menuStripItem;
            // Standard groups load from the shared StandardMenu folder; custom groups load from a
            // folder named after the current user id, both under the startup path.
            if (MenuGroupInfo.IsStandard)
            {
                //挂接使用系统标准菜单组
                ReadMenuXml(MenuCollectionDS, CApp.StartupPath + "MenuSolution\\StandardMenu\\" + MenuGroupInfo.XMLPath);
            }
            else
            {
                //挂接使用用户自定义菜单组
                ReadMenuXml(MenuCollectionDS, CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + "\\" + MenuGroupInfo.XMLPath);
            }

            // Expects a "Group" table with Caption and GroupName and a "Menu" table with GroupName
            // and MenuName. Single quotes are doubled for the filter, so a GroupName of A'B
            // becomes GroupName='A''B'.
            foreach (DataRow dr in MenuCollectionDS.Tables["Group"].Rows)
            {
                navBarGroup = NewBarGrooup();
                menuStripGroup = new ToolStripMenuItem();

                menuStripGroup.Text = navBarGroup.Caption = dr["Caption"].ToString();

                GroupMenuRows = MenuCollectionDS.Tables["Menu"].Select("GroupName='" + dr["GroupName"].ToString().Replace("'", "''") + "'");

                foreach (DataRow drMenu in GroupMenuRows)
                {
                    // Menu names with no registered CMenuInfo, or whose permission is not granted,
                    // are skipped silently.
                    _CMenu = CMenuCollection.GetMenuInfo(drMenu["MenuName"].ToString());
                    if (_CMenu != null && CPermissionUtil.GrantPermission(_CMenu.Permission))
                    {
                        barItem = NewBarItem();
                        menuStripItem = NewMenuStripItem();

                        // Both items carry the same CMenuInfo, so the nav bar link and the menu
                        // strip entry reach the same Run call.
                        barItem.MenuInfo = menuStripItem.MenuInfo = _CMenu;

                        menuStripItem.Text = barItem.Caption = _CMenu.Caption;

                        barItem.LargeImageIndex = ImageListManager.Add(_CMenu.IMGName);
                        menuStripItem.Image = ImageListManager.GetSmallImage(_CMenu.IMGName);

                        this.navBarControl1.Items.Add(barItem);
                        navBarGroup.ItemLinks.Add(barItem);
                        menuStripGroup.DropDownItems.Add(menuStripItem);
                    }
                }

                // A group left with no permitted items is added to neither the nav bar nor the
                // menu strip.
                if (navBarGroup.ItemLinks.Count > 0)
                {
                    this.navBarControl1.Groups.Add(navBarGroup);

                    this.mnuMainMenuStrip.Items.Add(menuStripGroup);
                }
            }
        }

        // 读取菜单配置文件
        private static void ReadMenuXml(DataSet ds, string path)
        {
            // With DTD processing ignored and no resolver, the reader fetches no external
            // resources while loading the file.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(path, settings))
            {
                // ReadXml infers the tables and columns from the element names in the file.
                ds.ReadXml(reader);
            }
        }
		
        // 创建一个新的菜单组
        protected NavBarGroup NewBarGrooup() 
        {
            NavBarGroup pGroup = new NavBarGroup();

            // Groups start expanded and show small icons with text.
            pGroup.Expanded = true;
            pGroup.GroupStyle = NavBarGroupStyle.SmallIconsText;

            return pGroup;
        }

        // 创建一个新的菜单项
        protected CBarItem NewBarItem()
        {
            CBarItem barItem = new CBarItem();

            barItem.LinkClicked += new NavBarLinkEventHandler(barItem_LinkClicked);

            return barItem;
        }

        protected CMenuStripItem NewMenuStripItem()
        {
            CMenuStripItem menuStripItem = new CMenuStripItem();

            menuStripItem.Click += new EventHandler(menuStripItem_Click);

            return menuStripItem;
        }
        #endregion

        #region 导航相关

        //执行一个菜单项
        protected bool Run(CMenuInfo menuInfo, string args)
        {
            // Returns false for a null menu or missing permission; NavigateForm reports any false
            // result as a permission message.
            if (menuInfo == null)
            {
                return false;
            }

            //权限检查
            if (!CPermissionUtil.GrantPermission(menuInfo.Permission))
            {
                return false;
            }

            // An open form is reused: it reloads only when args are given, then its tab is
            // selected, which raises Selected and updates CurrentActiveForm.
            if (htForm.Contains(menuInfo.MenuName))  //这个菜单项已经运行过，直接呼出
            {
                if (!string.IsNullOrEmpty(args))  //如果有参数，加载数据
                {
                    ((frmBase)htForm[menuInfo.MenuName]).LoadData(args);
                }
                ((Form)htForm[menuInfo.MenuName]).BringToFront();
                tabControl1.SelectedTab = htTabPage[menuInfo.MenuName] as TabPage;
                return true;
            }

            
                //如果配置了窗体参数，则先解析窗体参数
                Hashtable htMAgrs = CUtil.ParseFormArgs(menuInfo.Parameter);
                // The menu's Parameter is parsed into key/value pairs, and the "class" entry names
                // the type that CApp.CreateObject instantiates.
                Form frmN = (Form)CApp.CreateObject(htMAgrs["class"].ToString());
                // This one menu is shown modally and disposed on return; it gets no tab and no
                // htForm entry.
                if (menuInfo.MenuName == "wd.DBChange")
                {                    
                    using (frmN)
                    {
                        frmN.ShowDialog();
                    }
                    return true;
                }

            // A form must stop being top-level before it can take a panel as Parent; WinForms
            // rejects adding a top-level form as a child control.
            frmN.TopLevel = false;

            frmN.FormBorderStyle = FormBorderStyle.None;
            frmN.ControlBox = frmN.MaximizeBox = frmN.MinimizeBox = false;
            frmN.WindowState = FormWindowState.Normal;
            frmN.Dock = DockStyle.Fill;
            frmN.Parent = pnlForms;
            frmN.BringToFront();
            frmN.Text = menuInfo.Caption;
            frmN.Show();

            //关闭时的处理，关闭tabpage
            frmN.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            // The FormClosed handler registered above later removes this tab and the form's table
            // entries.
            TabPage tabPage = new TabPage();
            tabPage.Text = " " + menuInfo.Caption + " ";
            tabPage.Tag = menuInfo.MenuName;

            // The tables are filled before the tab is added and selected, because the Selected
            // handler looks up the form through the tab's Tag.
            htForm[menuInfo.MenuName] = frmN;
            htTabPage[menuInfo.MenuName] = tabPage;
            htFormArgs[menuInfo.MenuName] = args;

            tabControl1.TabPages.Add(tabPage);

            tabControl1.SelectedTab = tabPage;
            if (CurrentActiveForm != frmN) tabControl1_Selected(tabControl1, null); // Mono raises no Selected for a tab selected before the control has its handle (the first, 工作台)

            // frmBase forms get Init and LoadData with the menu Parameter and args joined by a
            // semicolon, e.g. "class=X" and "id=5" give "class=X;id=5"; this happens after the
            // form is shown and its tab selected.
            if (frmN is frmBase)
            {
                ((frmBase)frmN).MainFrom = this;
                ((frmBase)frmN).MenuName = menuInfo.MenuName;
                //窗体初始化工作
                ((frmBase)frmN).Init(menuInfo.Parameter + ";" + args); // as AddForm: Init sees the record asked for
                ((frmBase)frmN).InitContorlBackColor(frmN);
                ((frmBase)frmN).LoadData(menuInfo.Parameter + ";" + args);
            }
            return true;
        }

        //导航执行
        protected bool Run(string MenuName, string args)
        {
            // An unknown MenuName yields a null CMenuInfo, so Run returns false.
            return Run(CMenuCollection.GetMenuInfo(MenuName), args);
        }
        #endregion

        #region public方法
        /// <summary>
        /// Keys the form by its hash-code string, so passing the same instance again reselects its
        /// tab instead of adding one. Init runs only on the first call, the tab caption comes from
        /// frm.Text, and LoadData runs on every call when isLoadData is true.
        /// </summary>
        public void AddForm(Form frm, string agrs,  bool isLoadData)
        {
            if (!htTabPage.Contains(frm.GetHashCode().ToString()))
            {
                if (frm is frmBase)
                {
                    ((frmBase)frm).MainFrom = this;
                    ((frmBase)frm).Init(agrs);
                }

                frm.TopLevel = false;

                frm.FormBorderStyle = FormBorderStyle.None;
                frm.ControlBox = frm.MaximizeBox = frm.MinimizeBox = false;
                frm.WindowState = FormWindowState.Normal;
                frm.Dock = DockStyle.Fill;
                frm.Parent = pnlForms;
                frm.BringToFront();
                frm.Show();

                //关闭时的处理，关闭tabpage
                frm.FormClosed += new FormClosedEventHandler(Form_FormClosed);

                TabPage tabPage = new TabPage();
                tabPage.Text = " " + frm.Text + " ";
                tabPage.Tag = frm.GetHashCode().ToString();

                htForm[frm.GetHashCode().ToString()] = frm;
                htTabPage[frm.GetHashCode().ToString()] = tabPage;

                tabControl1.TabPages.Add(tabPage);

                tabControl1.SelectedTab = tabPage;
                if (CurrentActiveForm != frm) tabControl1_Selected(tabControl1, null);
            }
            else
            {
                tabControl1.SelectedTab = htTabPage[frm.GetHashCode().ToString()] as TabPage;
            }
            if (frm is frmBase)
            {
                if (isLoadData)
                {
                    ((frmBase)frm).LoadData(agrs);
                }
            }
        }

        #endregion

        #region 初始化事件
        private void InitEvent()
        {
            this.tabControl1.Selected += new TabControlEventHandler(tabControl1_Selected);
            this.mnuClose.Click += new EventHandler(mnuClose_Click);
            this.mnuCloseAll.Click += new EventHandler(mnuCloseAll_Click);
            this.mnuCloseOther.Click += new EventHandler(mnuCloseOther_Click);
            this.tabControl1.MouseClick += new MouseEventHandler(tabControl1_MouseClick);
            this.tabControl1.MouseDoubleClick += new MouseEventHandler(tabControl1_MouseDoubleClick);
        }
        #endregion

        #region 窗体定位

        /// <summary>
        /// Records the key of the tab under the click point and opens the close menu there.
        /// </summary>
        private void ShowCloseMenu(Point point)
        {
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                if (tabControl1.GetTabRect(i).Contains(point))
                {
                    CloseMenuName = tabControl1.TabPages[i].Tag.ToString();
                    mnuTabPage.Show(tabControl1, point);
                }
            }
        }

        /// <summary>
        /// Close raises FormClosed, so Form_FormClosed removes the entries; an unknown key does
        /// nothing.
        /// </summary>
        private void CloseForm(string formName)
        {
            if (htForm.Contains(formName))
            {
                ((Form)htForm[formName]).Close();
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="isAll">是否关闭所有窗口</param>
        private void CloseForm(bool isAll)
        {
            // Keys are copied first because each close removes an entry from htForm, which would
            // break enumeration over the live key collection.
            ArrayList arrClose = new ArrayList();

            foreach (string s in htForm.Keys)
            {
                arrClose.Add(s);
            }

            for (int i = 0; i < arrClose.Count; i++)
            {
                // With isAll false, every form except the one under CloseMenuName is closed.
                if (isAll || arrClose[i].ToString() != CloseMenuName)
                {
                    CloseForm(arrClose[i].ToString());
                }
            }
        }

        #endregion

        #region 弹出一个窗口进行导航
        /// <summary>
        /// 弹出一个窗口进行导航; 如果需要关闭当前窗口，直接CLOSE；则可以直接实现弹出和关闭操作。
        /// </summary>
        /// <param name="menuName"></param>
        /// <param name="args"></param>
        public void NavigateForm(string menuName, string args)
        {
            if (!Run(menuName, args))
            {
                CMsgUtil.ShowMessage("您对该业务模块没有权限，请联系管理员！");
            }
        }

        /// <summary>
        /// 进入由主入口方式打开的窗口
        /// </summary>
        public void ShowForm()
        {
            // Shows the main form modally; control returns when it closes.
            ShowDialog();
        }


        #endregion

        #region 窗体样式
        /// <summary>
        /// Missing style keys leave the designer colours. A style that is not a FormBaseStyle makes
        /// the cast yield null, and the resulting exception is caught and shown as an error.
        /// </summary>
        protected void InitStyle()
        {
            try
            {
                //菜单样式
                IControlSytle stytle;
                ControlStyle.StyleCollection.ControlStyleCollention.TryGetValue("FormMenu", out stytle);
                if (stytle != null)
                {
                    this.mnuMainMenuStrip.BackColor = (stytle as FormBaseStyle).BackColor;
                }
                //导航样式
                ControlStyle.StyleCollection.ControlStyleCollention.TryGetValue("FormNavigate", out stytle);
                if (stytle != null)
                {
                    this.navBarControl1.BackColor = (stytle as FormBaseStyle).BackColor;
                }
            }
            catch (Exception e)
            {
                CMsgUtil.ShowError(string.Format("窗体样式设置出错:{0}", e.Message));
            }
        }
        #endregion

        #region 导航事件

        private void barItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The link stays disabled until Run returns, and finally re-enables it even if Run
            // throws.
            e.Link.Item.Enabled = false;
            try
            {
                CBarItem barItem = sender as CBarItem;
                if (barItem != null)
                {
                    Run(barItem.MenuInfo, string.Empty);
                }
            }
            finally
            {
                e.Link.Item.Enabled = true;
            }
        }

        private void menuStripItem_Click(object sender, EventArgs e)
        {
            CMenuStripItem menuItem = sender as CMenuStripItem;
            if (menuItem != null)
            {
                this.Run(menuItem.MenuInfo, "");
            }
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // No selection, e.g. after the last tab is removed, clears CurrentActiveForm.
            if (tabControl1.SelectedTab == null)
            {
                CurrentActiveForm = null;
                return;
            }
            // The history entry lets Form_FormClosed choose a tab to fall back to when the
            // selected tab closes.
            CurrentActiveForm = (Form)htForm[tabControl1.SelectedTab.Tag.ToString()];
            CurrentActiveForm.BringToFront();
            CFormHistory.AddItem(tabControl1.SelectedTab);
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            CloseForm(CloseMenuName);
        }

        private void mnuCloseOther_Click(object sender, EventArgs e)
        {
            CloseForm(false);
        }

        private void mnuCloseAll_Click(object sender, EventArgs e)
        {
            CloseForm(true);
        }

        /// <summary>
        /// 开始处理
        /// 
        /// 第一步，总窗体CLOSE
        /// 第二步，查看开启的子窗体集合，CLOSE所有子窗体
        /// 
        /// 而子窗体的CLOSE时，进行关闭TABPAGE操作.
        /// 
        /// 如果中途有窗体CLOSE掉，则取消这个操作.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The fallback tab is fetched before this form's tab leaves the history.
            object lastTabPage = CFormHistory.GetLastDifferentForm();
            string key = string.Empty;
            // key stays empty if sender is not found; removing an absent key from a Hashtable does
            // nothing.
            foreach (string formTag in htForm.Keys)
            {
                if (htForm[formTag] == sender)
                {
                    key = formTag;
                    TabPage tp = htTabPage[formTag] as TabPage;
                    if (tp == null)
                        break;

                    // When the closing form's tab is selected, the previous tab is selected first,
                    // so the Selected handler shows that form rather than reacting to the removal.
                    if (tabControl1.SelectedTab == tp && lastTabPage != null)
                    {
                        tabControl1.SelectedTab = lastTabPage as TabPage;
                    }
                    tabControl1.TabPages.Remove(tp);
                    htTabPage.Remove(formTag);
                    CFormHistory.RemoveItem(tp);
                    tp.Dispose();
                    break;
                }
            }
            CMustInputUtil.RemoveForm(sender as ContainerControl);
            // htForm is changed only after the loop, because its keys are being enumerated inside
            // it.
            htForm.Remove(key);

            //关闭窗口后进行文件删除操作
            string temppath = Application.StartupPath + "\\temp";
            // The entire temp folder under the startup path is deleted recursively whenever any
            // child form closes.
            if (Directory.Exists(temppath))
            {
                Directory.Delete(temppath, true);
            }
            //添加回收垃圾
            GC.Collect();
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks open the close menu.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ShowCloseMenu(e.Location);
        }

        private void tabControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a tab closes its form at once.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                if (tabControl1.GetTabRect(i).Contains(e.Location))
                {
                    CloseMenuName = tabControl1.TabPages[i].Tag.ToString();
                    CloseForm(CloseMenuName);
                }
            }
        }

        /// <summary>
        /// Each Close removes the selected tab through Form_FormClosed, so the loop moves on to the
        /// next tab until none remain. A frmBase whose CanClose returns false cancels closing the
        /// main window and stops the loop.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            while (tabControl1.SelectedTab != null)
            {
                Form frm = htForm[tabControl1.SelectedTab.Tag.ToString()] as Form;
                if (frm != null)
                {
                    frmBase form = frm as frmBase;
                    if (form != null)
                    {
                        if (!form.CanClose())
                        {
                            e.Cancel = true;
                            break;
                        }
                    }

                    frm.Close();
                }
            }
        }
        #endregion

    }
}
