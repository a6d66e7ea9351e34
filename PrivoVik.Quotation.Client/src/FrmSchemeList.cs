/*
 * Shows schemes in a paged, read-only grid and opens the edit form for the selected one. Init
 * wires the toolbar, pager and double-click handlers; LoadData seeds the filter dialog from the
 * form arguments and runs the first query. Every query goes through _SearchData, which appends the
 * pager's page index and size to the filter and binds the first result table. The search button
 * resets to page 1 on the UI thread, while pager clicks go through the background worker. The last
 * filter is kept in _filter and the last result in ds, so refresh and paging reuse them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;

using DevExpress.Utils;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmSchemeList : frmBase
    {
        /// <summary>
        /// Filled on first use by bizTbSchemerOperator, which creates the object from its
        /// class-name string through CApp.CreateObject.
        /// </summary>
        IBizTbSchemerOperator m_bizTbSchemerOperator = null;
        /// <summary>
        /// One filter dialog is created lazily and reused, so its entries stay between searches.
        /// </summary>
        FrmSchemeFilter m_frmFilter = null;
        CGridDBClick dbGridclick;
        /// <summary>
        /// Filter without pagination; refresh and paging rebuild the query from it with the current
        /// page.
        /// </summary>
        string _filter = null;
        /// <summary>
        /// Last result set; RunWorkerCompleted rebinds the grid from its first table.
        /// </summary>
        DataSet ds = null;
        ArrayList alConfirmIds = new ArrayList();
        ArrayList alUnconfirmIds = new ArrayList();
        #region 初始化
        public FrmSchemeList() {
            InitializeComponent();
        }

        private IBizTbSchemerOperator bizTbSchemerOperator
        {
            get
            {
                if (m_bizTbSchemerOperator == null)
                {
                    m_bizTbSchemerOperator = (IBizTbSchemerOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbSchemerOperator");
                }
                return m_bizTbSchemerOperator;
            }
        }

        private FrmSchemeFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmSchemeFilter();
                }
                return m_frmFilter;
            }
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor, after base initialisation,
        /// and then both grid-style helpers are applied to the grid.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);     
            InitEvent();
            
            this.SetGridStyle(grdQuotation, true);
            CGridLayoutManager.SetGridStyle(this.grdQuotation);
        }

        private void InitEvent()
        {
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pgcQuotation.SearchClick += new PageSearchDelegate(pgcQuotation_SearchClick);
            this.pgcQuotation.PageClick += new PageClickDelegate(pgcQuotation_PageClick);
            // Wraps the grid and view so that a double-click raises GridDblClick, which opens the
            // edit form like the edit button.
            this.dbGridclick = new CGridDBClick(this.grdQuotation, this.grvHeader);
            this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);
        }

        

        #endregion

        #region 增删改
        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            // Only OK starts a query. The page is reset to 1 so a new filter starts on its first
            // page.
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                this.pgcQuotation.PageIndex = 1;
                _filter = frmFilter.ParamString;
                this._SearchData(this.frmFilter.ParamString);
            }
        }

        /// <summary>
        /// Builds the query from "key|value" pairs joined by ";". For example, filter "a|1" with
        /// page 2 and page size 30 becomes "a|1;pageindex|2;pagesize|30;". A null or empty filter
        /// gives "pageindex|2;pagesize|30;".
        /// </summary>
        private void _SearchData(string filter)
        {
            this.alUnconfirmIds.Clear();
            this.alConfirmIds.Clear();
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;
            string pagination = (filter == "" ? "" : ";") + "pageindex|" + this.pgcQuotation.PageIndex.ToString()
                                + ";pagesize|" + this.pgcQuotation.PageSize.ToString() + ";";
            filter = filter + pagination;
            ds = this.bizTbSchemerOperator.SearchSchemeList(filter);
            // A null result leaves the grid bound to the previous data.
            if (ds != null)
            {
                this.grdQuotation.DataSource = ds.Tables[0];
                // Tables[2] row 0, column 0 carries the total record count. If it is missing or
                // not numeric, the exception is swallowed and the pager keeps its old count.
                try
                {
                    this.pgcQuotation.RecordCount = System.Convert.ToInt32(ds.Tables[2].Rows[0][0]);
                }
                catch { }
            }
        }
        /// <summary>
        /// 编辑数据
        /// </summary>
        private void EditData()
        {
            // A negative handle means no data row is focused, for example in an empty grid.
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            string acct09_id = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["scheme_id"].ToString();
            // The scheme id travels as "action=EDIT;scheme_id=<id>" to FrmSchemeEdit, which is
            // added through MainFrom.AddForm.
            string args = string.Format("action=EDIT;scheme_id={0}", acct09_id.ToString());
            this.MainFrom.AddForm(new FrmSchemeEdit(), args, true);
        }

        private void EndEdit()
        {
            // PostEditor first commits the active cell editor's value into the row, so EndEdit
            // then closes the row edit with that value included.
            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }
        }
        #endregion

        #region 重写基类方法

        public override void LoadData(string args)
        {
            base.LoadData(args);
            Hashtable ht = CUtil.ParseFormArgs(args);
            // The filter dialog takes the form arguments, so the first query uses them. A ";" is
            // appended only when the parameter string is not empty.
            this.frmFilter.InitFilter(args);
            _filter = (frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";");
            _SearchData(_filter);
        }
        #endregion

        #region 菜单响应
        /// <summary>
        /// 按过滤条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // New schemes are opened by navigation key "so.scheme" with "action=new", not through
            // FrmSchemeEdit directly.
            this.NavigateForm("so.scheme", "action=new");
        }

        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }
        
        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcQuotation_PageClick(int pageIndex)
        {
            // The IsBusy check drops clicks while a load is running instead of queuing them.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 查询
        /// </summary>
        void pgcQuotation_SearchClick()
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, with the last filter and the pager's current page.
            this._SearchData(_filter);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 初始化
            // Any earlier wait dialog is closed first, so only one is shown.
            if (CCltUtil.waitForm != null)
                CCltUtil.waitForm.Close();
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            #endregion
            try
            {
                // _SearchData touches controls, so it is marshalled to the UI thread. The worker
                // blocks until it ends, which keeps the wait dialog up for the whole query. An
                // exception passes through Invoke into e.Error.
                this.Invoke(new MethodInvoker(delegate { _SearchData(_filter); }));
            }
            finally
            {
                if (CCltUtil.waitForm != null)
                    CCltUtil.waitForm.Close();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, 
            RunWorkerCompletedEventArgs e)
        {      
            // On failure, only the innermost exception's message is shown and the grid keeps its
            // current data.
            if (e.Error != null)
            {
                CMsgUtil.ShowError(e.Error.GetBaseException().Message);
                return;
            }
            try
            {
                if (!backgroundWorker1.IsBusy)
                {
                    
                    // Clearing DataSource first forces the grid to rebind and rebuild even when
                    // the same table is assigned again. If ds is null, the exception is caught by
                    // the empty catch.
                    grdQuotation.DataSource = null;
                    grdQuotation.DataSource = ds.Tables[0];
                    grvHeader.BestFitColumns(); //自动调整列宽
                    btnRefresh.Enabled = true; 
                }
            }
            catch { } 
        }
    }
}
