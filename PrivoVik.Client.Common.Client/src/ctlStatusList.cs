/*
 * Shows and edits the status entries of one business record: a current-status grid that can be
 * changed and saved, and a history grid. Callers set StatusTypeId first, which loads the status
 * items for both item lookups, then call GetBizStatus to load the record's rows and enable the
 * toolbar. Both grids bind to one dataset holding the current table plus the "bs_status_history"
 * table, so one HasChanges, GetChanges or RejectChanges covers both. Edits to tracked columns
 * stamp the operator and server time, or roll the row back when every tracked value matches its
 * original. Saving sends only the changed rows to the server and then reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    public partial class ctlStatusList : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because Init hooks events on, and binds data to, the
        /// controls it creates.
        /// </summary>
        public ctlStatusList()
        {
            InitializeComponent();
            Init();
        }

        private CDsBsStatusCurrent m_dsStatus;
        /// <summary>
        /// Created on first use, with an empty history dataset merged in so the "bs_status_history"
        /// table exists inside the same dataset that Init binds grdHistory to by name.
        /// </summary>
        private CDsBsStatusCurrent dsStatus
        {
            get
            {
                if (m_dsStatus == null)
                {
                    m_dsStatus = new CDsBsStatusCurrent();
                    m_dsStatus.Merge(new CDsBsStatusHistory());
                }
                return m_dsStatus;
            }
        }

        private IBizStatusOperator m_bizStatus;
        /// <summary>
        /// The server-side operator is created by type name through CApp.CreateObject on first use
        /// and cached for the life of the control.
        /// </summary>
        private IBizStatusOperator bizStatus
        {
            get
            {
                if (m_bizStatus == null)
                {
                    m_bizStatus = (IBizStatusOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizStatusOperator");
                }
                return m_bizStatus;
            }
        }
        private IBizBase m_bizItem;
        private IBizBase bizItem
        {
            get
            {
                if (m_bizItem == null)
                {
                    m_bizItem = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsStatusItem");
                }
                return m_bizItem;
            }
        }
        private string m_StatusTypeId;
        /// <summary>
        /// Setting the same id again returns at once without a reload. The id is stored only once
        /// SelectByField returns; if it throws, the exception is swallowed and the old id stays. If
        /// the query returns null, the new id is kept but the old items remain in the lookups.
        /// </summary>
        public string StatusTypeId
        {
            get { return m_StatusTypeId; }
            set
            {
                if (m_StatusTypeId == value)
                {
                    return;
                }
                try
                {
                    DataSet ds = bizItem.SelectByField("type_id", value);
                    m_StatusTypeId = value;
                    if (ds != null)
                    {
                        dsItem.Clear();
                        dsItem.Merge(ds);
                        rpelueStatusItem.DataSource = dsItem.InnerTable;
                        replueHistoryItem.DataSource = dsItem.InnerTable;
                    }
                }
                catch { }
            }
        }

        CDsBsStatusValue m_dsValue;
        /// <summary>
        /// On first access this loads every status value (empty filter) and only then gives the
        /// history value lookup its data source, so that lookup has no list until something touches
        /// this property.
        /// </summary>
        private CDsBsStatusValue dsValue
        {
            get
            {
                if (m_dsValue == null)
                {
                    m_dsValue = new CDsBsStatusValue();
                    IBizBase bizValue = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsStatusValue");
                    DataSet ds = bizValue.Select("");
                    if (ds != null)
                    {
                        m_dsValue.Merge(ds);
                    }                    
                    replueHistoryValue.DataSource = m_dsValue.InnerTable;
                }
                return m_dsValue;
            }
        }

        private CDsBsStatusItem m_dsItem;
        /// <summary>
        /// Starts empty and is filled by the StatusTypeId setter; AddStatus filters it to offer
        /// items not yet in the grid.
        /// </summary>
        private CDsBsStatusItem dsItem
        {
            get
            {
                if (m_dsItem == null)
                {
                    m_dsItem = new CDsBsStatusItem();
                }
                return m_dsItem;
            }
        }

        private string m_bizID;
        private string bizID
        {
            get { return m_bizID; }
            set { m_bizID = value; }
        }

        private FrmSelectOtherStatus m_frmSelectOtherStatus;
        /// <summary>
        /// Built once and reused; its value view wraps all loaded status values, so the first
        /// access also forces the dsValue load.
        /// </summary>
        private FrmSelectOtherStatus frmSelectOtherStatus
        {
            get
            {
                if (m_frmSelectOtherStatus == null)
                {
                    m_frmSelectOtherStatus = new FrmSelectOtherStatus();
                    m_frmSelectOtherStatus.dvValue = new DataView(dsValue.InnerTable);
                }
                return m_frmSelectOtherStatus;
            }
        }
        /// <summary>
        /// The ColumnChanged handler is attached to the current table before the grids are bound,
        /// so every later edit made through the grid passes through dtCurrent_ColumnChanged.
        /// </summary>
        private void Init()
        {
            tlpStatus.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;
            grvCurrent.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(grvCurrent_CustomRowCellEdit);
            btnAddStatus.Click += new EventHandler(btnAddStatus_Click);
            btnDeleteStatus.Click += new EventHandler(btnDeleteStatus_Click);
            btnCancelStatus.Click += new EventHandler(btnCancelStatus_Click);
            btnSaveStatus.Click += new EventHandler(btnSaveStatus_Click);
            grvCurrent.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvCurrent_FocusedRowChanged);
            dsStatus.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(dtCurrent_ColumnChanged);
            grdCurrent.DataSource = dsStatus.InnerTable;
            grdHistory.DataSource = dsStatus.Tables["bs_status_history"];
        }

        /// <summary>
        /// Returns a new editor on every call, so each row asked for by CustomRowCellEdit gets its
        /// own list; value_id is kept as the value but hidden in the dropdown, and the Chinese and
        /// English names are shown.
        /// </summary>
        private RepositoryItemLookUpEdit CreateCurrentValueRepositoryItem()
        {
            RepositoryItemLookUpEdit rpelue = new RepositoryItemLookUpEdit();
            rpelue.AutoHeight = false;
            rpelue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_id", "value_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_name", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value_name_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            rpelue.DisplayMember = "value_name";
            rpelue.NullText = "";
            rpelue.ValueMember = "value_id";
            return rpelue;
        }

        /// <summary>
        /// 当前是否可以关闭窗体
        /// </summary>
        /// <returns></returns>
        public bool CanClose()
        {
            //结束状态编辑
            EndEdit();
            //有改变询问是否保存
            if (dsStatus.HasChanges())
            {
                // Yes returns the save result, so a failed save keeps the form open; No discards
                // every pending change in both tables and allows closing; Cancel returns false.
                DialogResult dr = CMsgUtil.ShowQuestion("状态已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    return _SaveStatus();
                }
                else if (dr == DialogResult.No)
                {
                    dsStatus.RejectChanges();
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// After a successful save the rows are reloaded with the stored bizID and drwBiz, so both
        /// grids reflect what the server now holds.
        /// </summary>
        private void SaveStatus()
        {
            //保存当前状态
            if (_SaveStatus())
            {
                //提示
                CMsgUtil.ShowMessage("状态保存成功");
                
                //重新获取业务状态信息
                GetBizStatus(bizID,drwBiz);
            }
        }

        /// <summary>
        /// Returns true when there is nothing to save. AcceptChanges runs only after
        /// SaveCurrentStatus returns; on an exception the changes stay pending, the error is shown
        /// and false is returned, so callers such as CanClose keep the user on the form.
        /// </summary>
        private bool _SaveStatus()
        {
            EndEdit();
            //保存当前状态
            if (dsStatus.HasChanges())
            {
                int errId = CExceptionUtil.BeginException();
                try
                {
                    //保存当前状态
                    bizStatus.SaveCurrentStatus(dsStatus.GetChanges());
                    dsStatus.AcceptChanges();
                    CExceptionUtil.EndException(errId);
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(errId, ex);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 结束编辑(主要是Grid的编辑状态)
        /// </summary>
        private void EndEdit()
        {
            //结束网格的编辑状态
            grvCurrent.PostEditor();
            // A negative handle means no data row is focused, and GetDataRow would give no row to
            // end; ending the row's edit makes its change visible to HasChanges.
            if (grvCurrent.FocusedRowHandle >= 0)
            {
                grvCurrent.GetDataRow(grvCurrent.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// If the user answers No, the pending edits are left in place and can still be saved.
        /// </summary>
        private void CancelStatus()
        {
            //结束编辑
            EndEdit();
            //比较是否有修改
            if (dsStatus.HasChanges())
            {
                if (CMsgUtil.ShowQuestion("您确定取消状态编辑吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dsStatus.RejectChanges();
                }
            }
        }

        /// <summary>
        /// The row is only marked deleted here; an added row is removed outright, while other rows
        /// are deleted on the server at the next save. Any is_system_control other than "T" or "t",
        /// including a null value, can be deleted.
        /// </summary>
        private void DeleteStatus()
        {
            if (grvCurrent.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvCurrent.GetDataRow(grvCurrent.FocusedRowHandle);
            //系统控制的级别不能删除
            if (dr["is_system_control"].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage("系统控制级状态不能删除.");
                return;
            }
            if (CMsgUtil.ShowQuestion("您确定要删除状态吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dr.Delete();
            }
        }


        /// <summary>
        /// The value column's read-only flag is shared by all rows but is recomputed on each focus
        /// change, so it follows whether the focused row is system-controlled.
        /// </summary>
        private void RefreshCurrentValueReadOnly()
        {
            if (grvCurrent.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvCurrent.GetDataRow(grvCurrent.FocusedRowHandle);
            colValue.OptionsColumn.ReadOnly = dr["is_system_control"].ToString().ToUpper() == "T";
        }

        /// <summary>
        /// The filter excludes items already shown and system-controlled items; for rows with items
        /// A and B it becomes "item_id &lt;&gt; 'A' and item_id &lt;&gt; 'B' and
        /// is_system_control&lt;&gt;'T'". An empty result means nothing is left to add.
        /// </summary>
        private void AddStatus()
        {
            DataView dvItem = new DataView(dsItem.InnerTable);
            string filter = "";
            for (int i = 0; i < grvCurrent.RowCount; i++)
            {
                filter = (filter + (filter == "" ? "" : " and ") + "item_id <> '" + grvCurrent.GetDataRow(i)["item_id"].ToString() + "'");
            }
            filter += (filter == "" ? "" : " and ")+"is_system_control<>'T'";
            dvItem.RowFilter = filter;
            if (dvItem.Count < 1)
            {
                CMsgUtil.ShowMessage("没有可添加的自定义状态!");
                return;
            }
            if (frmSelectOtherStatus.ShowForm(dvItem) == DialogResult.OK)
            {
                // The new row is added in the Added state, so it is sent to the server only on the
                // next save; excep_type 1 marks the normal case.
                DataRow drwNew = dsStatus.InnerTable.NewRow();
                //当前状态ID
                drwNew["current_id"] = CUtil.NewId();
                //状态类型ID
                drwNew["type_id"] = StatusTypeId;
                //业务ID
                drwNew["biz_id"] = bizID;
                //状态ID
                drwNew["item_id"] = frmSelectOtherStatus.ItemId;
                //状态值ID
                drwNew["value_id"] = frmSelectOtherStatus.ValueId ;
                //操作时间
                drwNew["operate_time"] = CCltUtil.GetServerTime();
                //系统控制
                drwNew["is_system_control"] = "F";
                //异常情况（正常）
                drwNew["excep_type"] = 1;
                //操作者信息
                drwNew["operater_id"] = CApp.CurrentSession.UserId;
                drwNew["operator_code"] = CApp.CurrentSession.UserCode;
                drwNew["operator_office_id"] = CApp.CurrentSession.OfficeID;
                drwNew["operator_office_code"] = CApp.CurrentSession.OfficeCode;
                //提交
                drwNew.EndEdit();
                dsStatus.InnerTable.Rows.Add(drwNew);

                // Columns are refitted to the new content and the remark column is kept at least
                // 300 pixels wide.
                grvCurrent.BestFitColumns();
                if (colRemark.Width < 300) colRemark.Width = 300;
            }
        }

        private DataRow drwBiz;
        /// <summary>
        /// bizId and drwbiz are stored for the reload after a save. Clearing the dataset drops any
        /// unsaved edits in both tables before the server rows are merged in.
        /// </summary>
        public void GetBizStatus(string bizId,DataRow drwbiz)
        {
            bizID = bizId;
            drwBiz = drwbiz;
            DataSet ds = bizStatus.GetBizStatus(this.StatusTypeId, bizID);
            dsStatus.Clear();
            if (ds != null)
            {
                dsStatus.Merge(ds);
            }
            try
            {
                // Errors while refreshing the read-only flag or fitting columns are swallowed so a
                // layout problem does not stop the load.
                RefreshCurrentValueReadOnly();
                grvCurrent.BestFitColumns();
                grvHistory.BestFitColumns();
            }
            catch { }
            // Text columns are kept at least 150 pixels wide after best-fit, which can shrink them
            // to short content.
            if (colRemark.Width < 150) colRemark.Width = 150;
            if (colHistoryRemark.Width < 150) colHistoryRemark.Width = 150;
            if (gridColumn6.Width < 150) gridColumn6.Width = 150;
            if (gridColumn7.Width < 150) gridColumn7.Width = 150;
            if (gridColumn8.Width < 150) gridColumn8.Width = 150;
            if (gridColumn10.Width < 150) gridColumn10.Width = 150;
            if (gridColumn11.Width < 150) gridColumn11.Width = 150;
            if (gridColumn12.Width < 150) gridColumn12.Width = 150;
            // The toolbar works only for a record with a non-empty id whose row exists and is
            // neither newly added nor detached.
            btnAddStatus.Enabled = btnCancelStatus.Enabled = btnDeleteStatus.Enabled = btnSaveStatus.Enabled = 
                bizId != null && bizId != "" && drwBiz != null && drwBiz.RowState != DataRowState.Added && drwBiz.RowState != DataRowState.Detached;
        }
        /// <summary>
        /// Only the value column gets a per-row editor: a row with item X lists just the values
        /// whose item_id is 'X', sorted by status_index.
        /// </summary>
        private void grvCurrent_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == colValue)
            {
                DataRow drwCurrent = grvCurrent.GetDataRow(e.RowHandle);
                DataView dvValue = new DataView(dsValue.InnerTable);
                dvValue.RowFilter = "item_id='" + drwCurrent["item_id"].ToString() + "'";
                dvValue.Sort = "status_index";
                RepositoryItemLookUpEdit rpelue = CreateCurrentValueRepositoryItem();
                rpelue.DataSource = dvValue;
                e.RepositoryItem = rpelue;
            }
        }
        private void btnAddStatus_Click(object sender, EventArgs e)
        {
            AddStatus();
        }
        private void btnDeleteStatus_Click(object sender, EventArgs e)
        {
            DeleteStatus();
        }
        private void btnCancelStatus_Click(object sender, EventArgs e)
        {
            CancelStatus();
        }
        private void btnSaveStatus_Click(object sender, EventArgs e)
        {
            SaveStatus();
        }
        private void grvCurrent_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RefreshCurrentValueReadOnly();
        }
        /// <summary>
        /// Guards against re-entry: the handler writes to the row, which raises ColumnChanged
        /// again; nested calls return at once, and the finally block re-arms the flag even if an
        /// exception escapes.
        /// </summary>
        bool dtCurrent_ColumnChangedEnable = true;
        private void dtCurrent_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!dtCurrent_ColumnChangedEnable)
            {
                return;
            }
            dtCurrent_ColumnChangedEnable = false;
            try
            {
            // Only these six user-editable columns are tracked; changes to operator or time
            // columns do not start the check.
            if (e.Column.ColumnName == "value_id" || e.Column.ColumnName == "remark" || e.Column.ColumnName == "excep_type" || e.Column.ColumnName == "excep_content" || e.Column.ColumnName == "lead_comment" || e.Column.ColumnName == "Condition")
            {
                // Ending the edit first sets RowState to Modified; only Modified rows have an
                // Original version to compare against, so added rows skip the check.
                e.Row.EndEdit();
                if (e.Row.RowState == DataRowState.Modified)
                {
                    // Values are compared as strings, so null and an empty string count as equal.
                    // When all six match their originals, RejectChanges returns the row to
                    // Unchanged, so editing a value and setting it back leaves no pending change.
                    if (e.Row["value_id"].ToString() == e.Row["value_id", DataRowVersion.Original].ToString()
                        && e.Row["remark"].ToString() == e.Row["remark", DataRowVersion.Original].ToString()
                        && e.Row["excep_type"].ToString() == e.Row["excep_type", DataRowVersion.Original].ToString()
                        && e.Row["excep_content"].ToString() == e.Row["excep_content", DataRowVersion.Original].ToString()
                        && e.Row["lead_comment"].ToString() == e.Row["lead_comment", DataRowVersion.Original].ToString()
                        && e.Row["Condition"].ToString() == e.Row["Condition", DataRowVersion.Original].ToString())
                    {
                        e.Row.RejectChanges();
                    }
                    else
                    {
                        //更新操作者信息
                        e.Row["operater_id"] = CApp.CurrentSession.UserId;
                        e.Row["operator_code"] = CApp.CurrentSession.UserCode;
                        e.Row["operator_office_id"] = CApp.CurrentSession.OfficeID;
                        e.Row["operator_office_code"] = CApp.CurrentSession.OfficeCode;
                        e.Row["operate_time"] = CCltUtil.GetServerTime();
                        // When the value changes but the remark was not edited, the remark is
                        // cleared: value A to B with remark "x" left alone saves a null remark.
                        if (e.Column.ColumnName == "value_id" && e.Row["remark"].ToString() == e.Row["remark", DataRowVersion.Original].ToString())
                        {
                            e.Row["remark"] = DBNull.Value;
                        }
                        e.Row.EndEdit();
                    }
                }
            }
            // Runs after every change the handler sees, including untracked columns, and keeps the
            // remark column at least 300 pixels wide.
            grvCurrent.BestFitColumns();
            if (colRemark.Width < 300) colRemark.Width = 300;
            }
            finally
            {
                dtCurrent_ColumnChangedEnable = true;
            }
        }


    }
}
