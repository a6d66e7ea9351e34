/*
 * Lets the user browse, add, edit and delete mailbox folder rows of the em_emailbox table, loaded
 * once through a business object created by type name. The grid and the detail editors share the
 * dtsEmailBox binding source, so moving in the grid changes what the editors show. Add and Edit
 * unlock the editors through SetControlState; Save first checks the editors with Gather, then
 * sends only changed rows and returns to browse; Cancel rolls back every change since the last
 * accepted save. A column-changing hook on the loaded table limits the address that system rows
 * can take.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.EmailManage.Common;
using PrivoVik.Common;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 邮箱管理设置
    /// </summary>
    public partial class FrmMailBoxManager : PrivoVik.Client.Common.Client.frmBase
    {
        #region 成员变量
        private IBizBase mBizMailBox;
        private IBizEmailOp mBizEmailOp;
        private string mEmail;
        private DataSet mMailBoxSet;
        /// <summary>
        /// Decides which editors SetControlState unlocks and is reset to browse by both Save and
        /// Cancel.
        /// </summary>
        private DataState mDataState;//当前数据状态 0 浏览 1 增加 2修改
        #endregion

        #region 常量定义
        /// <summary>
        /// Placeholder addresses that always appear in the address combo when it is filled by
        /// BindCmbEmail, and the only values a system row may hold in emailaddr.
        /// </summary>
        private const string mEveryemail = "everyemail";
        private const string mEveryuser = "everyuser";
        #endregion

        #region 属性
        //业务实体属性
        private IBizBase BizMailBox
        {
            get
            {
                if (mBizMailBox == null)
                {
                    mBizMailBox = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailbox") as IBizBase;
                }
                return mBizMailBox;
            }
        }
        //邮件操作业务实体
        private IBizEmailOp BizEmailOp
        {
            get
            {
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }
        //数据集
        private DataSet MailBoxSet
        {
            get
            {
                // Loads on first access and is cached afterwards, so the filter uses the mEmail
                // value held at that moment and the ColumnChanging handler is attached only once.
                if (mMailBoxSet == null)
                {
                    CXmlCriteria xCri = new CXmlCriteria("em_emailbox");

                    if (!string.IsNullOrEmpty(mEmail))
                    {
                        xCri.Filters.Filters.Add("emailaddr", mEmail);
                    }
                    mMailBoxSet = BizMailBox.Select(xCri.GetXml());

                    // The primary key on emailbox_id is what lets lueparent_EditValueChanging look
                    // up a parent row with Rows.Find.
                    mMailBoxSet.Tables[0].PrimaryKey = new DataColumn[] { mMailBoxSet.Tables[0].Columns["emailbox_id"] };
                    mMailBoxSet.Tables[0].ColumnChanging += new DataColumnChangeEventHandler(FrmMailBoxManager_ColumnChanging);
                }

                return mMailBoxSet;
            }
        }
        //当前行
        private DataRowView CurrentRow
        {
            get
            {
                // Null when the binding source has no current row, for example on an empty table.
                return dtsEmailBox.Current as DataRowView;
            }
        }
        #endregion

        #region 构造函数
        //无参构造
        /// <summary>
        /// 无参构造
        /// </summary>
        public FrmMailBoxManager()
        {
            InitializeComponent();

            BindData();

        }
        //有参构造
        /// <summary>
        /// 有参构造
        /// </summary>
        /// <param name="email">邮件地址</param>
        public FrmMailBoxManager(string email)
        {
            mEmail = email;
            InitializeComponent();
            // Unlike the parameterless constructor, this path puts only the given address into the
            // combo and does not query the user's own addresses.
            ccmBoxType.Properties.Items.Add(mEmail);
            dtsEmailBox.DataSource = MailBoxSet.Tables[0];
        }
        #endregion

        #region 事件
        private void FrmMailBoxManager_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Example: proposing "a@x" for emailaddr on a row whose is_system is "T" stores
            // "everyemail" instead, while "everyuser" would be kept as proposed.
            if (e.Column.ColumnName == "emailaddr" && e.Row["is_system"].ToString() == "T"
                    && e.ProposedValue.ToString() != mEveryemail && e.ProposedValue.ToString() != mEveryuser)
            {
                e.ProposedValue = mEveryemail;
                CMsgUtil.ShowMessage(Properties.Resources.Recommendedvalue.ToString());
            }
        }
        #endregion

        #region 私有方法
        private void BindData()
        {
            dtsEmailBox.DataSource = MailBoxSet.Tables[0];
            BindCmbEmail();
        }
        //绑定邮箱地址
        private void BindCmbEmail()
        {
            ccmBoxType.Properties.Items.Add(mEveryemail);
            ccmBoxType.Properties.Items.Add(mEveryuser);
            // The combo is bound to emailaddr, so these addresses are the values a row can be
            // given.
            DataSet xSet = BizEmailOp.GetEmailAddrByUserId(CApp.CurrentSession.UserId);
            // With no address for the user, Add and Edit are disabled, but the two placeholder
            // entries are still added.
            if (xSet.Tables[0].Rows.Count == 0) // 当前用户无email地址
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotsent.ToString());
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
            }
            foreach (DataRow xRow in xSet.Tables[0].Rows)
            {
                ccmBoxType.Properties.Items.Add(xRow["email_address"]);
            }
        }
        #endregion

        #region 本地事件
        //添加事件 开始编辑
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.mDataState = DataState.dsInsert;
            SetControlState(false);
            //添加新行
            AddNew();
        }
        //编辑事件  开始编辑
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentRow == null)
            {
                return;
            }
            // Only rows whose is_system is not "T" enter modify mode; system rows stay read-only
            // and a message is shown.
            if (CurrentRow["is_system"].ToString() != "T")
            {
                this.mDataState = DataState.dsModify;
                SetControlState(false);
            }
            else
            {
                CMsgUtil.ShowMessage(Properties.Resources.modifyfolders.ToString());
            }
        }
        //删除事件
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null && CurrentRow["is_system"].ToString() == "T")
            {
                CMsgUtil.ShowMessage(Properties.Resources.foldersdeleted.ToString());
                return;
            }
            if (CurrentRow != null)
            {
                //删除当前行数据
                CurrentRow.Delete();
                // Save checks the editors as they show whichever row is current after the delete;
                // if that check fails, the deletion stays pending in the set until a later save or
                // cancel.
                Save();
            }
        }
        //保存事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        // 取消事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }
        //添加当前行
        private void AddNew()
        {
            dtsEmailBox.AddNew();
            dtsEmailBox.Position = dtsEmailBox.Count - 1; // Mono's AddNew leaves the position on the old row
            DataRowView curRow = dtsEmailBox.Current as DataRowView;
            curRow.BeginEdit();
            // New rows get a fresh id, are marked non-system and start with an empty parent, so
            // Gather still needs the name, tag and address to be filled in.
            curRow["emailbox_id"] = CUtil.NewId();
            curRow["is_system"] = "F";
            curRow["parentid"] = "";
            curRow.EndEdit();
        }
        //设置控件状态
        private void SetControlState(bool active)
        {
            txtEmailBox.Properties.ReadOnly = active;
            lueparent.Properties.ReadOnly = active;
            ccmBoxType.Properties.ReadOnly = active;
            speboxorder.Properties.ReadOnly = active;
            chkIsSystem.Properties.ReadOnly = active;
            txttag.Properties.ReadOnly = active;
            if (mDataState == DataState.dsInsert)
            {
                chkIsSystem.Properties.ReadOnly = false;
                txttag.Properties.ReadOnly = false;
             }

            // A checked system flag in modify mode keeps the address, order and tag locked even
            // after the general unlock.
            if (mDataState == DataState.dsModify && chkIsSystem.Checked)
            {
                ccmBoxType.Properties.ReadOnly = true;
                speboxorder.Properties.ReadOnly = true;
                txttag.Properties.ReadOnly = true;
            }
        }
        //保存
        private void Save()
        {
            if (!Gather())
            {
                return;
            }
            // Commits the binding source's pending edit to the row first; without this, HasChanges
            // could miss the values still being typed.
            dtsEmailBox.EndEdit();
            if (MailBoxSet.HasChanges())
            {
                try
                {
                    // Only the changed rows go to the server; AcceptChanges runs only after a
                    // successful update, so on an exception the changes stay pending while the
                    // form still returns to browse.
                    BizMailBox.Update(MailBoxSet.GetChanges());
                    MailBoxSet.AcceptChanges();
                    CMsgUtil.ShowMessage(Properties.Resources.SaveSuccessful.ToString());
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
            }
            mDataState = DataState.dsBrowse;
            SetControlState(true);
        }
        //取消
        private void Cancel()
        {
            // CancelEdit drops the edit in progress, then RejectChanges reverts every row change
            // since the last AcceptChanges, including added and deleted rows.
            dtsEmailBox.CancelEdit();
            MailBoxSet.RejectChanges();
            mDataState = DataState.dsBrowse;
            SetControlState(true);
        }

        private void lueparent_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!lueparent.Properties.ReadOnly)
            {
                // Refuses to make a folder its own parent and cancels the change.
                if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)) && e.NewValue == CurrentRow["emailbox_id"])
                {
                    CMsgUtil.ShowMessage(Properties.Resources.foldersbelongthemselve.ToString());
                    e.Cancel = true;
                }
                else
                {
                    // A null value skips the lookup; a found parent passes its address on to the
                    // current row, which on a system row is still limited by the ColumnChanging
                    // rule.
                    DataRow xRow = e.NewValue == null ? null : MailBoxSet.Tables[0].Rows.Find(e.NewValue);
                    if (xRow != null)
                    {
                        CurrentRow["emailaddr"] = xRow["emailaddr"];
                    }
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the selection form without blocking, so this form stays usable while it is
            // open.
            FrmEmailBoxSelect frmEmailBoxSelect = new FrmEmailBoxSelect();

            frmEmailBoxSelect.Show();
        }

        //验证文本框数据
        private bool Gather()
        {
            // Collects every failed check before showing them together in one message, one per
            // line.
            string Msg = string.Empty;
            if (string.IsNullOrEmpty(txtEmailBox.Text))
            {
                Msg += Properties.Resources.foldersnotempty.ToString() + "\r\n";
            }
            if (string.IsNullOrEmpty(txttag.Text))
            {
                Msg += Properties.Resources.folderslabelnotempty.ToString() + "\r\n";
            }
            if (string.IsNullOrEmpty(ccmBoxType.Text))
            {
                Msg += Properties.Resources.emailcannotempty.ToString() + "\r\n";
            }

            if (string.IsNullOrEmpty(Msg))
            {
                return true;
            }
            else
            {
                CMsgUtil.ShowMessage(Msg);
                return false;
            }
        }

        #endregion

        //界面逻辑处理，系统自定义的数据不可编辑
        private void grvEmailBox_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //当前行 
            DataRowView xRowView = dtsEmailBox.Current as DataRowView;
            if (xRowView == null)
            {
                return;
            }
            DataRow xRow = xRowView.Row;
            // System rows disable the whole detail group, so none of its editors can be used while
            // such a row is focused.
            if (xRow["is_system"].ToString() == "T")
            {
                groupBox1.Enabled = false;
            }
            else
            {
                groupBox1.Enabled = true;
            }
        }
    }
}
