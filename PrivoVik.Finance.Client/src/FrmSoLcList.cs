/*
 * Shows letters of credit in a paged grid and runs search, add, edit, delete, confirm and
 * unconfirm against a server business object. LoadData builds the first filter from the filter
 * form. _SearchData then appends paging, calls SearchLcList, adds a Selected checkbox column and
 * binds table 0, while table 1 supplies the record count. Ticking Selected raises ColumnChanged,
 * which files each row's lc_id into a confirmed or an unconfirmed list by check_status. Delete and
 * confirm act on the unconfirmed list and unconfirm acts on the confirmed one. Each action first
 * calls EndEdit so the last click is counted, sends the ids joined with ";", and then updates the
 * grid rows locally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Finance.Common;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace PrivoVik.Finance.Client
{
    public partial class FrmSoLcList : frmBase
    {
        #region biz component
        private IBizLcOp m_BizLcList;
        private CDsSoLcInfo m_dsLcInfo;
        private FrmSoLcFilter m_frmFilter;

        private IBizLcOp BizLcList
        {
            get
            {
                if (m_BizLcList == null)
                {
                    // Created on first use from the server type name through CApp and kept for the
                    // life of the form.
                    m_BizLcList = (IBizLcOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizLcList");
                }
                return m_BizLcList;
            }
        }
        private CDsSoLcInfo dsLcInfo
        {
            get
            {
                if (m_dsLcInfo == null)
                {
                    m_dsLcInfo = new CDsSoLcInfo();
                }
                return m_dsLcInfo;
            }
        }
        /// <summary>
        /// One filter form is created and reused, so its ParamString and field values carry over
        /// between searches.
        /// </summary>
        private FrmSoLcFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmSoLcFilter();
                }
                return m_frmFilter;
            }
        }
        #endregion
        PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        /// <summary>
        /// Last filter without paging parameters; page clicks, refresh and delete reuse it to query
        /// again.
        /// </summary>
        private string _filter;

        /// <summary>
        /// Hold the lc_id strings of rows whose Selected is true: rows with check_status "T" go
        /// into alConfirmIds and all others into alUnconfirmIds. Both are cleared on every search
        /// because the bound table is replaced.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();
        private ArrayList alConfirmIds = new ArrayList();

        public FrmSoLcList()
        {
            InitializeComponent();
        }

        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            SetGridStyle(grdLcList, true);
        }

        private void InitEvent()
        {
            // Uses the form's Tag as the permission key to set up the toolbar buttons.
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpLcList);
            pgcLcList.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcLcList_PageClick);
            this.dbGridclick = new PrivoVik.Client.Controls.CGridDBClick(grdLcList, grvHeader);
            dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
        }

        /// <summary>
        /// The page number is read from pgcLcList inside _SearchData, so the argument is not needed
        /// here.
        /// </summary>
        private void pgcLcList_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            frmFilter.InitFilter(args);
            // _SearchData adds the ";" separator before paging is appended.
            _filter = frmFilter.ParamString;
            _SearchData(_filter);
        }

        private void _SearchData(string filter)
        {
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();
            if (filter == null) filter = "";
            this._filter = filter;
            // Example: filter "a|1" on page 2 with size 30 becomes "a|1;pageindex|2;pagesize|30;";
            // an empty filter becomes "pageindex|2;pagesize|30;".
            filter += (filter == "" ? "" : ";") + "pageindex|" +
                pgcLcList.PageIndex.ToString() +
                ";pagesize|" + pgcLcList.PageSize.ToString() + ";";
            DataSet ds = this.BizLcList.SearchLcList(filter);
            if (ds != null)
            {
                // Selected exists only on the client and starts false for every row; the grid's
                // colSelected binds to it.
                DataColumn dc = new DataColumn("Selected", typeof(bool));
                dc.DefaultValue = false;
                ds.Tables[0].Columns.Add(dc);
                // From here on, every change to a Selected value, whether made by the user or by
                // SelectAll, updates the id lists.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(FrmSendSampleList_ColumnChanged);
                this.grdLcList.DataSource = ds.Tables[0];
                try
                {
                    // The total count is read from the first cell of the second table; if that
                    // table or cell is missing, RecordCount keeps its old value.
                    pgcLcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
        }

        void FrmSendSampleList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Duplicates are skipped when an id is added. Removal picks its list by the row's
            // current check_status, which is why Confirm moves ids between the lists whenever it
            // changes that status.
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["check_status"].ToString() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["lc_id"].ToString()))
                            alConfirmIds.Add(e.Row["lc_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["lc_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["lc_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["check_status"].ToString() == "T")
                    {
                        alConfirmIds.Remove(e.Row["lc_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["lc_id"].ToString());
                    }
                }
            }
        }

        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcLcList.PageIndex = 1;
                this._SearchData(frmFilter.ParamString);
            }
        }

        private void EditData()
        {
            EndEdit();
            // Returns when no data row is focused.
            if (grvHeader.FocusedRowHandle < 0) return;
            string state = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_status"].ToString();
            string LcId = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["lc_id"].ToString();
            // Confirmed letters open in the edit form with IsReadOnly=T; all others open editable.
            if (state.ToString() == "T")
            {
                NavigateForm("fi.CreditEdit", "action=edit;lcid=" + LcId + ";IsReadOnly=T");
                return;
            }
            NavigateForm("fi.CreditEdit", "action=edit;lcid=" + LcId);
        }

        private void SelectAll(bool selected)
        {
            EndEdit();
            // Moves focus off the selection column before the loop writes Selected on every row,
            // so no open editor for that column sits on the focused row.
            if (grvHeader.FocusedColumn == this.colSelected)
            {
                grvHeader.FocusedColumn = lcNO;
            }
            // Row handles 0 to RowCount-1 are used as data rows; each assignment raises
            // ColumnChanged, which adds or removes that row's id.
            for (int i = 0; i < grvHeader.RowCount; i++)
            {
                grvHeader.GetDataRow(i)["Selected"] = selected;
            }
        }

        private void EndEdit()
        {
            // Posts the active cell editor to its row and ends the row's edit, so a checkbox
            // clicked just before a toolbar action reaches the id lists.
            grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        private void DaleteData()
        {
            EndEdit();
            // Only unconfirmed selected rows can be deleted; confirmed selected rows are left out
            // of the request.
            if (alUnconfirmIds.Count < 1)
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("您未选择数据或审核过的数据不能删除.");
                return;
            }
            if (PrivoVik.Common.CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel)
                == DialogResult.Cancel)
            {
                return;
            }
            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                // Joins the ids with ";", e.g. "12", "15" becomes "12;15".
                ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            // BeginException and EndException bracket the server call; on failure ShowError
            // reports it with the same id, and the grid and lists stay as they were.
            int expid = CExceptionUtil.BeginException();
            try
            {
                this.BizLcList.DeleteLclist(ids);
                // Rows are removed locally and then the current page is queried again, so the grid
                // and record count match the server.
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    DataRow row = grvHeader.GetDataRow(i);
                    if (row.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(row["lc_id"].ToString()))
                    {
                        row.Delete();
                    }
                }
                alUnconfirmIds.Clear();
                CExceptionUtil.EndException(expid);
                this._SearchData(_filter);
                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception err)
            {
                CExceptionUtil.ShowError(expid, err);
            }
        }

        private void Confirm(bool confirm)
        {
            EndEdit();
            if (confirm)
            {
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核过的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                int expid = CExceptionUtil.BeginException();
                try
                {
                    this.BizLcList.ConfirmLcList(ids, confirm);
                    for (int i = 0; i < grvHeader.RowCount; i++)
                    {
                        DataRow row = grvHeader.GetDataRow(i);
                        // Stamps the rows with the current user and time and sets check_status to
                        // "T", so the grid reflects the confirmation without another query.
                        if (alUnconfirmIds.Contains(row["lc_id"].ToString()))
                        {
                            row["check_user_id"] = CApp.CurrentSession.UserId;
                            row["check_name"] = CApp.CurrentSession.UserName;
                            row["check_date"] = DateTime.Now;
                            row["check_status"] = "T";
                            row.EndEdit();
                        }
                    }
                    // The rows stay selected, so their ids move to the confirmed list to match
                    // their new status.
                    alConfirmIds.AddRange(alUnconfirmIds);
                    alUnconfirmIds.Clear();
                    CExceptionUtil.EndException(expid);
                    CMsgUtil.ShowMessage("审核成功");
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(expid, err);
                }
            }
            else
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核过的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                int expid = CExceptionUtil.BeginException();
                try
                {
                    // The flag passed here is false, since this branch only runs for unconfirm.
                    this.BizLcList.CancelConfirmLcList(ids, confirm);
                    for (int i = 0; i < grvHeader.RowCount; i++)
                    {
                        DataRow row = grvHeader.GetDataRow(i);
                        if (alConfirmIds.Contains(row["lc_id"].ToString()))
                        {
                            // Clears the confirmation fields and sets check_status to "F", undoing
                            // what the confirm branch stamped.
                            row["check_user_id"] = DBNull.Value;
                            row["check_name"] = DBNull.Value;
                            row["check_date"] = DBNull.Value;
                            row["check_status"] = "F";
                            row.EndEdit();
                        }
                    }
                    // Moves the ids back to the unconfirmed list, because the rows remain selected
                    // but are now unconfirmed.
                    alUnconfirmIds.AddRange(alConfirmIds);
                    alConfirmIds.Clear();
                    CExceptionUtil.EndException(expid);
                    CMsgUtil.ShowMessage("撤销审核成功");
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(expid, err);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the shared credit edit form with no lcid, in new mode.
            NavigateForm("fi.CreditEdit", "action=new");
        }

        #region toolbar events
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DaleteData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(true);
        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(false);
        }
        #endregion


    }
}
