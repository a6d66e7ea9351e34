/*
 * Edits a tree of offices that all live in one CDsBsOffice dataset loaded from a server business
 * object; the tree, the bound editors and the parent lookup all read that same table. Init loads
 * the data and binds the tree first, then builds the parent lookup view from the loaded table.
 * Saving always goes through Gather, which validates the current row, and then Save, which assigns
 * class_id to new rows, uploads the changes and rebuilds the tree. mDataState switches the Add
 * button, and parentToCheck carries the target value through the recursive SearchChild walk.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

using PrivoVik.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmBsOffice : frmBase
    {
        /// <summary>
        /// Cached on first access; every office Select, SelectByField and Update in this form goes
        /// through this object. The as cast yields null if the created object is not an IBizBase.
        /// </summary>
        private IBizBase _bizOffice;
        public IBizBase BizOffice
        {
            get
            {
                if (_bizOffice == null)
                {
                    _bizOffice = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as IBizBase;
                }
                return _bizOffice;
            }
        }

        /// <summary>
        /// Lazy cache; the setter ignores its value and only drops the cache, so the next get
        /// fetches every row again with Select("").
        /// </summary>
        private CDsBsOffice _OfficeSet;
        public CDsBsOffice OfficeSet
        {
            get
            {
                if (_OfficeSet == null)
                {
                    _OfficeSet = new CDsBsOffice();
                    _OfficeSet.Merge(BizOffice.Select(""));
                    // Each newly built dataset gets its own ColumnChanged subscription, so
                    // reloading does not stack handlers on one table.
                    _OfficeSet.Tables[0].ColumnChanged += OfficeSet_ColumnChanged;
                }
                return _OfficeSet;
            }
            set
            {
                _OfficeSet = null;
            }
        }
        /// <summary>
        /// Setting is_settle_office to "T" clears the text of btnSOID.
        /// </summary>
        private void OfficeSet_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "is_settle_office"&& e.ProposedValue.ToString()=="T")
            {
                btnSOID.Text =string.Empty ;
            }
        }
        //数据状态
        DataState mDataState = DataState.DsBrowse;
        //数据视图
        DataView _DVOffice = null;
        public FrmBsOffice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="args">窗体初始化参数</param>
        public override void Init(string args)
        {
            // Order matters: GetData builds OfficeSet, and BindControl then reads
            // OfficeSet.Tables[0].
            base.Init(args);
            GetData();
            BindControl();
           

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindControl()
        {
            // This is a separate view, so its filter is independent of dtsOffice.Filter. Rows
            // whose class_id is empty, such as new unsaved rows, cannot be picked as a parent.
            // Because the lookup's ValueMember is class_id, parent_id stores the parent's
            // class_id.
            _DVOffice = new DataView();
            _DVOffice.Table = OfficeSet.Tables[0];
            _DVOffice.RowFilter = "deleted<>'" + "T" + "' and " + "class_id<>''";
            btnParent_id.Properties.DataSource = _DVOffice;
        }
        /// <summary>
        /// 绑定树结构
        /// </summary>
        private void BindTree()
        {
            this.trvOffice.DataSource = this.dtsOffice;
        }
        /// <summary>
        /// 得到数据
        /// </summary>
        private void GetData()
        {
            //获取数据
            OfficeSet = null;
            // The null assignment above forces this getter to reload from the server.
            this.dtsOffice.DataSource = OfficeSet;
            this.dtsOffice.DataMember = "bs_office";
            // Soft-deleted rows are hidden from the tree and the editors.
            dtsOffice.Filter = "deleted"+"<>'T'";
            BindTree();//绑定树
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            // If nothing changed, this does nothing: no tree rebuild and no state reset.
            if (OfficeSet.HasChanges())
            {
                try
                {
                    // Only Added rows get a generated class_id, built from parent_id, which holds
                    // the parent's class_id. Children and the prefix checks in Gather and
                    // btnDelete_Click depend on it.
                    foreach (DataRow dr in this.OfficeSet.Tables[0].Select("1=1", "", DataViewRowState.Added))
                    {
                        if (dr["class_id"] == DBNull.Value || string.IsNullOrEmpty(dr["class_id"].ToString()))
                        {
                            dr.BeginEdit();
                            dr["class_id"] = CUtil.NewClassID(dr["parent_id"].ToString(), 3);
                            dr.EndEdit();
                        }
                    }
                    // On failure AcceptChanges is skipped, so the pending rows remain and
                    // HasChanges stays true.
                    int exceptionId = CExceptionUtil.BeginException();
                    try
                    {
                        BizOffice.Update(OfficeSet.GetChanges());
                        OfficeSet.AcceptChanges();
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("保存成功!");
                    }
                    catch (Exception err)
                    {
                        CExceptionUtil.ShowError(exceptionId, err);
                    }
                    
                }
                catch (Exception err)
                {

                    // The outer catch also covers errors during class_id generation.
                    CMsgUtil.ShowError(err.Message);
                }
                // Runs whether or not the upload succeeded.
                trvOffice.ReBuildTree();
                this.mDataState = DataState.DsBrowse;
                ControlState();
            }
        }
        /// <summary>
        /// 按钮状态控制
        /// </summary>
        private void ControlState()
        {
            // The Add button is the only control that depends on the data state.
            if (mDataState == DataState.DsInsert)
            {
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        //判断是否能删除
        private bool IsCanDel(DataRow dr)
        {
            // A new user business object is created on each call. Any user whose office_id matches
            // this row blocks the delete and shows an error.
            bool bCanDel = true;
            //在 人员中查找是否有员工在使用该部门 如果有判断为false
            IBizBase _bizUser = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
            DataSet ds = _bizUser.SelectByField("office_id", dr["office_id"]);
            if (ds.Tables[0].Rows.Count>0)
            {
                CMsgUtil.ShowError(string.Format("组织{0}存在用户,无法直接删除!", dr["office_name"].ToString()));
                return false;
            }
            return bCanDel;
        }
        /// <summary>
        /// 窗口关闭前保存操作
        /// </summary>
        private void SaveAwoke()
        {
            // Yes saves only if Gather passes; otherwise the changes stay, and FormClosing then
            // cancels the close. No discards every pending change.
            if (OfficeSet.HasChanges())
            {
                if (CMsgUtil.ShowQuestion("已存在更改的数据,是否保存?", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    if (Gather())
                    {
                        this.Save();
                    }
                }
                else
                {
                    OfficeSet.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Only the binding source's current row is validated, not every changed row. "请输入代码" is
        /// the placeholder that btnAdd_Click writes, so leaving it in place counts as an empty
        /// code.
        /// </summary>
        private bool Gather()
        {
            DataRowView cRow = this.dtsOffice.Current as DataRowView;
            if (cRow["office_name"].ToString() == string.Empty)
            {
                CMsgUtil.ShowError("请输入组织名称!");
                return false;
            }
            if (cRow["office_code"].ToString() == string.Empty || cRow["office_code"].ToString() == "请输入代码")
            {
                CMsgUtil.ShowError("请输入组织代码!");
                return false;
            }
            //限制不能选自己child
            string parent_id = cRow["parent_id"].ToString();
            string class_id = cRow["class_id"].ToString();
            // Prefix test, for example class_id "001002" with parent_id "001002005". The same test
            // also rejects choosing the office itself as its parent.
            if (!string.IsNullOrEmpty(class_id) && parent_id.StartsWith(class_id))
            {
                CMsgUtil.ShowError("上级组织设置错误,不能为本组织内子组织!");
                return false;
            }
            //递归查找child
            parentToCheck = parent_id;
            // parentToCheck must be set before this call; it is the value SearchChild compares
            // against at every level.
            if (!string.IsNullOrEmpty(class_id) && SearchChild(class_id))
            {
                CMsgUtil.ShowError("上级组织设置错误,不能为本组织内子组织!");
                return false;
            }
            return true;
        }
        string parentToCheck = "";
        /// <summary>
        /// Depth first over server data: it fetches the rows whose parent_id equals class_id and
        /// returns true if any child's class_id equals parentToCheck, otherwise it recurses into
        /// each child. There is one server query per visited node, so unsaved local parent changes
        /// are not seen.
        /// </summary>
        private bool SearchChild(string class_id)
        {

            DataSet ds1 = BizOffice.SelectByField("parent_id", class_id);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (dr["class_id"].ToString() == parentToCheck)
                    {
                        return true;
                    }
                }
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (SearchChild(dr["class_id"].ToString()))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 取消数据
        /// </summary>
        private void CancelData()
        {
            // Discards every unsaved change in the whole dataset, including added rows, not just
            // the current row.
            this.dtsOffice.CancelEdit();
            this.OfficeSet.RejectChanges();
            this.mDataState = DataState.DsBrowse;
        }

        #region 按钮事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.dtsOffice.AddNew();
            this.dtsOffice.Position = this.dtsOffice.Count - 1; // Mono's AddNew leaves the position on the old row
            //新增一条数据
            DataRowView crow = this.dtsOffice.Current as DataRowView;
            crow.BeginEdit();
            //初始化值
            crow["office_id"] = CUtil.NewId();
            crow["office_code"] = "请输入代码";
            crow["deleted"] = "F";
            crow["active"] = "T";
            crow["is_settle_office"] = "F";
            crow.EndEdit();
            this.txtOfficeCode.Focus();
            mDataState = DataState.DsInsert;
            ControlState();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mDataState == DataState.DsInsert)//编辑状态
            {
                CMsgUtil.ShowError("新增状态中，无法进行删除!");
                return;
            }
            if (this.trvOffice.SelectedNodeX == null)
            {
                CMsgUtil.ShowError("您没有选中要操作的组织!");
                return;
            }
            trvOffice.SelectedNode.ExpandAll();

            if (MessageBox.Show("确定要删除当前组织吗?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CDsBsOffice ds = OfficeSet;
                // Rows.Find looks the row up by the tree node's office_id, so office_id must be
                // the table's primary key.
                DataRow cRow = ds.Tables[0].Rows.Find(this.trvOffice.SelectedNodeX.Value);
                // The like prefix selects every descendant at any depth; for class_id "001",
                // parent_id values "001" and "001002" both match.
                string filter = "parent_id" + " like '" + cRow["class_id"].ToString() + "%'";
                DataRow[] descendantRows = ds.Tables[0].Select(filter);
                bool descendantsDeleted=true;
                // The first descendant that has users stops the loop and rejects every pending
                // change in the dataset. With descendantsDeleted false, neither branch below runs.
                foreach (DataRow dr in descendantRows)
                {
                    if (IsCanDel(dr))
                    {
                        dr.Delete();
                    }
                    else
                    {
                        descendantsDeleted = false;
                        this.dtsOffice.CancelEdit();
                        this.OfficeSet.RejectChanges();
                        break;
                    }
                }
                // If the descendants are clear but the selected office itself has users,
                // everything is rolled back.
                if (descendantsDeleted&&IsCanDel(cRow))
                {
                    cRow.Delete();
                }
                else if (descendantsDeleted)
                {
                    this.dtsOffice.CancelEdit();
                    this.OfficeSet.RejectChanges();
                }
                dtsOffice.EndEdit();
                // The deletion is uploaded immediately, but only if Gather passes on whatever row
                // is current after the delete.
                if (Gather())
                {
                    Save();
                }
                trvOffice.ReBuildTree();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits pending editor input into the row so that Gather sees it.
            dtsOffice.EndEdit();
            if (Gather())
            {
                Save();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Builds a fresh dataset; unsaved edits in the old one are dropped without a prompt.
            GetData();
            BindControl();
            this.mDataState = DataState.DsBrowse;
            ControlState();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            CancelData();
            ControlState();
        }
        private void btnParent_id_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the Delete button, the second of the two buttons added to btnParent_id.
            // Clearing parent_id makes the office top-level.
            if (e.Button.Index == 1)
            {
                (dtsOffice.Current as DataRowView)["parent_id"] = "";
                dtsOffice.EndEdit();
                btnParent_id.EditValue = "";
            }
        }
        #endregion

        #region 事件
        private void FrmBsOffice_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dtsOffice.EndEdit();
            SaveAwoke();
            // Any changes still pending, from a failed Gather, a failed save or a discarded edit,
            // keep the form open.
            if (OfficeSet.HasChanges())
            {
                e.Cancel = true;
            }
        }
        #endregion

       
  

        private void trvOffice_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Moving to another node first discards all unsaved changes, then validates the
            // restored current row; failing validation blocks the selection.
            CancelData();
            ControlState();
            if (!Gather())
            {
                e.Cancel = true;
            }
         
        }

        private void FrmBsOffice_Load(object sender, EventArgs e)
        {

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

   
     
    }
}
