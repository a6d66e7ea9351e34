/*
 * Shows one page of purchase invoices at a time as headers with expandable detail rows, and lets
 * the user confirm, unconfirm, delete, edit, copy or export them. _SearchData adds paging to the
 * last filter string and asks the server object for rows. It merges the three returned tables into
 * a reused typed DataSet and binds the header table to the grid. While rows are loaded, the
 * ColumnChanged handler keeps two id lists in step with the Selected checkbox, split by each row's
 * confirmed flag. Confirm and DeleteData act only on those lists. _SearchData clears both lists,
 * so ticks never carry over into the next load. Init must run first, because it wires every
 * toolbar, paging and double-click event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    public partial class FrmPOPurcharseInvoiceList : frmBase
    {
        /// <summary>
        /// Only builds the controls; no event is wired until Init runs.
        /// </summary>
        public FrmPOPurcharseInvoiceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for BizPoInvoice; it stays null until the property is first read.
        /// </summary>
        private IBizFiCom bizPoInvoice;
        /// <summary>
        /// Holds po_invoice_id values as strings for ticked rows whose confirmed flag is "T".
        /// FrmPOPurcharseInvoiceList_ColumnChanged adds and removes entries; _SearchData empties
        /// the list.
        /// </summary>
        System.Collections.ArrayList alConfirmIds = new System.Collections.ArrayList();//选择已确认的表头ID
        /// <summary>
        /// Counterpart for ticked rows whose confirmed flag is anything other than "T";
        /// Confirm(true) and DeleteData read only this list.
        /// </summary>
        System.Collections.ArrayList alUnconfirmIds = new System.Collections.ArrayList();//选择未确认的表头ID
        #region CSLA
        /// <summary>
        /// Created once and reused across searches; _SearchData clears its rows and then merges
        /// fresh server data into it.
        /// </summary>
        CDsFiPoInvoice dsFiPoInvoice;//保存采购发票主细表的DataSet
        FrmPOPurcharseInvoiceFilter m_frmFilter;
        /// <summary>
        /// Creates the server object by type name on first use and keeps it for the life of the
        /// form. A direct cast is used, so an object of another type fails right here.
        /// </summary>
        private IBizFiCom BizPoInvoice
        {
            get
            {
                if (bizPoInvoice == null)
                {
                    bizPoInvoice =
                        (IBizFiCom)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPoInvoice");
                }
                return bizPoInvoice;
            }
        }
        private CDsFiPoInvoice DsFiPoInvoice
        {
            get
            {
                if (dsFiPoInvoice == null)
                {
                    dsFiPoInvoice = new CDsFiPoInvoice();
                }
                return dsFiPoInvoice;
            }
        }
        /// <summary>
        /// The filter dialog is created once, so every Find click shows the same instance and
        /// SearchData reads its ParamString.
        /// </summary>
        private FrmPOPurcharseInvoiceFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmPOPurcharseInvoiceFilter();
                }
                return m_frmFilter;
            }
        }
        #endregion
        #region UF
        private IBizFiGeneralOp bizFiGeneralOp;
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
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="args">初始化参数</param>
        public override void Init(string args)
        {
            // The base Init runs first, then events are wired, then both grid style helpers are
            // applied to the same grid.
            base.Init(args);
            InitEvent();
            this.SetGridStyle(this.grdInvocie, true);
            CGridLayoutManager.SetGridStyle(grdInvocie);
        }
        /// <summary>
        /// Created lazily and kept, with its filter limited to .xls files, so later exports reopen
        /// the same dialog.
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
        #region 私有方法
        private void InitEvent()
        {
            // The permission check is keyed by the form's Tag, which InitializeComponent sets to
            // the form name.
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpOperator);
            pgcList.PageClick += new PageClickDelegate(pgcList_PageClick);
            // Double-clicks on the header view are routed through this helper to EditData, the
            // same path the Edit button takes.
            dbGridclick = new CGridDBClick(grdInvocie, grvInvoice);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

            btnNew.Click += new EventHandler(btnNew_Click);
            btnFind.Click += new EventHandler(btnFind_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnUnSelect.Click += new EventHandler(btnUnSelect_Click);
            btnCancelConfirm.Click += new EventHandler(btnCancelConfirm_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
        }
        /// <summary>
        /// Opens the edit form for the focused header row. A row whose confirmed value upper-cases
        /// to "T" is opened with IsReadOnly=T; for id 42 the argument becomes
        /// "action=edit;po_invoice_id=42;IsReadOnly=T".
        /// </summary>
        private void EditData()
        {
            EndEdit();
            // A negative handle means no data row has focus, for example on an empty grid, so
            // nothing opens.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            String confirmed = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["confirmed"].ToString();
            String poInvoiceId = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["po_invoice_id"].ToString();
            if (confirmed.ToString().ToUpper() == "T")
            {
                NavigateForm("fi.POPurcharseInvoiceEdit", "action=edit;po_invoice_id=" + poInvoiceId + ";IsReadOnly=T");
                return;
            }
            NavigateForm("fi.POPurcharseInvoiceEdit", "action=edit;po_invoice_id=" + poInvoiceId);
        }
        /// <summary>
        /// Unlike EditData, the confirmed flag is not checked here, so confirmed invoices can also
        /// be opened with action=copy.
        /// </summary>
        private void CopyData()
        {
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            String poInvoiceId = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["po_invoice_id"].ToString();
            NavigateForm("fi.POPurcharseInvoiceEdit", "action=copy;po_invoice_id=" + poInvoiceId);
        }
        /// <summary>
        /// PostEditor pushes the in-cell editor's value into the row, and DataRow.EndEdit commits
        /// it. Callers therefore read final Selected values and id lists.
        /// </summary>
        private void EndEdit()
        {
            this.grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// Re-runs the last stored filter. Before the first search _filter is null, and _SearchData
        /// treats that as empty.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            this._SearchData(_filter);
        }
        /// <summary>
        /// Keeps the filter without the paging suffix, so refresh and page clicks can add the
        /// current page again.
        /// </summary>
        string _filter;
        /// <summary>
        /// Builds the request, for example "a|1" becomes "a|1;pageindex|1;pagesize|30;". An empty
        /// filter gives just the paging part, and PageIndex starts at 0 until SearchData sets it to
        /// 1.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;
            // Both lists are emptied because the rows are about to be replaced and the new
            // Selected column defaults to false.
            alConfirmIds.Clear(); alUnconfirmIds.Clear(); 
            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcList.PageIndex.ToString()
                        + ";pagesize|" + pgcList.PageSize.ToString() + ";";
            DataSet objData = BizPoInvoice.SearchInvoiceList(filter);//执行服务器端的Select方法,得到结果
            DsFiPoInvoice.Clear();//清空原来的结果
            if (objData != null && objData.Tables.Count > 0)
            {
                // Adds a bool Selected column defaulting to false when the server omits it, so the
                // checkbox column has a field to bind to.
                if (!objData.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn objCol = new DataColumn("Selected", typeof(bool));
                    objCol.DefaultValue = false;
                    objData.Tables[0].Columns.Add(objCol);
                }
                // Constraints are turned off before the relation is added, so returned rows that
                // break a key do not throw during setup.
                objData.EnforceConstraints = false;
                // Tables are renamed by position: header, detail, then a one-cell record count.
                // The relation name HeaderDetail matches the grid's detail level.
                objData.Tables[0].TableName = "fi_po_invoice";
                objData.Tables[1].TableName = "fi_po_invoice_detail";
                objData.Tables[2].TableName = "table_count";
                objData.Relations.Add("HeaderDetail", objData.Tables["fi_po_invoice"].Columns["po_invoice_id"], objData.Tables["fi_po_invoice_detail"].Columns["po_invoice_id"]);
                // Merge errors are swallowed; the grid is then bound to whatever did merge.
                try
                {
                    DsFiPoInvoice.Merge(objData);
                }
                catch { }
                grdInvocie.DataSource = DsFiPoInvoice;
                grdInvocie.DataMember = "fi_po_invoice";
                // Unsubscribing before subscribing keeps exactly one handler attached, however
                // many times searches run.
                DsFiPoInvoice.Tables["fi_po_invoice"].ColumnChanged -= FrmPOPurcharseInvoiceList_ColumnChanged;
                DsFiPoInvoice.Tables["fi_po_invoice"].ColumnChanged += FrmPOPurcharseInvoiceList_ColumnChanged;
            }
            // Any failure here, including a null result or a missing count table, leaves the
            // previous RecordCount in place.
            try { pgcList.RecordCount = Convert.ToInt32(objData.Tables[2].Rows[0][0]); }
            catch { }
            // Drops the merged count table so only the header and detail tables stay in the bound
            // DataSet.
            if (DsFiPoInvoice.Tables.Contains("table_count"))
            {
                DsFiPoInvoice.Tables.Remove(DsFiPoInvoice.Tables["table_count"]);
            }
        }
        /// <summary>
        /// At least one visible row must be ticked. After that, confirming uses only alUnconfirmIds
        /// and unconfirming uses only alConfirmIds, so ticked rows in the other state are ignored.
        /// Rows are re-read from the server by id, changed, written back in one Update, and the
        /// grid is reloaded at the end.
        /// </summary>
        private void Confirm(bool confirm)
        {
            EndEdit();
            bool issel = false;
            String poInvoiceId = "";
            for (int i = 0; i < grvInvoice.RowCount; i++)
            { 
                if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    issel = true;
                    break;
                }
            }
            if (!issel)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            // Ids are joined with ';', for example "12" and "15" become "12;15", and then fetched
            // fresh with SelectById.
            if (confirm)//审核
            {
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                int seq = CExceptionUtil.BeginException();
                try
                { 
                    DataSet Ds = this.BizPoInvoice.SelectById(ids);                    
                    if (Ds != null && Ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow objDr = Ds.Tables[0].Rows[i];
                            poInvoiceId = objDr["po_invoice_id"].ToString();

                            objDr.BeginEdit();
                            // Each row is stamped with the current user and the server time, then
                            // the payable account is updated with action_type add before the batch
                            // save.
                            objDr["confirmed"] = "T";//审核
                            objDr["confirmed_user_id"] = CApp.CurrentSession.UserId;
                            objDr["confirmed_user_name"] = CApp.CurrentSession.UserName;
                            objDr["confirmed_date"] = CCltUtil.GetServerTime();
                            objDr.EndEdit();
                            //同步已付账
                            string strparam = "po_invoice_id|" + poInvoiceId + ";action_type|add;biz_type|PoInvoice;";
                            this.BizFiGeneralOp.MaintainPoAccountPay(strparam);                             
                        }
                        // The whole changed DataSet is saved in one call, after every row's
                        // payable update has been sent.
                        this.BizPoInvoice.Update(Ds);//保存修改后的数据 

                        Ds.AcceptChanges();
                        CExceptionUtil.EndException(seq);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(seq, ex);
                }
            }
            else //反审核
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                int seq = CExceptionUtil.BeginException();
                try
                {
                    // Mirror of the confirm branch: the confirmer fields are cleared to DBNull,
                    // and the payable is updated with action_type del.
                    DataSet Ds = this.BizPoInvoice.SelectById(ids);
                    if (Ds != null && Ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow objDr = Ds.Tables[0].Rows[i];
                            poInvoiceId = objDr["po_invoice_id"].ToString();

                            objDr.BeginEdit();
                            objDr["confirmed"] = "F";//未审核
                            objDr["confirmed_user_id"] = DBNull.Value;
                            objDr["confirmed_user_name"] = DBNull.Value;
                            objDr["confirmed_date"] = DBNull.Value;
                            objDr.EndEdit();
                            //同步删除已付账
                            string strparam = "po_invoice_id|" + poInvoiceId + ";action_type|del;biz_type|PoInvoice;";
                            this.BizFiGeneralOp.MaintainPoAccountPay(strparam); 
                        }
                        this.BizPoInvoice.Update(Ds);//保存修改后的数据
                        
                        Ds.AcceptChanges();
                        CExceptionUtil.EndException(seq);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(seq, ex);
                }
            }
            // Reached after success, after a caught error, or when nothing was fetched; only the
            // early returns skip the reload.
            _SearchData(_filter);
        }
        /// <summary>
        /// A cancelled dialog leaves the current filter and page alone. An accepted one restarts
        /// from page 1 and stores the new filter through _SearchData.
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }
        /// <summary>
        /// Writing Selected on each row handle from 0 to RowCount-1 raises ColumnChanged, which is
        /// how select-all and unselect-all fill or empty the id lists.
        /// </summary>
        private void SelectRow(bool selected)
        {
            EndEdit();
            if (grvInvoice.RowCount < 1)
            {
                return;
            }

            for (int i = 0; i < this.grvInvoice.RowCount; i++)
            {
                this.grvInvoice.GetDataRow(i)["Selected"] = selected;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            DialogResult result = CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            BizPoInvoice.DeleteVerifyList(ids);
            // Walks backwards because Delete can drop the row from the view and shift later
            // handles.
            for (int i = this.grvInvoice.RowCount - 1; i >= 0; i--)
            {
                DataRow drow = this.grvInvoice.GetDataRow(i);
                // The RowState check comes first because reading a field of a Deleted row throws.
                if (drow.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(drow["po_invoice_id"].ToString()))
                {
                    drow.Delete();
                }
            }
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }
        #region 按钮事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            NavigateForm("fi.POPurcharseInvoiceEditNew", "action=new");
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this._SearchData(_filter);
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
        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }
        #endregion
        private void InnerTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed_user_id"] != System.DBNull.Value || !string.IsNullOrEmpty(e.Row["confirmed_user_id"].ToString()))
                    {
                        if (!alConfirmIds.Contains(e.Row["po_invoice_id"].ToString()))
                            alConfirmIds.Add(e.Row["po_invoice_id"].ToString());
                        return;
                    }
                    if (!alUnconfirmIds.Contains(e.Row["po_invoice_id"].ToString()))
                        alUnconfirmIds.Add(e.Row["po_invoice_id"].ToString());
                    return;
                }
                if (e.Row["confirmed_user_id"] != System.DBNull.Value || !string.IsNullOrEmpty(e.Row["confirmed_user_id"].ToString()))
                {
                    alConfirmIds.Remove(e.Row["po_invoice_id"].ToString());
                    return;
                }
                alUnconfirmIds.Remove(e.Row["po_invoice_id"].ToString());
            }
        }
        /// <summary>
        /// Attached in _SearchData. Ticking adds the row's id to the list that matches its
        /// confirmed flag, and the Contains check prevents duplicates; unticking removes it. For
        /// example, ticking row 15 with confirmed "F" adds "15" to alUnconfirmIds.
        /// </summary>
        private void FrmPOPurcharseInvoiceList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["po_invoice_id"].ToString()))
                            alConfirmIds.Add(e.Row["po_invoice_id"].ToString());
                        return;
                    }
                    if (!alUnconfirmIds.Contains(e.Row["po_invoice_id"].ToString()))
                        alUnconfirmIds.Add(e.Row["po_invoice_id"].ToString());
                    return;
                }
                if (e.Row["confirmed"].ToString().ToUpper() == "T")
                {
                    alConfirmIds.Remove(e.Row["po_invoice_id"].ToString());
                    return;
                }
                alUnconfirmIds.Remove(e.Row["po_invoice_id"].ToString());
            }
        }
        #endregion
        #region 双击网格事件
        /// <summary>
        /// The pageIndex argument is not used, because _SearchData reads the current page from
        /// pgcList itself.
        /// </summary>
        private void pgcList_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }
        private CGridDBClick dbGridclick;
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }
        #endregion
        #region excel导出
        /// <summary>
        /// Cancelling the dialog exports nothing; otherwise the header view is written to the
        /// chosen .xls file.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() != DialogResult.OK) return;
            this.grvInvoice.ExportToExcelOld(dlgSave.FileName);
        }
        #endregion
    }
}
