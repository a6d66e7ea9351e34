/*
 * Shows purchase payment history page by page in a grid, with filtering, refresh, select all or
 * none, export of the checked rows to Excel, and opening a row for editing on double-click. Init
 * wires the toolbar, pager and double-click handlers. LoadData, Find, Refresh and the pager all
 * run _SearchData. That method adds the pager's page index and size to the filter, asks the server
 * object for a DataSet and binds its first table. The filter without the paging part is kept in
 * _filter, so refresh and paging repeat the last search. A client-side Selected column drives both
 * the select buttons and the export.
 */
using System.Collections;
using System;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Finance.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Finance.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client
{
    public partial class FrmPayPurcharseHistory : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Created on first use through the BizPayPurcharse property, so read it through that
        /// property.
        /// </summary>
        private IBizFiPay bizPayPurcharse;
        /// <summary>
        /// Created on first use and reused for every search.
        /// </summary>
        private FrmPayPurcharseFilter m_frmFilter;
        private SaveFileDialog m_dlgSave;
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Last search filter without the paging part. It is null until the first search.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Current result: table 0 holds the page of rows bound to the grid, and table 1 holds the
        /// total record count.
        /// </summary>
        private DataSet ds;
        private ArrayList alConfirmIds = new ArrayList();
        private ArrayList alUnconfirmIds = new ArrayList();

        public FrmPayPurcharseHistory()
        {
            InitializeComponent();
        }

        #region 实现属性
        private IBizFiPay BizPayPurcharse
        {
            get
            {
                if (bizPayPurcharse == null)
                {
                    // The server class is looked up by name through CApp and cast to IBizFiPay.
                    bizPayPurcharse = (IBizFiPay)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharse");
                }
                return bizPayPurcharse;
            }
        }

        /// <summary>
        /// 筛选器
        /// </summary>
        private FrmPayPurcharseFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmPayPurcharseFilter();
                }
                return m_frmFilter;
            }
        }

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
        #endregion
        public override void Init(string args)
        {
            base.Init(args);
            // Handlers are attached in InitEvent, so calling Init twice would attach every handler
            // twice.
            this.InitEvent();
            this.SetGridStyle(this.grdInvocie, true);
            this.grvInvoice.BestFitColumns();
            CGridLayoutManager.SetGridStyle(grdInvocie);
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
            // The form's Tag, set in the designer, is the key for checking permissions on the
            // toolbar items.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);//权限设置
            this.pgcList.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcList_PageClick);
            dbGridclick = new CGridDBClick(this.grdInvocie, this.grvInvoice);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            this.btnFind.Click += new EventHandler(btnFind_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnUnSelect.Click += new EventHandler(btnUnSelect_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
        }
        /// <summary>
        /// 编辑数据
        /// </summary>
        private void EditData()
        {
            EndEdit();
            // A negative handle means no data row has focus, for example when the grid is empty,
            // so there is nothing to open.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            string payPurcharseId = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["pay_purcharse_id"].ToString();

            // For an id of 42 the argument becomes "action=edit;pay_purcharse_id=42".
            NavigateForm("fi.PayPurcharseEdit", "action=edit;pay_purcharse_id=" + payPurcharseId);

        }
        private void EndEdit()
        {
            // PostEditor writes the open cell editor's value into the row, and DataRow.EndEdit
            // commits it. The loops and the Selected=True filter then see the latest checkbox
            // state.
            this.grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// 载入数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            _SearchData(_filter);
        }
        #region 公用方法
        /// <summary>
        /// 根据条件查询
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;
            // With filter "a|1", page 2 and size 30, this gives "a|1;pageindex|2;pagesize|30;". An
            // empty filter gives "pageindex|2;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcList.PageIndex.ToString() + ";pagesize|" + pgcList.PageSize.ToString() + ";";
            if (ds != null)
            {
                ds.Clear();

            }
            ds = BizPayPurcharse.SearchPurcharseHistory(filter);
            if (ds != null && ds.Tables.Count > 0)
            {
                // The column is added only when the server result lacks it. Its default of false
                // leaves every row unchecked.
                if (!ds.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn dtSel = new DataColumn("Selected", typeof(bool));
                    dtSel.DefaultValue = false;
                    ds.Tables[0].Columns.Add(dtSel);
                }
                ds.Tables[0].TableName = "fi_pay_purcharse";
                grdInvocie.DataSource = ds.Tables[0];
                grvInvoice.BestFitColumns();
            }
            try
            {

                // The total count is the first cell of table 1. Any failure, such as a null result
                // or a missing second table, is swallowed and leaves RecordCount unchanged.
                pgcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 筛选数据
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter restarts at the first page, because the old page may not exist in
                // the new result.
                pgcList.PageIndex = 1;
                this._SearchData(frmFilter.ParamString);
            }
        }
        /// <summary>
        /// 全选/全不选
        /// </summary>
        /// <param name="selected"></param>
        private void SelectRow(bool selected)
        {

            this.EndEdit();

            if (this.grvInvoice.RowCount < 1) { return; }
            if (this.grvInvoice.FocusedColumn == this.colSelected)//edit为true时，选中焦点在Selected列，循环无效
            {
                this.grvInvoice.FocusedColumn = this.colPayPurcharseNo;
            }
            // Row handles from 0 to RowCount-1 are the rows the view shows, so only those rows are
            // changed.
            for (int i = 0; i < this.grvInvoice.RowCount; i++)
            {
                this.grvInvoice.GetDataRow(i)["Selected"] = selected;
            }
        }
        #endregion


        #region 事件相应
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this._SearchData(_filter);
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            this.SelectRow(false);
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.SelectRow(true);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditData();
        }

        /// <summary>
        /// pageIndex is not used here, because _SearchData reads pgcList.PageIndex itself.
        /// </summary>
        private void pgcList_PageClick(int pageIndex)
        {
            this._SearchData(_filter);
        }
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.EditData();//表格双击请求编辑
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            EndEdit();
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            // The table is copied so that setting RowFilter leaves the grid's bound table
            // unchanged. ToTable then keeps only the checked rows, and an empty table is exported
            // when none are checked.
            DataTable dtTemp = ds.Tables[0].Copy();
            DataView dv = dtTemp.DefaultView;
            dv.RowFilter = "Selected=True";
            DataTable dt = dv.ToTable();
            if (this.dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The export writes what the grid is showing, so the grid is bound to the checked
                // rows for the export. It is then bound back to the full page.
                grdInvocie.DataSource = dt;
                this.grdInvocie.ExportToExcelOld(dlgSave.FileName);
                grdInvocie.DataSource = ds.Tables[0];
            }
        }
        #endregion
    }
}
