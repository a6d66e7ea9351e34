/*
 * Dialog that creates or renames a mail folder record and mirrors the result in a tree node. The
 * caller constructs it with a DataState and then calls ShowForm with a node. In Insert mode that
 * node is the parent. Otherwise it is the folder being edited, and its row is loaded by the node's
 * Name. ShowForm fills the address combo and refuses to open if the current user has no email
 * address. On OK, Gather validates the input, btnOk_Click builds or updates the row and saves it,
 * and mNode is filled for the caller to read through NewNode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.Data;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 文件夹编辑
    /// </summary>
    public class FrmMailBoxEdit : Form
    {
        #region 控件
        private IContainer components;
        private Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtBoxName;
        private Button btnOk;
        private Button btnCancel;
        private Label label2;
        private ComboBoxEdit ccmBoxType;
        private Label label3;
        #endregion
        #region 成员变量
        /// <summary>
        /// 当前父节点
        /// </summary>
        TreeNode mParentNode;
        /// <summary>
        /// 当前节点
        /// </summary>
        TreeNode mNode;
        /// <summary>
        /// 状态
        /// </summary>
        DataState mDataState;
        /// <summary>
        /// 业务
        /// </summary>
        IBizBase mBizMailBox;
        IBizEmailOp mBizEmailOp;
        /// <summary>
        /// 当前编辑数据
        /// </summary>
        CDsEmEmailbox mEmailboxSet;
        #endregion
        /// <summary>
        /// Fetched lazily on the first read of UserSet and cached for the form's lifetime; a null
        /// result is fetched again on the next read.
        /// </summary>
        private DataSet _UserSet;
        public DataSet UserSet
        {
            get
            {
                if (_UserSet == null)
                {
                    _UserSet = this.BizEmailOp.GetRelationUser(CApp.CurrentSession.UserId);
                }
                return _UserSet;
            }
        }
        /// <summary>
        /// Returns the raw combo text, which can be a related user's name or an email address.
        /// </summary>
        public string getCurrentComboxSelect
        {
            get
            {
                return ccmBoxType.Text;
            }
        }
        //业务类
        private IBizBase BizMailBox
        {
            get
            {
                if (mBizMailBox == null)
                {
                    // Created by type name through CApp; the as-cast leaves null if the object
                    // does not implement IBizBase.
                    mBizMailBox = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailbox") as IBizBase;
                }
                return mBizMailBox;
            }
        }
        private IBizEmailOp BizEmailOp
        {
            get
            {
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return this.mBizEmailOp;
            }

        }
        #region 外开属性
        /// <summary>
        /// 当前节点
        /// </summary>
        public TreeNode NewNode
        {
            get { return mNode; }
        }
        #endregion
        #region 构造函数
        public FrmMailBoxEdit(DataState dataState)
        {
            InitializeComponent();
            this.mDataState = dataState;
            mEmailboxSet = new CDsEmEmailbox();
        }
        #endregion
        public DialogResult ShowForm(TreeNode parent)
        {
            // Checked before anything is loaded; returning Cancel here means ShowDialog is never
            // called and the dialog never appears.
            DataSet ds = this.BizEmailOp.GetEmailAddrByUserId(CApp.CurrentSession.UserId);
            if (ds.Tables[0].Rows.Count == 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotsent.ToString());
                return DialogResult.Cancel;
            }

            if (this.UserSet != null)
            {
                // User names are added first, so they precede the user's own email addresses in
                // the list.
                foreach (DataRow dr in UserSet.Tables[0].Rows)
                {
                    ccmBoxType.Properties.Items.Add(dr["user_name"].ToString());
                }
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ccmBoxType.Properties.Items.Add(dr["email_address"]);
            }
            if (this.mDataState == DataState.Insert)
            {
                mParentNode = parent;
            }
            else
            {
                mNode = parent;
                // Merges the row selected by the node's Name into the empty dataset made in the
                // constructor; row 0 is then taken to be that folder.
                mEmailboxSet.Merge(BizMailBox.SelectById(mNode.Name));
                txtBoxName.Text = mNode.Text;
                ccmBoxType.EditValue = mEmailboxSet.Tables[0].Rows[0]["emailaddr"];
            }
            return this.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is saved and the dialog stays open if either field is empty.
            if (!Gather()) return;
            DataRow dr;
            if (this.mDataState == DataState.Insert)
            {
                // A fresh dataset on every OK click means a row added by an earlier failed save is
                // not submitted again.
                this.mEmailboxSet = new CDsEmEmailbox();
                mNode = new TreeNode();
                dr = mEmailboxSet.Tables[0].NewRow();
                string id = CUtil.NewId();
                dr["emailbox_id"] = id;
                dr["parentid"] = mParentNode.Name;
                // The tag is derived from the new id, so id "abc" gives tag "Cusabc".
                dr["emailbox_tag"] = "Cus" + id;
                dr["is_system"] = "F";
                dr["emailaddr"] = ccmBoxType.Text;
                dr["emailbox_name"] = txtBoxName.Text;

                mEmailboxSet.Tables[0].Rows.Add(dr);
            }
            else
            {
                dr = mEmailboxSet.Tables[0].Rows[0];
                // Edit mode changes only the name and address of the loaded row; id, parent and
                // tag keep their stored values.
                dr.BeginEdit();
                dr["emailbox_name"] = txtBoxName.Text;
                dr["emailaddr"] = ccmBoxType.Text;
                dr.EndEdit();
            }
            try
            {
                // On an exception the error is shown and the method returns before mNode is
                // touched, leaving DialogResult unset so the dialog stays open.
                BizMailBox.Update(mEmailboxSet);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
                return;
            }
            // In Insert mode mNode is a new node that is not attached to any tree here; the caller
            // takes it from NewNode and places it.
            mNode.Text = dr["emailbox_name"].ToString();
            mNode.Tag = new MailBoxTag(String.Empty, dr["emailbox_tag"].ToString(), mNode.Text);
            mNode.Name = dr["emailbox_id"].ToString();
            mNode.ImageKey = "normal";
            mNode.SelectedImageKey = "normalsel";

            // Setting DialogResult closes the modal dialog, and ShowDialog in ShowForm returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        private bool Gather()
        {
            // Messages are accumulated, so when both fields are empty both problems appear in one
            // message box.
            string errmessage = string.Empty;

            if (string.IsNullOrEmpty(txtBoxName.Text))
            {
                errmessage += Properties.Resources.foldercannotempty.ToString() + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(ccmBoxType.Text))
            {
                errmessage += Properties.Resources.emailcannotempty.ToString() + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(errmessage)) return true;
            CMsgUtil.ShowMessage(errmessage);
            return false;
        }

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts and positions come from the form's resources; the folder name is capped at 50
        /// characters, and Enter and Escape map to the OK and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMailBoxEdit));
            this.label1 = new Label();
            this.txtBoxName = new PrivoVik.Client.Controls.CTextEdit();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.label2 = new Label();
            this.ccmBoxType = new ComboBoxEdit();
            this.label3 = new Label();
            ((ISupportInitialize)(this.txtBoxName.Properties)).BeginInit();
            ((ISupportInitialize)(this.ccmBoxType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // txtBoxName
            // 
            resources.ApplyResources(this.txtBoxName, "txtBoxName");
            this.txtBoxName.BackgroundImage = null;
            this.txtBoxName.EditValue = null;
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Properties.AccessibleDescription = null;
            this.txtBoxName.Properties.AccessibleName = null;
            this.txtBoxName.Properties.AutoHeight = ((bool)(resources.GetObject("txtBoxName.Properties.AutoHeight")));
            this.txtBoxName.Properties.Mask.AutoComplete = ((AutoCompleteType)(resources.GetObject("txtBoxName.Properties.Mask.AutoComplete")));
            this.txtBoxName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBoxName.Properties.Mask.BeepOnError")));
            this.txtBoxName.Properties.Mask.EditMask = resources.GetString("txtBoxName.Properties.Mask.EditMask");
            this.txtBoxName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBoxName.Properties.Mask.IgnoreMaskBlank")));
            this.txtBoxName.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("txtBoxName.Properties.Mask.MaskType")));
            this.txtBoxName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBoxName.Properties.Mask.PlaceHolder")));
            this.txtBoxName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBoxName.Properties.Mask.SaveLiteral")));
            this.txtBoxName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBoxName.Properties.Mask.ShowPlaceHolders")));
            this.txtBoxName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBoxName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBoxName.Properties.MaxLength = 50;
            this.txtBoxName.Properties.RegexExpress = null;
            this.txtBoxName.RegexExpress = null;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // ccmBoxType
            // 
            resources.ApplyResources(this.ccmBoxType, "ccmBoxType");
            this.ccmBoxType.BackgroundImage = null;
            this.ccmBoxType.EditValue = null;
            this.ccmBoxType.Name = "ccmBoxType";
            this.ccmBoxType.Properties.AccessibleDescription = null;
            this.ccmBoxType.Properties.AccessibleName = null;
            this.ccmBoxType.Properties.AutoHeight = ((bool)(resources.GetObject("ccmBoxType.Properties.AutoHeight")));
            this.ccmBoxType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("ccmBoxType.Properties.Buttons"))))});
            this.ccmBoxType.Properties.Mask.AutoComplete = ((AutoCompleteType)(resources.GetObject("ccmBoxType.Properties.Mask.AutoComplete")));
            this.ccmBoxType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.BeepOnError")));
            this.ccmBoxType.Properties.Mask.EditMask = resources.GetString("ccmBoxType.Properties.Mask.EditMask");
            this.ccmBoxType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.IgnoreMaskBlank")));
            this.ccmBoxType.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("ccmBoxType.Properties.Mask.MaskType")));
            this.ccmBoxType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("ccmBoxType.Properties.Mask.PlaceHolder")));
            this.ccmBoxType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.SaveLiteral")));
            this.ccmBoxType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.ShowPlaceHolders")));
            this.ccmBoxType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // FrmMailBoxEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ccmBoxType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMailBoxEdit";
            this.ShowInTaskbar = false;
            ((ISupportInitialize)(this.txtBoxName.Properties)).EndInit();
            ((ISupportInitialize)(this.ccmBoxType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
