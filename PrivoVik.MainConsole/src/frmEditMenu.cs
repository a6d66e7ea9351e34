/*
 * Edits one user's menu layout: groups and their menu entries shown twice, as nav bar groups with
 * large-icon items and as top-level menu strip entries with drop-downs. InitMenu reads the layout
 * file into dsMenuSolution and builds both views from its Group and Menu rows. Four hashtables tie
 * each nav bar group and item to its data row and menu strip entry, so every add, rename and
 * delete updates all three together. The file name, caption and icon fields edit this layout's
 * entry in a per-user index (dsMenuStandard). Save writes the layout to a per-user folder, and
 * closing asks whether to save unsaved changes.
 */
using System;
using System.Collections.Generic;


using System.IO;
using System.Data;
using PrivoVik.Client.Common.Client;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.MainConsole
{
    public partial class frmEditMenu : Form
    {


        /// <summary>
        /// InitializeComponent must run first, because Init sets properties on the designer
        /// controls and wires handlers to them.
        /// </summary>
        public frmEditMenu()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Built by plain concatenation, so CApp.StartupPath must end with a path separator; the
        /// icon dialog and the icon copy both rely on this folder.
        /// </summary>
        private string ImgPath = CApp.StartupPath + "Images\\";

        /// <summary>
        /// The current layout's entry in the index. The setter fills the three fields from it;
        /// drwMenuStandard may create it directly when it is still null.
        /// </summary>
        private CMenuGroupInfo m_MenuGroupInfo;
        public CMenuGroupInfo MenuGroupInfo
        {
            get
            {
                return m_MenuGroupInfo;
            }
            set
            {
                m_MenuGroupInfo = value;
                // A null value is stored but leaves the fields as they are.
                if (value != null)
                {
                    // Filling the fields raises TextChanged; clearing the flags first keeps those
                    // handlers from writing the loaded values back into the index row or reacting
                    // to them as user edits.
                    IMGNameChangedEnable = false;
                    FileNameChangedEnable = false;
                    CaptionChangedEnable = false;

                    txtFileName.Text = value.XMLPath;
                    // The file name can only be typed when the layout has none yet. An existing
                    // layout keeps its file name, which locates both its file and its index row.
                    txtFileName.Enabled = (txtFileName.Text == "");
                    bteIMGName.Text = value.ImgName;
                    txtCaption.Text = value.Caption;
                    IMGNameChangedEnable = true;
                    FileNameChangedEnable = true;
                    CaptionChangedEnable = true;
                }
            }
        }

        /// <summary>
        /// Reentry guards for the three TextChanged handlers. The file name and caption handlers
        /// also clear their own flag while they rewrite their own text.
        /// </summary>
        private bool IMGNameChangedEnable = true;
        private bool FileNameChangedEnable = true;
        private bool CaptionChangedEnable = true;
        /// <summary>
        /// Holds the layout being edited: the Group and Menu tables, read from and written to the
        /// layout's XML file.
        /// </summary>
        private DataSet m_dsMenuSolution;
        private DataSet dsMenuSolution
        {
            get
            {
                // The schema is loaded once, on first use, so the Group and Menu tables exist with
                // their columns before any layout file is read into them.
                if (m_dsMenuSolution == null)
                {
                    m_dsMenuSolution = new DataSet();
                    m_dsMenuSolution.ReadXmlSchema(CApp.StartupPath + "ConfigCenter\\dsMenuStruct.xsd");
                }
                return m_dsMenuSolution;
            }
        }

        /// <summary>
        /// Maps each nav bar group (by reference) to its Group row. Every code path that adds or
        /// removes a group also updates the matching entry in htBarGroupToMenuStrip.
        /// </summary>
        private System.Collections.Hashtable m_htBarGroupToRow;
        private System.Collections.Hashtable htBarGroupToRow
        {
            get
            {
                if (m_htBarGroupToRow == null)
                {
                    m_htBarGroupToRow = new System.Collections.Hashtable();
                }
                return m_htBarGroupToRow;
            }
        }


        /// <summary>
        /// Maps each nav bar group to its top-level menu strip entry. Item removal uses it to find
        /// the drop-down list to remove from.
        /// </summary>
        private System.Collections.Hashtable m_htBarGroupToMenuStrip;
        private System.Collections.Hashtable htBarGroupToMenuStrip
        {
            get
            {
                if (m_htBarGroupToMenuStrip == null)
                {
                    m_htBarGroupToMenuStrip = new System.Collections.Hashtable();
                }
                return m_htBarGroupToMenuStrip;
            }
        }


        /// <summary>
        /// Maps each nav bar item to its Menu row. Removing an item deletes this row, which marks
        /// the layout as changed.
        /// </summary>
        private System.Collections.Hashtable m_htBarItemToRow;
        private System.Collections.Hashtable htBarItemToRow
        {
            get
            {
                if (m_htBarItemToRow == null)
                {
                    m_htBarItemToRow = new System.Collections.Hashtable();
                }
                return m_htBarItemToRow;
            }
        }

        /// <summary>
        /// Maps each nav bar item to its drop-down entry in the menu strip.
        /// </summary>
        private System.Collections.Hashtable m_htBarItemToMenuStrip;
        private System.Collections.Hashtable htBarItemToMenuStrip
        {
            get
            {
                if (m_htBarItemToMenuStrip == null)
                {
                    m_htBarItemToMenuStrip = new System.Collections.Hashtable();
                }
                return m_htBarItemToMenuStrip;
            }
        }




        /// <summary>
        /// Created on first use and reused, so it keeps its last Caption between uses; lklAddGroup
        /// clears it before showing the dialog.
        /// </summary>
        private frmNameEdit m_FrmNameEdit;
        private frmNameEdit FrmNameEdit
        {
            get
            {
                if (m_FrmNameEdit == null)
                {
                    m_FrmNameEdit = new frmNameEdit();
                }
                return m_FrmNameEdit;
            }
        }


        /// <summary>
        /// Created on first use and reused. lklAddItem reads its htMenuSelected after it closes
        /// with OK.
        /// </summary>
        private frmMenuTree m_FrmMenuTree;
        private frmMenuTree FrmMenuTree
        {
            get
            {
                if (m_FrmMenuTree == null)
                {
                    m_FrmMenuTree = new frmMenuTree();
                }
                return m_FrmMenuTree;
            }
        }


        /// <summary>
        /// The per-user index of layouts, read from MenuSolution\&lt;UserId&gt;.xml on first use.
        /// If the file is absent the DataSet stays empty with no tables. A caller may also supply
        /// it through the setter.
        /// </summary>
        private DataSet m_dsMenuStandard;
        public DataSet dsMenuStandard
        {
            get
            {
                if (m_dsMenuStandard == null)
                {
                    m_dsMenuStandard = new DataSet();
                    if (File.Exists(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + ".xml"))
                    {
                        m_dsMenuStandard.ReadXml(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + ".xml");
                    }
                }
                return m_dsMenuStandard;
            }
            set
            {
                m_dsMenuStandard = value;
            }
        }

        /// <summary>
        /// Set by Save once index changes have been accepted; not read anywhere in this class.
        /// </summary>
        public bool IsChanged;

        /// <summary>
        /// This layout's MenuModule row in the index, found or created on first use and then
        /// cached. Its getter runs only from the three field handlers.
        /// </summary>
        private DataRow m_drwMenuStandard;
        private DataRow drwMenuStandard
        {
            get
            {
                if (m_drwMenuStandard == null)
                {
                    // With no layout info yet, a new index row is added and a CMenuGroupInfo is
                    // built on it. The backing field is set directly, so the setter does not
                    // refill the fields.
                    if (MenuGroupInfo == null)
                    {
                        m_drwMenuStandard = dsMenuStandard.Tables["MenuModule"].NewRow();
                        dsMenuStandard.Tables["MenuModule"].Rows.Add(m_drwMenuStandard);
                        m_MenuGroupInfo = new CMenuGroupInfo(m_drwMenuStandard);
                    }
                    else
                    {
                        // Looks the row up by the current XMLPath, with quotes doubled for the
                        // filter syntax. This expects a match; an empty result makes rw[0] throw
                        // IndexOutOfRangeException.
                        DataRow[] rw = dsMenuStandard.Tables["MenuModule"].Select("XMLPath = '" + MenuGroupInfo.XMLPath.Replace("'", "''") + "'");
                        m_drwMenuStandard = rw[0];
                    }
                }
                return m_drwMenuStandard;
            }
            set
            {
                m_drwMenuStandard = value;
            }
        }

        /// <summary>
        /// Created on first use, showing only .ico files and starting in the Images folder.
        /// </summary>
        private OpenFileDialog m_dlgIco;
        private OpenFileDialog dlgIco
        {
            get
            {
                if (m_dlgIco == null)
                {
                    m_dlgIco = new OpenFileDialog();
                    m_dlgIco.Filter = "ico|*.ico";
                    m_dlgIco.InitialDirectory = ImgPath;
                }
                return m_dlgIco;
            }
        }


        /// <summary>
        /// AllowSelectedLink is needed for SelectedLink, which lklDeleteItem_Click uses to pick the
        /// entry to remove.
        /// </summary>
        private void Init()
        {
            navBarControl1.LargeImages = ImageListManager.LargeImageList;
            navBarControl1.AllowSelectedLink = true;
            navBarControl1.AllowDrop = false;
            InitEvent();
        }

        /// <summary>
        /// Entry point for loading a layout. Call it once on a fresh form: each call adds the
        /// file's rows to dsMenuSolution and adds groups to the views without clearing them.
        /// </summary>
        public void InitMenu(CMenuGroupInfo menuGroupInfo)
        {
            // A null layout returns at once: nothing is loaded and MenuGroupInfo stays as it was.
            if (menuGroupInfo == null)
            {
                return;
            }
            MenuGroupInfo = menuGroupInfo;
            this.Text = menuGroupInfo.Caption;
            // The layout file lives at MenuSolution\<UserId>\<XMLPath>, the same path Save writes
            // to.
            dsMenuSolution.ReadXml(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + "\\" + menuGroupInfo.XMLPath);
            InitMenu(dsMenuSolution);
        }

        /// <summary>
        /// Builds one nav bar group and one top-level menu strip entry per Group row. The Group
        /// row's Caption is shown, and its GroupName links it to its Menu rows.
        /// </summary>
        private void InitMenu(DataSet ds)
        {
            foreach (DataRow rw in ds.Tables["Group"].Rows)
            {
                NavBarGroup navBarGroup = NewBarGroup();
                ToolStripMenuItem menuStripMenu = new ToolStripMenuItem();
                navBarGroup.Caption = menuStripMenu.Text = rw["Caption"].ToString();
                // Doubling quotes keeps names valid in the filter expression; a GroupName of
                // Today's becomes GroupName='Today''s'.
                DataRow[] rws = ds.Tables["Menu"].Select("GroupName='" + rw["GroupName"].ToString().Replace("'", "''") + "'");
                foreach (DataRow rwMenu in rws)
                {
                    // Caption and icon are taken from the menu catalog entry for MenuName, not
                    // from the Caption and ImageName columns of the row.
                    CMenuInfo menuInfo = CMenuCollection.GetMenuInfo(rwMenu["MenuName"].ToString());
                    CBarItem item = NewBarItem();
                    CMenuStripItem menuStrip = NewMenuStripItem();
                    item.MenuInfo = menuStrip.MenuInfo = menuInfo;
                    item.Caption = menuStrip.Text = menuInfo.Caption;
                    item.LargeImageIndex = ImageListManager.Add(menuInfo.IMGName); ;
                    menuStrip.Image = ImageListManager.GetSmallImage(menuInfo.IMGName);
                    navBarControl1.Items.Add(item);
                    navBarGroup.ItemLinks.Add(item);
                    menuStripMenu.DropDownItems.Add(menuStrip);
                    // Both maps are keyed by the bar item, so removal later can find its row and
                    // drop-down entry.
                    htBarItemToRow[item] = rwMenu;
                    htBarItemToMenuStrip[item] = menuStrip;
                }
                navBarControl1.Groups.Add(navBarGroup);
                mnuMainMenuStrip.Items.Add(menuStripMenu);
                htBarGroupToRow[navBarGroup] = rw;
                htBarGroupToMenuStrip[navBarGroup] = menuStripMenu;
            }
        }


        /// <summary>
        /// Groups start expanded and show large icons with text.
        /// </summary>
        private NavBarGroup NewBarGroup()
        {
            NavBarGroup navBarGroup = new NavBarGroup();
            navBarGroup.Expanded = true;
            navBarGroup.GroupStyle = NavBarGroupStyle.LargeIconsText;
            return navBarGroup;
        }

        private CBarItem NewBarItem()
        {
            CBarItem item = new CBarItem();
            return item;
        }

        private CMenuStripItem NewMenuStripItem()
        {
            CMenuStripItem item = new CMenuStripItem();
            return item;
        }

        /// <summary>
        /// Connects the link labels, the form closing and the three field handlers. Filling or
        /// loading the fields from now on fires the handlers unless their flags are cleared first.
        /// </summary>
        private void InitEvent()
        {
            this.lklAddGroup.Click += new EventHandler(lklAddGroup_Click);
            this.lklEditGroupName.Click += new EventHandler(lklEditGroupName_Click);
            this.lklDeleteGroup.Click += new EventHandler(lklDeleteGroup_Click);
            this.lklDeleteItem.Click += new EventHandler(lklDeleteItem_Click);
            this.lklAddItem.Click += new EventHandler(lklAddItem_Click);
            this.lklSave.Click += new EventHandler(lklSave_Click);
            this.FormClosing += new FormClosingEventHandler(frmEditMenu_FormClosing);
            txtCaption.TextChanged += new EventHandler(txtCaption_TextChanged);
            txtFileName.TextChanged += new EventHandler(txtFileName_TextChanged);
            bteIMGName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteIMGName_ButtonClick);
            bteIMGName.TextChanged += new EventHandler(bteIMGName_TextChanged);
        }

        /// <summary>
        /// Precondition: the item must belong to the active group, because its drop-down entry is
        /// looked up under that group's menu strip entry and its link is removed from that group.
        /// Deleting the row marks the layout as changed, and both item maps lose the item.
        /// </summary>
        private void RemoveMenu(NavBarItem item)
        {
            if (item == null)
            {
                return;
            }
            ((DataRow)htBarItemToRow[item]).Delete();
            ((ToolStripMenuItem)htBarGroupToMenuStrip[navBarControl1.ActiveGroup]).DropDownItems.Remove((ToolStripMenuItem)htBarItemToMenuStrip[item]);
            navBarControl1.ActiveGroup.ItemLinks.Remove(item);
            htBarItemToMenuStrip.Remove(item);
            htBarItemToRow.Remove(item);
        }

        /// <summary>
        /// Validation reports both missing fields in one message and saves nothing when either is
        /// empty; CanClose relies on this.
        /// </summary>
        private void Save()
        {
            string missingMsg = "";
            if (txtFileName.Text == "")
            {
                missingMsg += "请输入菜单配置的文件名\r\n";
            }
            if (txtCaption.Text == "")
            {
                missingMsg += "菜单配置的描述\r\n";
            }
            if (missingMsg != "")
            {
                CMsgUtil.ShowMessage(missingMsg);
                return;
            }
            // A blank icon is filled with default.ico before the change check.
            if (bteIMGName.Text == "")
            {
                bteIMGName.EditValue = "default.ico";
            }
            // A change to the layout or to its index entry writes the file. dsMenuStandard is
            // never written here. Its changes are only accepted, and reported through IsChanged,
            // when the layout file itself was written.
            if (dsMenuSolution.HasChanges() || dsMenuStandard.HasChanges())
            {
                // The per-user folder is created on first save so that WriteXml has a directory to
                // write into.
                if (!Directory.Exists(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId))
                {
                    Directory.CreateDirectory(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId);
                }
                dsMenuSolution.WriteXml(CApp.StartupPath + "MenuSolution\\" + CApp.CurrentSession.UserId + "\\" + MenuGroupInfo.XMLPath);
                // Accepting after the write clears HasChanges, so CanClose does not ask again for
                // data that is already saved.
                dsMenuSolution.AcceptChanges();
                if (dsMenuStandard.HasChanges())
                {
                    dsMenuStandard.AcceptChanges();
                    IsChanged = true;
                }
            }
            // Shown after validation passes, even when there were no changes to write.
            CMsgUtil.ShowMessage("保存成功");
        }

        /// <summary>
        /// Returns whether the form may close. With no pending changes in either DataSet it closes
        /// without asking.
        /// </summary>
        private bool CanClose()
        {
            if (dsMenuStandard.HasChanges() || dsMenuSolution.HasChanges())
            {
                DialogResult ret = CMsgUtil.ShowQuestion("数据已修改，是否保存", MessageBoxButtons.YesNoCancel);
                if (ret == DialogResult.Yes)
                {
                    // Yes saves, then closes only if both required fields are filled, the same
                    // condition under which Save went on past validation; otherwise the form stays
                    // open with the message shown.
                    Save();
                    return txtFileName.Text != "" && txtCaption.Text != "";
                }
                else if (ret == DialogResult.No)
                {
                    // No closes and discards the pending changes; Cancel, the remaining case,
                    // keeps the form open.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #region 事件处理



        /// <summary>
        /// 新增组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklAddGroup_Click(object sender, EventArgs e)
        {
            // The reused dialog is cleared so a new group does not start with the last entered
            // name.
            FrmNameEdit.Caption = "";
            if (FrmNameEdit.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are checked against GroupName, not Caption. A group renamed from
                // Sales to Orders still holds GroupName Sales, so adding another Sales fails.
                DataRow[] rws = dsMenuSolution.Tables["Group"].Select("GroupName = '" + FrmNameEdit.Caption.Replace("'", "''") + "'");
                if (rws.Length > 0)
                {
                    CMsgUtil.ShowMessage("名称重复，新增失败");
                    return;
                }
                NavBarGroup navBarGroup = NewBarGroup();
                ToolStripMenuItem menuStripMenu = new ToolStripMenuItem();

                DataRow rw = dsMenuSolution.Tables["Group"].NewRow();
                // A new group's GroupName and Caption both start as the entered name; only Caption
                // changes later.
                rw["GroupName"] = rw["Caption"] = navBarGroup.Caption = menuStripMenu.Text = FrmNameEdit.Caption;
                dsMenuSolution.Tables["Group"].Rows.Add(rw);
                navBarControl1.Groups.Add(navBarGroup);
                mnuMainMenuStrip.Items.Add(menuStripMenu);
                // The new group becomes active, so the next add-item click fills it.
                navBarControl1.ActiveGroup = navBarGroup;
                htBarGroupToRow[navBarGroup] = rw;
                htBarGroupToMenuStrip[navBarGroup] = menuStripMenu;
            }
        }

        /// <summary>
        /// 修改菜单组的名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklEditGroupName_Click(object sender, EventArgs e)
        {
            if (navBarControl1.ActiveGroup == null)
            {
                return;
            }
            // Renaming changes only the visible caption, in the bar, the Caption column and the
            // menu strip. GroupName stays as it was, so the Menu rows that point to this group
            // keep matching it.
            FrmNameEdit.Caption = navBarControl1.ActiveGroup.Caption;
            if (FrmNameEdit.ShowDialog() == DialogResult.OK)
            {
                navBarControl1.ActiveGroup.Caption = FrmNameEdit.Caption;
                ((DataRow)htBarGroupToRow[navBarControl1.ActiveGroup])["Caption"] = FrmNameEdit.Caption;
                ((ToolStripMenuItem)htBarGroupToMenuStrip[navBarControl1.ActiveGroup]).Text = FrmNameEdit.Caption;
            }
        }

        /// <summary>
        /// 删除菜单组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklDeleteGroup_Click(object sender, EventArgs e)
        {
            // Without an active group there is nothing to delete.
            if (navBarControl1.ActiveGroup == null) return;

            // Runs from the end because RemoveMenu removes each link from the list being walked; a
            // forward loop would skip every second item.
            for (int i = navBarControl1.ActiveGroup.ItemLinks.Count - 1; i >= 0; i--)
            {
                RemoveMenu(navBarControl1.ActiveGroup.ItemLinks[i].Item);
            }
            ((DataRow)htBarGroupToRow[navBarControl1.ActiveGroup]).Delete();
            // The group itself is removed last, because every step before it looks up entries
            // through ActiveGroup.
            mnuMainMenuStrip.Items.Remove((ToolStripMenuItem)htBarGroupToMenuStrip[navBarControl1.ActiveGroup]);
            htBarGroupToMenuStrip.Remove(navBarControl1.ActiveGroup);
            htBarGroupToRow.Remove(navBarControl1.ActiveGroup);
            navBarControl1.Groups.Remove(navBarControl1.ActiveGroup);
        }

        /// <summary>
        /// 删除菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklDeleteItem_Click(object sender, EventArgs e)
        {
            // RemoveMenu works within the active group, so both an active group and a selected
            // link are required.
            if (navBarControl1.ActiveGroup == null)
            {
                return;
            }
            if (navBarControl1.SelectedLink == null)
            {
                return;
            }
            RemoveMenu(navBarControl1.SelectedLink.Item);
        }

        /// <summary>
        /// 新增子项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklAddItem_Click(object sender, EventArgs e)
        {
            if (navBarControl1.ActiveGroup == null)
            {
                return;
            }
            // Several menus can be picked in one dialog. Hashtable values come in no set order, so
            // the new items may not follow the order they were picked in.
            if (FrmMenuTree.ShowDialog() == DialogResult.OK)
            {
                bool alreadyInGroup;
                DataRow rwGroup = ((DataRow)htBarGroupToRow[navBarControl1.ActiveGroup]);
                ToolStripMenuItem groupMenu = ((ToolStripMenuItem)htBarGroupToMenuStrip[navBarControl1.ActiveGroup]);
                foreach (CMenuInfo menuInfo in FrmMenuTree.htMenuSelected.Values)
                {
                    alreadyInGroup = false;
                    // A menu is skipped only if the active group already has it by MenuName; the
                    // same menu may still appear in other groups.
                    for (int i = navBarControl1.ActiveGroup.ItemLinks.Count - 1; i >= 0; i--)
                    {
                        if (((CBarItem)navBarControl1.ActiveGroup.ItemLinks[i].Item).MenuInfo.MenuName == menuInfo.MenuName)
                        {
                            alreadyInGroup = true;
                            break;
                        }
                    }
                    if (!alreadyInGroup)
                    {
                        CBarItem item = NewBarItem();
                        CMenuStripItem menuStrip = NewMenuStripItem();
                        item.MenuInfo = menuStrip.MenuInfo = menuInfo;
                        item.Caption = menuStrip.Text = menuInfo.Caption;
                        item.LargeImageIndex = ImageListManager.Add(menuInfo.IMGName);
                        menuStrip.Image = ImageListManager.GetSmallImage(menuInfo.IMGName);
                        navBarControl1.Items.Add(item);
                        navBarControl1.ActiveGroup.ItemLinks.Add(item);
                        groupMenu.DropDownItems.Add(menuStrip);
                        // Tables["menu"] finds the Menu table because DataSet table names match
                        // without regard to case when only one table has that name.
                        DataRow rwMenu = dsMenuSolution.Tables["menu"].NewRow();
                        rwMenu["MenuName"] = menuInfo.MenuName;
                        // The new row takes the group's GroupName, not its caption, so a renamed
                        // group still owns the new entry when the file is reloaded.
                        rwMenu["GroupName"] = rwGroup["GroupName"];
                        rwMenu["Caption"] = menuInfo.Caption;
                        rwMenu["ImageName"] = menuInfo.IMGName;
                        dsMenuSolution.Tables["menu"].Rows.Add(rwMenu);
                        htBarItemToRow[item] = rwMenu;
                        htBarItemToMenuStrip[item] = menuStrip;
                    }
                }
            }
        }

        /// <summary>
        /// 保存菜单组的菜单项信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEditMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form open with its unsaved changes.
            e.Cancel = !CanClose();
        }

        /// <summary>
        /// 图标名称被改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteIMGName_TextChanged(object sender, EventArgs e)
        {
            if (!IMGNameChangedEnable)
            {
                return;
            }
            // The icon name goes to both the index row and the layout info. This handler has no
            // reentry guard of its own, as it never changes its own text.
            drwMenuStandard["ImgName"] = MenuGroupInfo.ImgName = bteIMGName.Text;
        }

        /// <summary>
        /// 选择图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteIMGName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picking an icon that is already in the Images folder only stores its file name. Any
            // other icon is copied into that folder first, unless a file with the same name is
            // already there.
            if (dlgIco.ShowDialog() == DialogResult.OK)
            {
                // A substring match: any path that contains the Images path counts as already
                // being in the folder.
                if (dlgIco.FileName.IndexOf(ImgPath) > -1)
                {
                    bteIMGName.Text = Path.GetFileName(dlgIco.FileName);
                }
                else
                {
                    // On a name clash the icon is not copied. The warning is shown and the name
                    // still points to the icon already in the folder.
                    if (File.Exists(ImgPath + Path.GetFileName(dlgIco.FileName)))
                    {
                        CMsgUtil.ShowMessage("选择的图标与系统图标存在同名的图标，请改名后再选择！");
                        bteIMGName.Text = Path.GetFileName(dlgIco.FileName);
                    }
                    else
                    {
                        File.Copy(dlgIco.FileName, ImgPath + Path.GetFileName(dlgIco.FileName));
                        bteIMGName.Text = Path.GetFileName(dlgIco.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// 文件名称被更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            // The flag is cleared while this handler runs, because appending .xml or restoring the
            // text raises TextChanged again.
            if (!FileNameChangedEnable)
            {
                return;
            }
            FileNameChangedEnable = false;

            if (txtFileName.Text != "")
            {
                string fileName = txtFileName.Text;
                // The extension test ignores case: sales becomes sales.xml, while Sales.XML is
                // kept as typed.
                if (!txtFileName.Text.ToUpper().EndsWith(".XML"))
                {
                    fileName = txtFileName.Text += ".xml";
                }
                // A name already used by any index row is refused and the field goes back to the
                // layout's current XMLPath.
                DataRow[] rws = dsMenuStandard.Tables["MenuModule"].Select("XMLPath = '" + fileName.Replace("'", "''") + "'");
                if (rws.Length > 0)
                {
                    CMsgUtil.ShowMessage("文件名重复，请重新设定");
                    txtFileName.Text = MenuGroupInfo.XMLPath;
                }
                else
                {
                    // C# evaluates the indexer target first, so drwMenuStandard looks up its row
                    // by the old XMLPath (or creates the layout info when it is null) before
                    // MenuGroupInfo.XMLPath takes the new name.
                    drwMenuStandard["XMLPath"] = MenuGroupInfo.XMLPath = fileName;
                }
            }
            else
            {
                // An empty field is refilled with the current XMLPath, so the file name cannot be
                // cleared.
                txtFileName.Text = MenuGroupInfo.XMLPath;
            }
            FileNameChangedEnable = true;
        }

        /// <summary>
        /// 配置描述被改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCaption_TextChanged(object sender, EventArgs e)
        {
            if (!CaptionChangedEnable)
            {
                return;
            }
            CaptionChangedEnable = false;

            // A non-empty caption is written to both the index row and the layout info. An empty
            // one is replaced with the current caption, so the caption cannot be cleared.
            if (txtCaption.Text != "")
            {
                drwMenuStandard["Caption"] = MenuGroupInfo.Caption = txtCaption.Text;
            }
            else
            {
                txtCaption.Text = MenuGroupInfo.Caption;
            }
            CaptionChangedEnable = true;
        }
        #endregion

    }
}
