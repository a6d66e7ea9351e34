/*
 * Lists delivery configuration rows one page at a time in a grid and lets the user add, edit,
 * delete and save them through a server business object. Init registers search fields, loads the
 * email-setting and user lookups (BindData) and then the page of rules (GetData); in "add" mode it
 * also appends a new row owned by the current session user. Picking a user fills cmbToEmail with
 * that user's active addresses. Picking an address rebuilds a hidden TreeView of mailbox folders,
 * which pops up under cmbEmailClass in place of its own list and writes the chosen folder's name
 * and tag into the current row. Edits stay in ConfSet until Save sends only the changed rows;
 * Cancel rejects every pending change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using System.Collections;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmDeliveryConf : frmBase
    {
        private string mEmailAddr = "";
        private string mFromAddr = "";
        /// <summary>
        /// Set from the "em.DeliveryConf" permission in Init; when false, the user lookup is
        /// read-only in add mode and GetEmailByUser narrows the receiving-address list to the
        /// chosen user's settings.
        /// </summary>
        private bool mIsAllConf = false;
        private DataState mDataState = DataState.Browser;
        #region 对象接口实例
        private IBizBase mBizEmailBox;
        /// <summary>
        /// Created on first use and reused afterwards; BizConf and BizEmailSetting below follow the
        /// same pattern.
        /// </summary>
        private IBizBase BizEmailBox
        {
            get
            {
                if (mBizEmailBox == null)
                {
                    mBizEmailBox = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailbox") as IBizBase;
                }
                return mBizEmailBox;
            }
        }
        #endregion
        private IBizBase mBizConf;
        private IBizBase BizConf
        {
            get
            {
                if (mBizConf == null)
                {
                    mBizConf = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmDeliveryConf") as IBizBase;
                }
                return mBizConf;
            }
        }
        private IBizBase mBizEmailSetting;
        private IBizBase BizEmailSetting
        {
            get
            {
                if (mBizEmailSetting == null)
                {
                    mBizEmailSetting = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailsetting") as IBizBase;
                }
                return mBizEmailSetting;
            }
        }
        private DataSet mConfSet;
        private DataSet ConfSet
        {
            get { return mConfSet; }
            set { mConfSet = value; }
        }
        /// <summary>
        /// Must be built before InitTree runs, because the tree takes this list and nodes use image
        /// index 0.
        /// </summary>
        private ImageList mailboxImages;
        /// <summary>
        /// Every mailbox, loaded once in InitTree; later tree rebuilds filter this in-memory copy.
        /// </summary>
        private DataSet mDsEmailBox = null;
        /// <summary>
        /// Empty clone of the mailbox schema, refilled with the rows placed in the tree and used as
        /// cmbEmailClass's data source.
        /// </summary>
        private DataTable mDtSelect = null;
        TreeView SelectTree;
        public FrmDeliveryConf()
        {
            InitializeComponent();
            InitEvent();
        }
        private void InitEvent()
        {
            cmbEmailClass.Click += new EventHandler(cmbEmailClass_Click);
            cmbEmailClass.KeyPress += new KeyPressEventHandler(cmbEmailClass_KeyPress);
            cmbToEmail.SelectedIndexChanged += new EventHandler(cmbToEmail_SelectedIndexChanged);
            dtsConf.CurrentChanged += new EventHandler(dtsConf_CurrentChanged);
            InitImage();
            InitTree();
        }

        /// <summary>
        /// Keeps cmbEmailClass in step with the grid's current row; a null emailbox_tag clears the
        /// selection instead of leaving the previous row's name visible.
        /// </summary>
        private void dtsConf_CurrentChanged(object sender, EventArgs e)
        {
            DataRow row = dtsConf.Current is DataRowView ? ((DataRowView)dtsConf.Current).Row : null;
            if (row == null)
            {
                return;
            }
            if (row["emailbox_tag"] == DBNull.Value)
            {
                cmbEmailClass.SelectedIndex = -1;
                return;
            }
            cmbEmailClass.Text = row["emailbox_name"].ToString();
        }

        /// <summary>
        /// Both values are needed because LoadUserEmailBox filters folders by the user's own
        /// address and by cmbToEmail.Text.
        /// </summary>
        private void cmbToEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbToEmail.Text) || string.IsNullOrEmpty(lueUser.Text))
            {
                return;
            }
            LoadAllEmailBox();
        }

        private void InitTree()
        {
            // 初始化 邮箱 隶属树
            SelectTree = new TreeView();
            SelectTree.ImageList = mailboxImages;
            // The tree is half as wide again as the combo, e.g. a 120-pixel combo gives a
            // 180-pixel tree.
            SelectTree.Width = cmbEmailClass.Width + cmbEmailClass.Width / 2;
            SelectTree.AfterSelect += new TreeViewEventHandler(SelectTree_AfterSelect);
            SelectTree.Leave += new EventHandler(SelectTree_Leave);
            this.Controls.Add(SelectTree);
            SelectTree.Hide();
            mDsEmailBox = BizEmailBox.Select("");
            mDtSelect = mDsEmailBox.Tables[0].Clone();
        }

        private void InitImage()
        {
            mailboxImages = new ImageList();
            mailboxImages.ImageSize = new Size(16, 16);
            mailboxImages.ColorDepth = ColorDepth.Depth32Bit;
            mailboxImages.Images.Add("DefaultOpened", Properties.Resources.ImageOpenedFolder);
        }

        private void SelectTree_Leave(object sender, EventArgs e)
        {
            SelectTree.Hide();
        }

        /// <summary>
        /// A node named "我的分类" only clears the combo. Any other node writes its text and Tag into
        /// the current row, and EndEdit commits them so the grid shows the change. Child nodes
        /// carry emailbox_tag in Tag. The tree is hidden whether or not anything was chosen.
        /// </summary>
        private void SelectTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (SelectTree.SelectedNode != null)
            {
                if (SelectTree.SelectedNode.Text.Equals("我的分类"))
                {
                    cmbEmailClass.SelectedIndex = -1;
                }
                else
                {
                    DataRow row = dtsConf.Current is DataRowView ? ((DataRowView)dtsConf.Current).Row : null;
                    if (row != null)
                    {
                        row["emailbox_name"] = SelectTree.SelectedNode.Text;
                        row["emailbox_tag"] = SelectTree.SelectedNode.Tag;
                        cmbEmailClass.Text = SelectTree.SelectedNode.Text;
                        row.EndEdit();
                    }
                }
            }
            SelectTree.Hide();
        }

        /// <summary>
        /// The combo is detached before mDtSelect is cleared so it does not react to the table
        /// while it is rebuilt. The root is the first system "Customer" box for 'everyuser'; if
        /// there is none, the tree and list stay empty. The root row itself is not added to
        /// mDtSelect, only its descendants.
        /// </summary>
        private void LoadAllEmailBox()
        {
            SelectTree.Hide();
            SelectTree.Nodes.Clear();
            cmbEmailClass.DataSource = null;
            mDtSelect.Clear();
            DataRow[] rows = mDsEmailBox.Tables[0].Select("is_system='T' and emailaddr='everyuser' and emailbox_tag='Customer'");
            if (rows.Length <= 0)
            {
                return;
            }
            TreeNode node = new TreeNode();
            node.Text = rows[0]["emailbox_name"].ToString();
            node.Tag = rows[0]["emailbox_id"];
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            LoadUserEmailBox(rows[0]["emailbox_id"].ToString(), node);
            SelectTree.Nodes.Add(node);
            SelectTree.ExpandAll();
            cmbEmailClass.DataSource = mDtSelect;
            cmbEmailClass.DisplayMember = "emailbox_name";
            cmbEmailClass.ValueMember = "emailbox_id";
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable filter literal, e.g.
        /// O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string EscapeFilter(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Depth-first walk: for each row whose parentid matches and whose emailaddr equals either
        /// the user's address (third column of their bs_user row) or the selected to-address, the
        /// row is copied into mDtSelect, a node is added, and its children are loaded. mDtSelect
        /// therefore ends up in tree pre-order.
        /// </summary>
        private void LoadUserEmailBox(string parentid, TreeNode parent)
        {
            string useraddr = usersSet.Tables[0].Select("user_id='" + EscapeFilter(lueUser.KeyValue) + "'")[0][2].ToString();
            string sql = String.Format("{0}='{1}' and ({2}='{3}' or {4}='{5}')", "parentid", EscapeFilter(parentid), "emailaddr", EscapeFilter(useraddr), "emailaddr", EscapeFilter(cmbToEmail.Text));
            DataRow[] rows = mDsEmailBox.Tables[0].Select(sql);
            if (rows.Length <= 0)
            {
                return;
            }
            foreach (DataRow row in rows)
            {
                mDtSelect.Rows.Add(row.ItemArray);
                TreeNode node = new TreeNode();
                node.Text = row["emailbox_name"].ToString();
                node.Tag = row["emailbox_tag"];
                parent.ImageIndex = 0;
                parent.SelectedImageIndex = 0;
                parent.Nodes.Add(node);
                LoadUserEmailBox(row["emailbox_id"].ToString(), node);
            }
        }
        /// <summary>
        /// Closes the native list and shows the tree three combo heights lower, e.g. a combo at Y
        /// 40 with height 21 puts the tree at Y 103. Focus is needed so that Leave fires and hides
        /// the tree when the user clicks elsewhere.
        /// </summary>
        private void DropDown()
        {
            cmbEmailClass.DroppedDown = false;
            SelectTree.Location = new Point(cmbEmailClass.Location.X,
                                                                   cmbEmailClass.Location.Y + 3 * cmbEmailClass.Height);
            SelectTree.Show();
            SelectTree.BringToFront();
            SelectTree.Focus();
        }
        private void cmbEmailClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            DropDown();
        }

        private void cmbEmailClass_Click(object sender, EventArgs e)
        {
            DropDown();
        }
        #region 重载函数
        /// <summary>
        /// Search fields are registered before base.Init. Only "optype=add" switches to add mode.
        /// In add mode the new row is appended after the loaded page and defaults to_user_id to the
        /// session user.
        /// </summary>
        public override void Init(string args)
        {
            pclPage.AddSearchField("from_email_addr", Properties.Resources.Emailfrom.ToString());
            pclPage.AddSearchField("email_addr",      Properties.Resources.receivingemail.ToString());
            pclPage.AddSearchField("to_email_addr",   Properties.Resources.distributeto.ToString());
            pclPage.AddSearchField("linkman_name",    Properties.Resources.Contact.ToString());
            pclPage.PageSize = 30;
            base.Init(args);
            Hashtable ht = CUtil.ParseFormArgs(args);
            if (ht.ContainsKey("emailaddr"))
            {
                mEmailAddr = ht["emailaddr"].ToString();
            }
            if (ht.ContainsKey("fromaddr"))
            {
                mFromAddr = ht["fromaddr"].ToString();
            }
            if (ht.ContainsKey("optype") && ht["optype"].ToString() == "add")
            {
                mDataState = DataState.Add;
            }
            //判断用户是否具有配置其它人邮箱权限
            mIsAllConf = CPermissionUtil.GrantPermission("em.DeliveryConf");

            if (mDataState == DataState.Add)
            {
                BindData();
                GetData(string.Empty);
                AddNew();
                DataRowView rowView = dtsConf.Current as DataRowView;
                rowView.BeginEdit();
                rowView["to_user_id"] = CApp.CurrentSession.UserId;
                rowView.EndEdit();
                if (!mIsAllConf)
                {
                    lueUser.ReadOnly = true;
                }
            }
            else
            {
                // In browse mode, lookups are loaded before the rule list.
                BindData();
                GetData(string.Empty);
            }
            WorkCall(mDataState);
        }
        #endregion

        /// <summary>
        /// Both cases are empty, so the only effect is enabling the edit panel when the list has at
        /// least one row.
        /// </summary>
        private void WorkCall(DataState state)
        {
            switch (state)
            {
                case DataState.Browser:
                    break;
                case DataState.Add:
                    break;
            }
            panel1.Enabled = dtsConf.Count != 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            mDataState = DataState.Add;
            AddNew();
            WorkCall(mDataState);
        }

        /// <summary>
        /// The list reloads only when no changes remain, i.e. the save succeeded or nothing was
        /// pending; after a failure the edits are kept so they can be saved again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
            WorkCall(mDataState);
            if (!ConfSet.HasChanges())
            {
                GetData(string.Empty);
            }
        }

        /// <summary>
        /// CancelEdit drops the in-progress edit of the current row, and RejectChanges reverts
        /// every unsaved add, edit and delete in ConfSet.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            dtsConf.CancelEdit();
            ConfSet.RejectChanges();
            mDataState = DataState.Browser;
            WorkCall(mDataState);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With an address, all rules for that email_addr load without paging and RecordCount is
        /// left as it was. Otherwise a page loads: page 3 of size 30 skips 60 rows and takes 30.
        /// Every caller shown passes an empty string. Replacing ConfSet discards unsaved changes.
        /// </summary>
        private void GetData(string emailAddr)
        {
            CXmlCriteria cri = new CXmlCriteria("em_delivery_conf");
            cri.Filters.FilterGroups.Add(pclPage.FilterGroup);
            int total = 0;
            if (!string.IsNullOrEmpty(emailAddr))
            {
                ConfSet = BizConf.SelectByField("email_addr", emailAddr);            
            }
            else
            {
                ConfSet = BizConf.Select(cri.GetXml((pclPage.PageIndex - 1) * pclPage.PageSize, pclPage.PageSize),out total);
                pclPage.RecordCount = total;
            }
            dtsConf.DataSource = ConfSet.Tables[0];      
        }

        /// <summary>
        /// Must run before any folder loading, because LoadUserEmailBox reads usersSet to find the
        /// user's address.
        /// </summary>
        private void BindData()
        {
            DataSet dsEmailSetting = BizEmailSetting.Select("em_delivery_conf");
            IBizBase user = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
            usersSet = user.Select("");
            dtsEmailSetting.DataSource = dsEmailSetting.Tables[0];
            dtsUser.DataSource = (usersSet.Tables[0]);
        }
        /// <summary>
        /// Lists the user's active settings. The address marked is_default 'T' is selected, the
        /// last one if several are marked, or else the first. Setting the selection raises
        /// SelectedIndexChanged and rebuilds the folder tree. In browse mode the current row's
        /// to_email_addr is shown again afterwards. With no settings the list stays empty.
        /// </summary>
        private void GetEmailByUser(string userid)
        {
            cmbToEmail.Items.Clear();
            string isDefaualt = string.Empty;
            CXmlCriteria cri = new CXmlCriteria("em_emailsetting");
            cri.Filters.Filters.Add("isactive","T");
            cri.Filters.Filters.Add("user_id", String.Format("?%{0}%", userid));
            DataSet result = BizEmailSetting.Select(cri.GetXml());
            if (result.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow resultRow in result.Tables[0].Rows)
                {
                    if (resultRow["is_default"].ToString() == "T")
                    {
                        isDefaualt = resultRow["email_address"].ToString();
                    }
                    cmbToEmail.Items.Add(resultRow["email_address"].ToString());
                }

                if (string.IsNullOrEmpty(isDefaualt))
                {
                    cmbToEmail.SelectedIndex = 0;
                }
                else
                {
                    cmbToEmail.SelectedItem = isDefaualt;
                }
                if (!mIsAllConf)
                {
                    dtsEmailSetting.DataSource = result.Tables[0];
                }
                if (mDataState == DataState.Browser)
                {
                    if (dtsConf.Current == null)
                    {
                        return;
                    }
                    cmbToEmail.Text = (dtsConf.Current as DataRowView)["to_email_addr"].ToString();
                }
                
            }
        }
        private void AddNew()
        {
            dtsConf.AddNew();
            dtsConf.Position = dtsConf.Count - 1; // Mono's AddNew leaves the position on the old row
            DataRowView rowView = dtsConf.Current as DataRowView;
            rowView.BeginEdit();
            // Each new row gets its key on the client from CUtil.NewId.
            rowView["conf_id"] = CUtil.NewId();
            rowView.EndEdit();
        }

        /// <summary>
        /// EndEdit pushes pending control edits into the row before HasChanges is checked. Only
        /// changed rows are sent, and AcceptChanges runs only after the server call succeeds, so
        /// they are not sent again. On an exception the message is shown and both the changes and
        /// the state are kept.
        /// </summary>
        private void Save()
        {
            dtsConf.EndEdit();
            if (ConfSet.HasChanges())
            {
                try
                {
                    BizConf.Update(ConfSet.GetChanges());
                    ConfSet.AcceptChanges();
                    mDataState = DataState.Browser;
                }
                catch (System.Exception ex)
                {
                    CMsgUtil.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Only marks the row deleted in ConfSet; the server sees the deletion at the next Save,
        /// and Cancel can undo it.
        /// </summary>
        private void Delete()
        {
            DataRowView rowView = dtsConf.Current as DataRowView;
            if (rowView != null)
            {
                rowView.Delete();
            }
        }
        /// <summary>
        /// Filled by BindData with every user.
        /// </summary>
        DataSet usersSet = null;
        private void lueUser_AfterKeyValueChanged(object sender, string value)
        {
            GetEmailByUser(lueUser.KeyValue);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Search and paging both reload with the pager's current filter group and page index.
        /// </summary>
        private void pclPage_SearchClick()
        {
            GetData(string.Empty);
        }

        private void pclPage_PageClick(int pageIndex)
        {
            GetData(string.Empty);
        }
    }
}
