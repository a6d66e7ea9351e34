/*
 * Lists export rebate records a page at a time and lets the user confirm, unconfirm, delete, edit
 * and export them. _SearchData builds a paged filter string, fetches a header/detail/count DataSet
 * from the server rebate object, merges it into a form-owned typed dataset and binds the grid,
 * whose detail level uses the "HeaderDetail" relation. A ColumnChanged handler on the header table
 * turns each Selected checkbox change into an id in one of two lists, split by check_state.
 * Confirm and DeleteData act only on those lists, so they hold the ids of rows ticked since the
 * last search.
 */
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Finance.Client
{
    public partial class FrmPayRebateList : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Only builds the controls; toolbar and grid handlers are attached later in Init through
        /// InitEvent.
        /// </summary>
        public FrmPayRebateList()
        {
            InitializeComponent();
        }

        #region 业务类
        private IBizFiExportRebate bizExportRebate;
        /// <summary>
        /// Creates the server rebate object by type name on first use and reuses it afterwards; the
        /// explicit cast throws if the created object does not implement IBizFiExportRebate.
        /// </summary>
        private IBizFiExportRebate BizExportRebate
        {
            get
            {
                if (bizExportRebate == null)
                {
                    bizExportRebate = (IBizFiExportRebate)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiExportRebate");
                }
                return bizExportRebate;
            }
        }
        #endregion

        #region 私有变量
        private CDsFiExportRebate dsFiExportRebate;

        /// <summary>
        /// One dataset instance lives for the whole form; searches clear and refill it rather than
        /// replace it, so the ColumnChanged subscription stays on the same table.
        /// </summary>
        private CDsFiExportRebate DsFiExportRebate
        {
            get
            {
                if (dsFiExportRebate == null)
                {
                    dsFiExportRebate = new CDsFiExportRebate();
                }
                return dsFiExportRebate;
            }
        }

        /// <summary>
        /// 查询窗口
        /// </summary>
        private FrmPayRebateFilter m_frmFilter;

        /// <summary>
        /// One filter dialog instance is created lazily and reused for every search.
        /// </summary>
        private FrmPayRebateFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmPayRebateFilter();
                }
                return m_frmFilter;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Each call to Init runs InitEvent again, and every += there adds another subscription, so
        /// calling it twice would make each button act twice.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            SetGridStyle(this.grdInvocie, true);
            CGridLayoutManager.SetGridStyle(this.grdInvocie);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The form's Tag, set to "FrmPayRebateList" in the designer, is the key for the
            // toolbar permission check.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);
            this.pgcList.PageClick += new PageClickDelegate(pgcList_PageClick);
            dbGridclick = new CGridDBClick(grdInvocie, grvInvoice);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnCancelConfirm.Click += new EventHandler(btnCancelConfirm_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
        }
        #endregion

        /// <summary>
        /// Hold export_rebate_id strings of selected confirmed (check_state "T") and unconfirmed
        /// rows. They are filled only by FrmPayRebateList_ColumnChanged and emptied at the start of
        /// each search and after a delete.
        /// </summary>
        ArrayList alConfirmIds = new ArrayList();
        ArrayList alUnconfirmIds = new ArrayList();

        /// <summary>
        /// 编辑
        /// </summary>
        private void EditData()
        {
            // Commits any open checkbox edit first so the row and the id lists match what the user
            // sees.
            EndEdit();
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }

            string checkState = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["check_state"].ToString();
            string export_rebate_id = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["export_rebate_id"].ToString();
            // A confirmed record opens read-only: for id 42 the argument string becomes
            // "action=edit;export_rebate_id=42;IsReadOnly=T".
            if (checkState.ToUpper() == "T")
            {
                NavigateForm("fi.PayRebateEdit", "action=edit;export_rebate_id=" + export_rebate_id + ";IsReadOnly=T");
            }
            else
            {
                NavigateForm("fi.PayRebateEdit", "action=edit;export_rebate_id=" + export_rebate_id);
            }
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            // PostEditor writes the active in-cell editor's value to the row; EndEdit then
            // finishes the focused DataRow's edit.
            grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Reruns the last filter; on the first load _filter is still null, which _SearchData
        /// treats as an empty filter.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            _SearchData(this._filter);
        }

        /// <summary>
        /// Last filter as given by the user, without the paging suffix, so refresh and paging can
        /// append fresh page values.
        /// </summary>
        string _filter;
        /// <summary>
        /// 从数据库搜索数据 
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;

            alConfirmIds.Clear();
            alUnconfirmIds.Clear();

            // Example: filter "a|1" on page 2 with size 30 becomes "a|1;pageindex|2;pagesize|30;";
            // an empty filter becomes just "pageindex|2;pagesize|30;".
            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcList.PageIndex.ToString() + ";pagesize|" + pgcList.PageSize.ToString() + ";";

            System.Data.DataSet ds = BizExportRebate.SearchExportRebteList(filter);
            // Drops the previous page's rows before the merge so pages do not accumulate.
            this.DsFiExportRebate.Clear();

            if (ds != null && ds.Tables.Count > 0)
            {
                // Adds a bool Selected column defaulting to false when the server result has none,
                // since the checkbox column and the id tracking both rely on it.
                if (!ds.Tables[0].Columns.Contains("Selected"))
                {
                    System.Data.DataColumn dc = new System.Data.DataColumn("Selected", typeof(bool));
                    dc.DefaultValue = false;
                    ds.Tables[0].Columns.Add(dc);
                }

                this.DsFiExportRebate.EnforceConstraints = false;
                ds.EnforceConstraints = false;
                // The result is expected in order: headers, details, then a one-cell row count;
                // the names match the typed dataset's tables so Merge fills them.
                ds.Tables[0].TableName = "fi_export_rebate";
                ds.Tables[1].TableName = "fi_export_rebate_detail";
                ds.Tables[2].TableName = "table_count";
                // The relation name must stay "HeaderDetail", the RelationName given to the grid
                // level node that shows grdDetail under each header row.
                ds.Relations.Add("HeaderDetail", ds.Tables["fi_export_rebate"].Columns["export_rebate_id"], ds.Tables["fi_export_rebate_detail"].Columns["export_rebate_id"]);
                try
                {
                    // Any exception thrown by the merge is caught and ignored, and binding
                    // continues with whatever was merged.
                    this.DsFiExportRebate.Merge(ds);
                }
                catch
                {
                }

                this.grdInvocie.DataSource = DsFiExportRebate;
                grdInvocie.DataMember = "fi_export_rebate";

                // Removing before adding keeps exactly one subscription however many searches run.
                dsFiExportRebate.Tables["fi_export_rebate"].ColumnChanged -= new DataColumnChangeEventHandler(FrmPayRebateList_ColumnChanged);
                dsFiExportRebate.Tables["fi_export_rebate"].ColumnChanged += new DataColumnChangeEventHandler(FrmPayRebateList_ColumnChanged);
            }
            //取得记录数目
            try
            {
                // The total count is the first cell of the third table; if that read fails for any
                // reason, RecordCount keeps its previous value.
                pgcList.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]);
            }
            catch { }

            // The count table merged in above is removed so it does not remain in the typed
            // dataset; the next merge adds it back.
            if (this.DsFiExportRebate.Tables.Contains("table_count"))
            {
                this.DsFiExportRebate.Tables.Remove(this.DsFiExportRebate.Tables["table_count"]);
            }
        }

        /// <summary>
		/// 审核标志
		/// </summary>
		/// <param name="confirm">审核还是撤销审核</param>
        private void Confirm(bool confirm)
        {
            EndEdit();

            // A bool cell's ToString gives "True", matched after ToUpper; a DBNull cell gives an
            // empty string and counts as not selected.
            bool anySelected = false;
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    anySelected = true;
                    break;
                }
            }
            if (!anySelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }

            if (confirm)
            {
                // Selected rows may all be confirmed already; in that case nothing is sent.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }

                #region 参数设置
                // Ids are joined with ";" for SelectById, e.g. "7;9;12".
                string strExportBillIds = "";
                string export_rebate_id = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    strExportBillIds += (strExportBillIds == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                #endregion

                // The handle is closed by EndException on success or reported by ShowError on any
                // exception.
                int handle = CExceptionUtil.BeginException();
                try
                {

                    // Works on fresh rows from the server rather than on the grid rows, then saves
                    // them with Update.
                    DataSet ds = BizExportRebate.SelectById(strExportBillIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            System.Data.DataRow row = ds.Tables[0].Rows[i];
                            export_rebate_id = row["export_rebate_id"].ToString();
                            row.BeginEdit();
                            row["check_state"] = "T";
                            row["checker_id"] = CApp.CurrentSession.UserId;
                            row["checker_name"] = CApp.CurrentSession.UserName;
                            // The checker date comes from the server clock, not the client's.
                            row["checker_date"] = CCltUtil.GetServerTime();
                            row.EndEdit();

                            // For every row the account call runs with action_type add before
                            // Update saves the state change, so all calls have been made by the
                            // time Update runs.
                            string parms = "export_rebate_id|" + export_rebate_id + ";action_type|add;biz_type|Drawback;";
                            this.BizFiGeneralOp.MaintainSoAccountRec(parms);
                        }
                        BizExportRebate.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(handle);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(handle, ex);
                }
            }
            else
            {
                // Mirrors the confirm branch: only selected confirmed ids are used.
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }

                #region 参数设置
                string strExportBillIds = "";
                string export_rebate_id = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    strExportBillIds += (strExportBillIds == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                #endregion

                int handle = CExceptionUtil.BeginException();
                try
                {


                    DataSet ds = BizExportRebate.SelectById(strExportBillIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {

                            System.Data.DataRow row = ds.Tables[0].Rows[i];
                            export_rebate_id = row["export_rebate_id"].ToString();
                            row.BeginEdit();
                            // Undo of confirmation: state back to "F", checker fields cleared, and
                            // the account call below runs with action_type del.
                            row["check_state"] = "F";
                            row["checker_id"] = System.DBNull.Value;
                            row["checker_name"] = System.DBNull.Value;
                            row["checker_date"] = System.DBNull.Value;
                            row.EndEdit();

                            string parms = "export_rebate_id|" + export_rebate_id + ";action_type|del;biz_type|Drawback;";
                            this.BizFiGeneralOp.MaintainSoAccountRec(parms);
                        }
                        BizExportRebate.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(handle);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(handle, ex);
                }
            }

            // Reloads after either branch, even after an error, which also empties both id lists.
            _SearchData(_filter);
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts at the first page.
                pgcList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// 选择整行
        /// </summary>
        /// <param name="selected"></param>
        private void SelectRow(bool selected)
        {
            EndEdit();
            if (grvInvoice.RowCount < 1)
            {
                return;
            }
            // Each assignment raises ColumnChanged, so the id lists are updated row by row as the
            // flag is set.
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                grvInvoice.GetDataRow(i)["Selected"] = selected;
            }
        }

        /// <summary>
        /// 删除出口退税单
        /// </summary>
        private void DeleteData()
        {
            EndEdit();

            // Only unconfirmed selected records are deleted; selected confirmed ones are left
            // alone.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }

            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strIds = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                strIds += (strIds == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }

            // The server delete runs first; the loop below then only removes the same rows from
            // the local table.
            this.BizExportRebate.DeleteVerifyList(strIds);
            // Walking from last to first keeps the handles still to be visited pointing at the
            // same rows as deleted ones leave the view.
            for (int i = grvInvoice.RowCount - 1; i >= 0; i--)
            {
                DataRow row = grvInvoice.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted
                    && alUnconfirmIds.Contains(row["export_rebate_id"].ToString()))
                {
                    row.Delete();
                }
            }
            // The deleted ids no longer exist, so the list is emptied; alConfirmIds is left as it
            // is.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }

        #region 事件
        /// <summary>
        /// Save dialog created on first export with an .xls filter and reused afterwards.
        /// </summary>
        private SaveFileDialog m_dlgSave;

        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NavigateForm("fi.PayRebateEdit", "action=new");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Keeps both the current filter and the current page.
            _SearchData(this._filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(true);
        }

        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(false);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            SelectRow(false);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectRow(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// 列的值发生改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPayRebateList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Keeps alConfirmIds and alUnconfirmIds in step with the Selected checkbox, split by
            // check_state. Each id is held once, so setting true on a row that is already true
            // adds nothing.
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["export_rebate_id"].ToString()))
                            alConfirmIds.Add(e.Row["export_rebate_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["export_rebate_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["export_rebate_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        alConfirmIds.Remove(e.Row["export_rebate_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["export_rebate_id"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The page argument is not read; _SearchData takes the page from pgcList itself.
        /// </summary>
        private void pgcList_PageClick(int pageIndex)
        {
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Wraps double-clicks on grvInvoice; created in InitEvent, where its event is routed to
        /// EditData.
        /// </summary>
        private CGridDBClick dbGridclick;

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }
        #endregion

        /// <summary>
        /// Server object used by Confirm for the per-record account call; the "as" cast yields null
        /// if the created object does not implement IBizFiGeneralOp.
        /// </summary>
        private IBizFiGeneralOp bizFiGeneralOp;

        /// <summary>
        /// 通用业务处理类
        /// </summary>
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Exports the header view to the chosen file path.
                this.grvInvoice.ExportToExcelOld(dlgSave.FileName);
            }
        }
    }
}
