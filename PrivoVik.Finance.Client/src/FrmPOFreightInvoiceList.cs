/*
 * Shows a paged list of freight invoices with their detail lines, lets the user tick rows, and
 * from those ticks confirms, unconfirms or deletes invoices, or opens one for new, edit or copy.
 * _SearchData is the single load path: it asks the server for a page, merges the result into a
 * cached dataset bound to the grid, and hooks ColumnChanged on the header table. That handler
 * keeps two id lists in step with the "Selected" checkbox, split by check_state, and Confirm and
 * DeleteData read those lists rather than scanning the grid. Each search clears both lists, and a
 * refresh follows every confirm or unconfirm. Actions first call EndEdit so a pending checkbox
 * edit reaches the row, and so the lists, before they are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 费用发票列表
    /// </summary>
    public class FrmPOFreightInvoiceList : frmBase
    {
        #region 申明变量
        /// <summary>
        /// Server object for search, load, update and delete calls; only reach it through
        /// BizFreightInvoice, which creates it on first use.
        /// </summary>
        private IBizFiFreight bizFreightInvoice;
        /// <summary>
        /// Dataset bound to the grid; created once and cleared and refilled on every search, so the
        /// same table objects persist across pages.
        /// </summary>
        private CDsFiFreightInvoice dsFiFreightInvoice;

        /// <summary>
        /// Ids of ticked rows whose check_state is "T"; kept by
        /// FrmPOFreightInvoiceList_ColumnChanged and used only for unconfirming.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows whose check_state is not "T"; used for confirming and deleting.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();

        /// <summary>
        /// Filter dialog, created on first search and then reused, so each search opens the same
        /// instance.
        /// </summary>
        private FrmPOFreightInvoiceFilter m_frmFilter;

        /// <summary>
        /// Last filter string without the paging part; refresh, paging and post-confirm reloads
        /// reuse it.
        /// </summary>
        private string _filter;

        #endregion

        #region 构造方法
        public FrmPOFreightInvoiceList()
        {
            InitializeComponent();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Creates the server object by its type name on first access and caches it for the life of
        /// the form.
        /// </summary>
        private IBizFiFreight BizFreightInvoice
        {
            get
            {
                if (bizFreightInvoice == null)
                {
                    bizFreightInvoice = (IBizFiFreight)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiFreightInvoice");
                }
                return bizFreightInvoice;
            }
        }

        private CDsFiFreightInvoice DsFiFreightInvoice
        {
            get
            {
                if (dsFiFreightInvoice == null)
                {
                    dsFiFreightInvoice = new CDsFiFreightInvoice();
                }
                return dsFiFreightInvoice;
            }
        }

        private FrmPOFreightInvoiceFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmPOFreightInvoiceFilter();
                }
                return m_frmFilter;
            }
        }

        #endregion

        #region frmBase/IMain实现方法

        /// <summary>
        /// Wires events before the saved grid layout is applied, then restores the column layout
        /// and sizes the columns.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();

            //将以前xml存储的表格数据配置，反序列化到表格
            this.SetGridStyle(this.grdInvocie, true);
            this.grvInvoice.BestFitColumns();
            CGridLayoutManager.SetGridStyle(this.grdInvocie);
        }

        private SaveFileDialog m_dlgSave;

        /// <summary>
        /// Created on first export and reused; the filter limits the dialog to .xls files to match
        /// the export call.
        /// </summary>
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

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Uses the form Tag, set in InitializeComponent, as the key when checking which
            // toolbar buttons this user may use.
            PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);
            //列表按钮点击事件
            this.pgcList.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcList_PageClick);
            //表格双击事件
            this.dbGridclick = new PrivoVik.Client.Controls.CGridDBClick(this.grdInvocie, this.grvInvoice);
            // Double-clicking a grid row runs the same path as the edit button.
            this.dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);

            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnFind.Click += new EventHandler(btnFind_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnUnSelect.Click += new EventHandler(btnUnSelect_Click);
            this.btnCancelConfirm.Click += new EventHandler(btnCancelConfirm_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        private void EditData()
        {
            // Commits any open cell editor first so the focused row holds its current values.
            EndEdit();
            // A negative handle means no data row is focused, so nothing opens.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            string strCheckState = this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle)["check_state"].ToString();
            string strId = this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle)["freight_invoice_id"].ToString();
            // Confirmed invoices ("T") open read-only; any other state opens editable. Example
            // args: "action=edit;freight_invoice_id=42;IsReadOnly=T".
            if (strCheckState.ToString().ToUpper() == "T")
            {
                this.NavigateForm("fi.POFreightInvoiceEdit", "action=edit;freight_invoice_id=" + strId + ";IsReadOnly=T");
            }
            else
            {
                this.NavigateForm("fi.POFreightInvoiceEdit", "action=edit;freight_invoice_id=" + strId);
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void CopyData()
        {
            // Copy passes only the source id; the edit form receives action=copy.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            string strId = this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle)["freight_invoice_id"].ToString();
            this.NavigateForm("fi.POFreightInvoiceEdit", "action=copy;freight_invoice_id=" + strId);
        }

        /// <summary>
        /// 数据编辑结束
        /// </summary>
        private void EndEdit()
        {
            // PostEditor writes the active editor value into the grid row; DataRow.EndEdit then
            // commits it, so a just-clicked checkbox is seen by the id lists.
            this.grvInvoice.PostEditor();
            if (this.grvInvoice.FocusedRowHandle >= 0)
            {
                this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            _SearchData(_filter);
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            // A null filter is treated as empty so the separator logic below works.
            if (filter == null)
            {
                filter = "";
            }
            // Stored before the paging suffix is added, so a later refresh does not repeat the
            // paging keys.
            _filter = filter;
            // Ids from the previous page are dropped; the merged rows start with Selected false.
            alConfirmIds.Clear();
            alUnconfirmIds.Clear();
            // Appends paging as key|value pairs. With an empty filter, PageIndex 1 and PageSize 30
            // the result is "pageindex|1;pagesize|30;"; with "a|b" it is
            // "a|b;pageindex|1;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcList.PageIndex.ToString() + ";pagesize|" + this.pgcList.PageSize.ToString() + ";";
            DataSet ds = this.BizFreightInvoice.SearchInvoiceList(filter);

            this.DsFiFreightInvoice.Clear();

            if (ds != null && ds.Tables.Count > 0)
            {
                // The checkbox column exists only on the client; its default of false gives every
                // loaded row an unticked box.
                if (!ds.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn col = new DataColumn("Selected", typeof(bool));
                    col.DefaultValue = false;
                    ds.Tables[0].Columns.Add(col);
                }
                // Turned off before the relation is added so that adding it does not enforce key
                // constraints on the returned rows.
                ds.EnforceConstraints = false;
                // Names the three returned tables by position: header, detail, then the total
                // count. The code expects them in that order.
                ds.Tables[0].TableName = "fi_freight_invoice";
                ds.Tables[1].TableName = "fi_freight_invoice_detail";
                ds.Tables[2].TableName = "table_count";
                // The relation name must match gridLevelNode1.RelationName in InitializeComponent,
                // or the grid shows no detail rows under each invoice.
                ds.Relations.Add("HeaderDetail",
                                    ds.Tables["fi_freight_invoice"].Columns["freight_invoice_id"],
                                    ds.Tables["fi_freight_invoice_detail"].Columns["freight_invoice_id"]);
                // Any merge error is ignored and the grid binds whatever the dataset holds.
                try
                {
                    this.DsFiFreightInvoice.Merge(ds);
                }
                catch { }

                this.grdInvocie.DataSource = this.DsFiFreightInvoice;
                // Binds the header table; detail rows reach the grid through the HeaderDetail
                // relation.
                this.grdInvocie.DataMember = "fi_freight_invoice";

                this.grvInvoice.BestFitColumns();
                grvDetail.BestFitColumns();
                // Removing before adding keeps exactly one subscription, since the same table
                // object survives every reload.
                this.dsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged -= new DataColumnChangeEventHandler(FrmPOFreightInvoiceList_ColumnChanged);
                this.dsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged += new DataColumnChangeEventHandler(FrmPOFreightInvoiceList_ColumnChanged);

            }
            try
            {
                // The total record count is the first cell of the third table. If it cannot be
                // read, the error is ignored and the pager keeps its old count.
                pgcList.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]);
            }
            catch { }
            // Drops the count table from the bound dataset so it holds only header and detail
            // data.
            if (this.DsFiFreightInvoice.Tables.Contains("table_count"))
            {
                this.DsFiFreightInvoice.Tables.Remove(this.DsFiFreightInvoice.Tables["table_count"]);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="confirm"></param>
        private void Confirm(bool confirm)
        {
            // Commits the pending checkbox edit so the id lists match what the user sees.
            EndEdit();
            bool bSelected = false;
            // This loop only checks that some row is ticked; which ids are sent comes from the id
            // lists.
            for (int i = 0; i < this.grvInvoice.RowCount; i++)
            {
                if (this.grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    bSelected = true;
                    break;
                }
            }
            if (!bSelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            if (confirm)
            {
                // Confirming uses only ticked unconfirmed rows; ticked confirmed rows are ignored
                // here.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    // Joins ids with ';', so ["11","12"] becomes "11;12".
                    ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                int eId = CExceptionUtil.BeginException();
                try
                {
                    // Reloads the rows from the server by id and edits those copies, not the grid
                    // rows.
                    DataSet ds = this.BizFreightInvoice.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow editRow = ds.Tables[0].Rows[i];
                            editRow.BeginEdit();
                            editRow["check_state"] = "T";
                            editRow["checker_id"] = CApp.CurrentSession.UserId;
                            editRow["checker_name"] = CApp.CurrentSession.UserName;
                            // The check date comes from the server clock, not the local machine.
                            editRow["check_date"] = CCltUtil.GetServerTime();
                            editRow.EndEdit();
                        }
                        // Sends the edited rows to the server; AcceptChanges then marks the local
                        // copy as saved.
                        this.BizFreightInvoice.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(eId);
                        CMsgUtil.ShowMessage("审核成功");
                    }


                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(eId, ex);
                }
            }
            else
            {
                // Unconfirming uses only ticked rows that are already confirmed.
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                int eId = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = this.BizFreightInvoice.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow editRow = ds.Tables[0].Rows[i];
                            editRow.BeginEdit();
                            // Reverses the confirm step: state back to "F" and checker fields
                            // cleared to null.
                            editRow["check_state"] = "F";
                            editRow["checker_id"] = System.DBNull.Value;
                            editRow["checker_name"] = System.DBNull.Value;
                            editRow["check_date"] = System.DBNull.Value;
                            editRow.EndEdit();
                        }
                        this.BizFreightInvoice.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(eId);

                        CMsgUtil.ShowMessage("撤销审核成功");
                    }

                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(eId, ex);
                }
            }

            // Reloads the current page whether or not the update succeeded; this also clears both
            // id lists.
            this._SearchData(_filter);
        }
        /// <summary>
        /// 条件查找
        /// </summary>
        private void SearchData()
        {
            // Only an OK result starts a new search, and it always goes back to page 1.
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                this.pgcList.PageIndex = 1;
                this._SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// 选择记录
        /// </summary>
        /// <param name="selected"></param>
        private void SelectRow(bool selected)
        {
            EndEdit();
            if (grvInvoice.RowCount < 1)
            {
                return;
            }
            // Setting Selected on each row raises ColumnChanged, so the id lists are filled or
            // emptied row by row.
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                grvInvoice.GetDataRow(i)["Selected"] = selected;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            // Only ticked unconfirmed invoices can be deleted; ticked confirmed ones are skipped.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            // The server delete runs first; the matching grid rows are then removed locally
            // without a reload.
            BizFreightInvoice.DeleteVerifyList(ids);
            // Walks from the last row back so that removing a row does not shift the handles still
            // to be visited.
            for (int i = this.grvInvoice.RowCount - 1; i >= 0; i--)
            {
                DataRow row = this.grvInvoice.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted)
                {
                    if (alUnconfirmIds.Contains(row["freight_invoice_id"].ToString()))
                    {
                        row.Delete();
                    }
                }
            }
            // Cleared by hand because deleting a row does not raise ColumnChanged.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }

        #endregion

        #region 控件事件处理

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NavigateForm("fi.POFreightInvoiceEdit", "action=new");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm(true);
        }

        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            Confirm(false);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            SearchData();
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
        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }

        /// <summary>
        /// Keeps the two id lists in step with the Selected column. A tick adds the row id to the
        /// list for its check_state unless it is already there; an untick removes it. The row state
        /// is read at change time, so a row moves lists only after a reload.
        /// </summary>
        private void FrmPOFreightInvoiceList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName=="Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if(e.Row["check_state"].ToString().ToUpper()=="T")// 已审核
                    {
                        if (!alConfirmIds.Contains(e.Row["freight_invoice_id"].ToString()))
                        {
                            alConfirmIds.Add(e.Row["freight_invoice_id"].ToString());
                        }
                    }
                    else// 未审核
                    {
                        if (!alUnconfirmIds.Contains(e.Row["freight_invoice_id"].ToString()))
                        {
                            alUnconfirmIds.Add(e.Row["freight_invoice_id"].ToString());
                        }
                    }
                }
                else
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")// 已审核
                    {
                        alConfirmIds.Remove(e.Row["freight_invoice_id"].ToString());
                    }
                    else// 未审核
                    {
                        alUnconfirmIds.Remove(e.Row["freight_invoice_id"].ToString());
                    }
                }
            }
        }


        /// <summary>
        /// The page number argument is not read; _SearchData takes the current page from pgcList.
        /// </summary>
        private void pgcList_PageClick(int pageIndex)
        {
            this._SearchData(_filter);
        }

        #region 表格处理
        private PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        /// <summary>
        /// Opens the focused row, read-only when it is confirmed.
        /// </summary>
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Exports the main invoice view to the chosen file.
                grvInvoice.ExportToExcelOld(dlgSave.FileName);
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the toolbar, pager and grid. Button click handlers are attached in
        /// InitEvent, not here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOFreightInvoiceList));
            this.grvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colFreightType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdInvocie = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colsuppliername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDrawBackAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPoInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDrawBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcList = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvDetail
            // 
            this.grvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNo,
            this.colSoNo,
            this.colSupplier,
            this.colFreightType,
            this.colAmount});
            this.grvDetail.GridControl = this.grdInvocie;
            this.grvDetail.Name = "grvDetail";
            this.grvDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 0;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 1;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "客户";
            this.colSupplier.ColumnEdit = this.lkpSupplier;
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 2;
            // 
            // lkpSupplier
            // 
            this.lkpSupplier.AutoHeight = false;
            this.lkpSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.Name = "lkpSupplier";
            // 
            // colFreightType
            // 
            this.colFreightType.Caption = "费用类别";
            this.colFreightType.ColumnEdit = this.lkpFreightType;
            this.colFreightType.FieldName = "freight_name";
            this.colFreightType.Name = "colFreightType";
            this.colFreightType.OptionsColumn.ReadOnly = true;
            this.colFreightType.Visible = true;
            this.colFreightType.VisibleIndex = 3;
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_freightType";
            this.lkpFreightType.Name = "lkpFreightType";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // grdInvocie
            // 
            this.grdInvocie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvocie.EmbeddedNavigator.Name = "";
            this.grdInvocie.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.LevelTemplate = this.grvDetail;
            gridLevelNode1.RelationName = "HeaderDetail";
            this.grdInvocie.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdInvocie.Location = new System.Drawing.Point(0, 68);
            this.grdInvocie.MainView = this.grvInvoice;
            this.grdInvocie.Name = "grdInvocie";
            this.grdInvocie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected,
            this.chkDrawBack,
            this.chkAudit,
            this.lkpSupplier,
            this.lkpFreightType,
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemSpinEdit1});
            this.grdInvocie.Size = new System.Drawing.Size(747, 461);
            this.grdInvocie.TabIndex = 8;
            this.grdInvocie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice,
            this.grvSku,
            this.grdDetail,
            this.grvDetail});
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colPoInvoiceNo,
            this.colInvoiceDate,
            this.colTatalAmount,
            this.colState,
            this.colAudit,
            this.colsuppliername});
            this.grvInvoice.GridControl = this.grdInvocie;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvInvoice.OptionsLayout.LayoutVersion = "6";
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // colPoInvoiceNo
            // 
            this.colPoInvoiceNo.Caption = "费用发票号";
            this.colPoInvoiceNo.FieldName = "freight_invoice_no";
            this.colPoInvoiceNo.Name = "colPoInvoiceNo";
            this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colPoInvoiceNo.Visible = true;
            this.colPoInvoiceNo.VisibleIndex = 1;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.Caption = "开票日期";
            this.colInvoiceDate.FieldName = "invoice_date";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.VisibleIndex = 2;
            // 
            // colTatalAmount
            // 
            this.colTatalAmount.Caption = "总金额";
            this.colTatalAmount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colTatalAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colTatalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTatalAmount.FieldName = "amount";
            this.colTatalAmount.Name = "colTatalAmount";
            this.colTatalAmount.OptionsColumn.ReadOnly = true;
            this.colTatalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colTatalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTatalAmount.Visible = true;
            this.colTatalAmount.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "########0.###";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colState
            // 
            this.colState.Caption = "当前状态";
            this.colState.FieldName = "state";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkAudit;
            this.colAudit.FieldName = "check_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 5;
            // 
            // chkAudit
            // 
            this.chkAudit.AutoHeight = false;
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chkAudit.ValueChecked = "T";
            this.chkAudit.ValueUnchecked = "F";
            // 
            // colsuppliername
            // 
            this.colsuppliername.Caption = "收款方";
            this.colsuppliername.FieldName = "supplier_name";
            this.colsuppliername.Name = "colsuppliername";
            this.colsuppliername.OptionsColumn.ReadOnly = true;
            this.colsuppliername.Visible = true;
            this.colsuppliername.VisibleIndex = 6;
            this.colsuppliername.Width = 120;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "##########################################################0.###";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // grvSku
            // 
            this.grvSku.GridControl = this.grdInvocie;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // grdDetail
            // 
            this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailInvoiceNo,
            this.colDetailQuantity,
            this.colDetailPrice,
            this.colDetailAmount,
            this.colDetailTax,
            this.colDetailTaxAmount,
            this.colDetailTatalAmount,
            this.colDetailDrawBackAmount,
            this.colDetailPoInvoiceId,
            this.colDetailDrawBack});
            this.grdDetail.GridControl = this.grdInvocie;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailInvoiceNo
            // 
            this.colDetailInvoiceNo.Caption = "外销发票号";
            this.colDetailInvoiceNo.FieldName = "invoice_no";
            this.colDetailInvoiceNo.Name = "colDetailInvoiceNo";
            this.colDetailInvoiceNo.Visible = true;
            this.colDetailInvoiceNo.VisibleIndex = 0;
            // 
            // colDetailQuantity
            // 
            this.colDetailQuantity.Caption = "数量";
            this.colDetailQuantity.FieldName = "quantity";
            this.colDetailQuantity.Name = "colDetailQuantity";
            this.colDetailQuantity.Visible = true;
            this.colDetailQuantity.VisibleIndex = 1;
            // 
            // colDetailPrice
            // 
            this.colDetailPrice.Caption = "单价";
            this.colDetailPrice.FieldName = "price";
            this.colDetailPrice.Name = "colDetailPrice";
            this.colDetailPrice.Visible = true;
            this.colDetailPrice.VisibleIndex = 2;
            // 
            // colDetailAmount
            // 
            this.colDetailAmount.Caption = "金额";
            this.colDetailAmount.FieldName = "amount";
            this.colDetailAmount.Name = "colDetailAmount";
            this.colDetailAmount.Visible = true;
            this.colDetailAmount.VisibleIndex = 3;
            // 
            // colDetailTax
            // 
            this.colDetailTax.Caption = "税率";
            this.colDetailTax.FieldName = "tax";
            this.colDetailTax.Name = "colDetailTax";
            this.colDetailTax.Visible = true;
            this.colDetailTax.VisibleIndex = 4;
            // 
            // colDetailTaxAmount
            // 
            this.colDetailTaxAmount.Caption = "税额";
            this.colDetailTaxAmount.FieldName = "tax_amount";
            this.colDetailTaxAmount.Name = "colDetailTaxAmount";
            this.colDetailTaxAmount.Visible = true;
            this.colDetailTaxAmount.VisibleIndex = 5;
            // 
            // colDetailTatalAmount
            // 
            this.colDetailTatalAmount.Caption = "总金额";
            this.colDetailTatalAmount.FieldName = "total_amount";
            this.colDetailTatalAmount.Name = "colDetailTatalAmount";
            this.colDetailTatalAmount.Visible = true;
            this.colDetailTatalAmount.VisibleIndex = 6;
            // 
            // colDetailDrawBackAmount
            // 
            this.colDetailDrawBackAmount.Caption = "退税金额";
            this.colDetailDrawBackAmount.FieldName = "drawback_amount";
            this.colDetailDrawBackAmount.Name = "colDetailDrawBackAmount";
            this.colDetailDrawBackAmount.Visible = true;
            this.colDetailDrawBackAmount.VisibleIndex = 7;
            // 
            // colDetailPoInvoiceId
            // 
            this.colDetailPoInvoiceId.Caption = "采购发票单ID";
            this.colDetailPoInvoiceId.FieldName = "po_invoice_id";
            this.colDetailPoInvoiceId.Name = "colDetailPoInvoiceId";
            // 
            // colDetailDrawBack
            // 
            this.colDetailDrawBack.Caption = "已退税";
            this.colDetailDrawBack.ColumnEdit = this.chkDrawBack;
            this.colDetailDrawBack.FieldName = "is_drawback";
            this.colDetailDrawBack.Name = "colDetailDrawBack";
            this.colDetailDrawBack.Visible = true;
            this.colDetailDrawBack.VisibleIndex = 8;
            // 
            // pgcList
            // 
            this.pgcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcList.Location = new System.Drawing.Point(0, 43);
            this.pgcList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcList.Name = "pgcList";
            this.pgcList.PageIndex = 0;
            this.pgcList.PageSize = 30;
            this.pgcList.RecordCount = 0;
            this.pgcList.SearchButtonVisible = false;
            this.pgcList.SearchEditStyle = false;
            this.pgcList.SearchEditVisiable = false;
            this.pgcList.SearchVisible = false;
            this.pgcList.Size = new System.Drawing.Size(747, 25);
            this.pgcList.TabIndex = 9;
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnCancelConfirm,
            this.toolStripSeparator4,
            this.btnExport,
            this.btnSelect,
            this.btnUnSelect,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlpOperator.Location = new System.Drawing.Point(0, 0);
            this.tlpOperator.Name = "tlpOperator";
            this.tlpOperator.Size = new System.Drawing.Size(747, 43);
            this.tlpOperator.TabIndex = 7;
            this.tlpOperator.Text = "cToolStrip1";
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Tag = "btnSearch";
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnAdd";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnUnconfirm";
            this.btnCancelConfirm.Text = "撤销审核";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 40);
            this.btnSelect.Tag = "btnSelectAll";
            this.btnSelect.Text = "全选";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Tag = "btnUnSelectAll";
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.Finance.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmPOFreightInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdInvocie);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPOFreightInvoiceList";
            this.Tag = "FrmFreightPurcharseInvoiceList";
            this.Text = "费用发票列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Single grid control hosting the invoice view as main view and grvDetail as the child
        /// level under each invoice.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdInvocie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private PrivoVik.Client.Controls.CPageController pgcList;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailTax;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailTatalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDrawBackAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailPoInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDrawBack;
        private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
        /// <summary>
        /// Template for detail rows, shown through the HeaderDetail level node; its columns read
        /// invoice_no, so_no, supplier_name, freight_name and amount.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsuppliername;
        private System.Windows.Forms.ToolStripButton btnCopy;

        #endregion
    }
}
