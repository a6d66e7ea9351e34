/*
 * Lists profit-and-loss forecasts one page at a time and runs confirm, unconfirm and delete on the
 * rows the user has ticked. Searches build a "key|value;" filter string with paging keys appended
 * and load the returned DataSet into the grid, after adding a client-side "Selected" column. A
 * ColumnChanged handler on that table sorts each ticked forecast_id into the confirmed or the
 * unconfirmed id list, based on the row's "confirmed" flag. Confirm, Unconfirm and Delete act only
 * on those lists. Each of them updates the grid rows locally and moves or clears ids, so the lists
 * keep matching the rows' current flags.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSoForecastList : frmBase
    {
        /// <summary>
        /// Ids of ticked rows whose "confirmed" is "T"; filled and emptied by dsDoc_ColumnChanged
        /// and by Confirm. It is cleared on every search.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows whose "confirmed" is anything other than "T"; these are the only ids
        /// Confirm(true) and DaleteData send to the server.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();
        private DataSet dsSoForecast;
        private CGridDBClick dbGridclick;
        public FrmSoForecastList()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// Created on first access through CApp.CreateObject and then reused for the life of the
        /// form.
        /// </summary>
        private IBizBase m_soForecast;
        private IBizBase BizSoForecast
        {
            get
            {
                if (m_soForecast == null)
                {
                    m_soForecast =
                        (IBizBase)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoForecastHeader");
                }
                return m_soForecast;
            }
        }
        /// <summary>
        /// Server object behind every search, confirm and delete call in this form; created lazily
        /// on first use.
        /// </summary>
        private IBizSaleOrderOperator m_ibizSoForecast;
        private IBizSaleOrderOperator IBizSoForecast
        {
            get
            {
                if (m_ibizSoForecast == null)
                {
                    m_ibizSoForecast =
                        (IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return m_ibizSoForecast;
            }
        }

        /// <summary>
        /// One filter dialog instance is reused for every search, so LoadData can prime it with
        /// InitFilter and later dialogs reuse that same object.
        /// </summary>
        private FrmSoForecastFilter m_frmFilter;
        private FrmSoForecastFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmSoForecastFilter();
                }
                return m_frmFilter;
            }
        }

        #endregion 属性

        public override void Init(string args)
        {
            base.Init(args);
            // Permission checks are keyed by the form's Tag ("FrmSoForecastList", set in the
            // designer) and applied to the toolbar buttons.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpSaleOrder);
            this.InitEvent();
            this.SetGridStyle(this.grdSoForecast, true);
            CGridLayoutManager.SetGridStyle(grdSoForecast);
        }
        
        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnconfirm.Click += new EventHandler(btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.pgcSaleOrder.SearchClick += new PageSearchDelegate(pgcSaleOrder_SearchClick);
            this.pgcSaleOrder.PageClick += new PageClickDelegate(pgcSaleOrder_PageClick);
            this.btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            
            // CGridDBClick turns a double-click on the grid into GridDblClick, which opens the
            // focused row for editing.
            this.dbGridclick = new CGridDBClick(this.grdSoForecast, this.grvSoForecast);
            this.dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
        }

        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new search always restarts at page 1; paging and refresh keep the current page
                // instead.
                pgcSaleOrder.PageIndex = 1;

                this._SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// Base filter without the paging keys, kept so that refresh and page changes can re-run
        /// the same search with the current page appended.
        /// </summary>
        private string _filter = "";
        private void _SearchData(string filter)
        {
            // The id lists refer to rows of the previous result, so they are emptied before the
            // table is replaced.
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();
            if (filter == null)
                filter = "";
            _filter = filter;
            // Example: filter "custid|5" on page 2 of size 30 becomes
            // "custid|5;pageindex|2;pagesize|30;". An empty filter becomes
            // "pageindex|1;pagesize|30;" with no leading separator.
            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcSaleOrder.PageIndex + ";pagesize|" + pgcSaleOrder.PageSize
                              + ";";
            dsSoForecast = IBizSoForecast.SearchSoForecast(filter);
            if (dsSoForecast != null)
            {
                // The "Selected" column exists only on the client and backs the grid's check
                // column; defaulting it to false means every row starts unticked.
                DataColumn dcSelected = new DataColumn("Selected", Type.GetType("System.Boolean"));
                dcSelected.DefaultValue = false;
                dsSoForecast.Tables[0].Columns.Add(dcSelected);

                this.grdSoForecast.DataSource = dsSoForecast.Tables[0];
                // The handler is attached after binding, and each search builds a new DataSet, so
                // it only sees tick changes on the table currently shown.
                dsSoForecast.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(dsDoc_ColumnChanged);
                try
                {
                    // The second table is read as the total record count for the pager; if it is
                    // missing or empty, the catch leaves RecordCount unchanged.
                    this.pgcSaleOrder.RecordCount = System.Convert.ToInt32(dsSoForecast.Tables[1].Rows[0][0]);
                }
                catch
                { }
            }
        }

        private void EditData()
        {
            // A negative handle means no data row has focus (for example, an empty grid), so
            // nothing is opened.
            if (this.grvSoForecast.FocusedRowHandle < 0)
                return;
            string forecast_id = this.grvSoForecast.GetDataRow(this.grvSoForecast.FocusedRowHandle)["forecast_id"].ToString();
            this.NavigateForm("so.forecast", "action=edit;forecastid=" + forecast_id);
        }

        private void Confirm(bool confirm)
        {
            // Pushes a tick the user is still editing into the DataRow first, so ColumnChanged has
            // updated the id lists before they are read.
            EndEdit();
            if (confirm)
            {
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                // Ids are joined with ";". For ids 7 and 9 the server receives "7;9".
                string ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }

                int BeginExceptionID = CExceptionUtil.BeginException();
                try
                {
                    IBizSoForecast.ConfirmSoForecast(ids, confirm);
                    // Marks the rows locally instead of searching again, so the page, ticks and
                    // focus stay as they are.
                    for (int rowindex = 0; rowindex < grvSoForecast.RowCount; rowindex++)
                    {
                        DataRow dr = grvSoForecast.GetDataRow(rowindex);
                        if (alUnconfirmIds.Contains(dr["forecast_id"].ToString()))
                        {
                            dr["confirmed"] = "T";
                            dr.EndEdit();
                        }
                    }
                    // The still-ticked rows are now confirmed, so their ids move to the confirmed
                    // list; un-ticking one later then removes it from the right list.
                    alConfirmIds.AddRange(alUnconfirmIds);
                    alUnconfirmIds.Clear();

                    CMsgUtil.ShowMessage("审核成功");

                    CExceptionUtil.EndException(BeginExceptionID);
                }
                catch (Exception e)
                {
                    CExceptionUtil.ShowError(BeginExceptionID, e);
                }
            }
            else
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

                int BeginExceptionID = CExceptionUtil.BeginException();
                try
                {
                    // Mirror of the confirm branch: only confirmed ticked ids are sent, rows are
                    // set back to "F", and the ids move to the unconfirmed list.
                    IBizSoForecast.ConfirmSoForecast(ids, confirm);
                    for (int rowindex = 0; rowindex < grvSoForecast.RowCount; rowindex++)
                    {
                        DataRow dr = grvSoForecast.GetDataRow(rowindex);
                        if (alConfirmIds.Contains(dr["forecast_id"].ToString()))
                        {
                            dr["confirmed"] = "F";
                            dr.EndEdit();
                        }
                    }
                    alUnconfirmIds.AddRange(alConfirmIds);
                    alConfirmIds.Clear();

                    CMsgUtil.ShowMessage("撤销审核成功");

                    CExceptionUtil.EndException(BeginExceptionID);
                }
                catch (Exception e)
                {
                    CExceptionUtil.ShowError(BeginExceptionID, e);
                }
            }
        }

        /// <summary>
        /// Deletes only ticked rows that are not confirmed; confirmed ticks are ignored, and the
        /// user must agree to an OK/Cancel prompt first.
        /// </summary>
        private void DaleteData()
        {
            EndEdit();
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
            {
                return;
            }

            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            int BeginExceptionID = CExceptionUtil.BeginException();
            try
            {
                IBizSoForecast.DeleteSoForecast(ids);
                // Walks the rows from the last one down. Deleting a row can drop it from the bound
                // view, and counting down keeps the handles not yet visited from shifting.
                for (int rowindex = this.grvSoForecast.RowCount-1; rowindex >=0; rowindex--)
                {
                    DataRow dr = grvSoForecast.GetDataRow(rowindex);
                    if(dr.RowState!= DataRowState.Deleted)
                        if (alUnconfirmIds.Contains(dr["forecast_id"].ToString()))
                        {
                            dr.Delete();
                        }
                }
                // The deleted ids no longer match any visible row, so the list is emptied instead
                // of moved.
                alUnconfirmIds.Clear();
                CMsgUtil.ShowMessage("删除成功");

                CExceptionUtil.EndException(BeginExceptionID);
            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(BeginExceptionID, e);
            }
        }

        private void EndEdit()
        {
            // PostEditor commits the value in an open cell editor, and EndEdit ends the pending
            // edit on the focused DataRow, which raises the column-change events.
            this.grvSoForecast.PostEditor();
            if (this.grvSoForecast.FocusedRowHandle >= 0)
            {
                this.grvSoForecast.GetDataRow(this.grvSoForecast.FocusedRowHandle).EndEdit();
            }
        }

        private void SelectAll(bool selected)
        {
            this.EndEdit();
            // Moves focus off the check column so that no open editor sits over the cells being
            // rewritten below.
            if (this.grvSoForecast.FocusedColumn == this.colSelected)
            {
                this.grvSoForecast.FocusedColumn = this.coldocno;
            }
            for (int rowindex = 0; rowindex < grvSoForecast.RowCount; rowindex++)
            {
                DataRow dr = grvSoForecast.GetDataRow(rowindex);
                // Each assignment raises ColumnChanged, which keeps the id lists in step; Contains
                // checks there stop rows that are already ticked from being added twice.
                dr["Selected"] = selected;
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            // An optional "frmname" argument sets the tab caption. The same args also prime the
            // filter dialog, whose ParamString becomes the first search filter without showing the
            // dialog.
            Hashtable h = CUtil.ParseFormArgs(args);
            if (h.Contains("frmname"))
                this.settabname(h["frmname"].ToString());
            this.frmFilter.InitFilter(args);
            _filter = this.frmFilter.ParamString;
            this._SearchData(_filter);
        }

        #region 事件
        void btnRefresh_Click(object sender, EventArgs e)
        {
            this._SearchData(_filter);
        }

        void btnUnselectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll(false);
        }

        void dsDoc_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // A Boolean true gives "True"; false or DBNull give other text and count as an
                // un-tick.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    // The row's current "confirmed" value decides which list the id joins. Confirm
                    // keeps this correct by moving ids between the lists whenever it changes that
                    // value.
                    if (e.Row["confirmed"].ToString() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["forecast_id"].ToString()))
                            alConfirmIds.Add(e.Row["forecast_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["forecast_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["forecast_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["confirmed"].ToString() == "T")
                    {
                        alConfirmIds.Remove(e.Row["forecast_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["forecast_id"].ToString());
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.NavigateForm("so.forecast", "action=new");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DaleteData();
        }

        /// <summary>
        /// The page to load is read from pgcSaleOrder.PageIndex inside _SearchData, not from the
        /// pageIndex argument.
        /// </summary>
        private void pgcSaleOrder_PageClick(Int32 pageIndex)
        {
            this._SearchData(_filter);
        }

        private void pgcSaleOrder_SearchClick()
        {
            this._SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(true);
        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A double-click behaves the same as the Edit button and opens the focused forecast in the
        /// "so.forecast" form.
        /// </summary>
        void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.EditData();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        #endregion

    }
}
