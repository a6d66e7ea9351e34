/*
 * Implements the search side of an accounts-payable summary form with tabs for supplier,
 * purchase-order and stock-in views, each backed by a paged grid. Every query is a string of
 * "key|value;" pairs sent to SearchAccPaySummary, where a "param|n;" pair picks the result set: 1
 * for suppliers, 2 for POs, 3 for stock-ins, 4 for stock-in SKU lines, 5 for a PO's payment
 * history. Each result puts grid rows in Tables[0] and, for the paged grids, the total row count
 * in Tables[1].Rows[0][0], which goes to the matching pager. The fields FilterSupplierId,
 * FilterCurrency and FilterPoId narrow the PO and stock-in queries; SearchData clears them. Server
 * objects, child forms and datasets are created on first use by lazy properties and then cached.
 */
namespace PrivoVik.Finance.Client
{
    using PrivoVik.BaseData.Client;
    using PrivoVik.BaseData.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using PrivoVik.CRM.Common;
    using PrivoVik.EmailManage.Common;
    using PrivoVik.Finance.Common;
    using PrivoVik.SCM.Common;
    using PrivoVik.Shipping.Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmAccountPaySummary : frmBase
    {
        /// <summary>
        /// Narrowing values for the drill-down queries: SearchPoAccPay adds supplier_id and
        /// currency, and SearchShipVerify adds po_id, only when the value is not empty. SearchData
        /// resets all three to "".
        /// </summary>
        private string FilterSupplierId = "";
        private string FilterCurrency = "";
        private string FilterPoId = "";
        /// <summary>
        /// Search mode passed to SearchData: "a" loads the first supplier page without reading the
        /// filter controls, and "b" runs the search for the selected tab.
        /// </summary>
        private string flag = "";
        /// <summary>
        /// Most recent filter kept by SearchPoAccPay (paging pairs included) or SearchShipVerify
        /// (paging pairs not yet added). Whichever of the two runs last overwrites it.
        /// </summary>
        private string _filter = "";
        /// <summary>
        /// Starts as a SQL-style fragment and is replaced by the key|value filter the first time
        /// SearchInStockSku(string) runs.
        /// </summary>
        private string _InStockFilter = " and 1=1";

        public FrmAccountPaySummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup runs in a fixed order: permission check on the toolbar, event wiring, control
        /// visibility, grid styling, and then the action buttons start disabled.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            // Uses this.Tag.ToString(), so Tag has to be set before Init runs.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpPurchase);
            // Wires the handlers once here; LoadData then runs the first search on top of this
            // wiring.
            InitEvent();
            // Hides the PO-number and stock-in-number pickers with their labels and shows the
            // supplier selector, so the visible filter panel matches the supplier view.
            this.btnOPOEdit.Visible = false;
            label4.Visible = false;
            label14.Visible = false;
            btnPoNo.Visible = false;
            btnInStock.Visible = false;
            label6.Visible = true;
            lueSupplier.Visible = true;
            // Each grid is styled twice, first by the form's SetGridStyle and then by
            // CGridLayoutManager. The second pass can override settings from the first.
            SetGridStyle(grdSupplier, true);
            SetGridStyle(grdPoNo, true);
            SetGridStyle(grdInStock, true);
            SetGridStyle(grdInStockDetails, true);
            SetGridStyle(grdPoAccPay, true);
            SetGridStyle(grdStockAccPay, true);
            CGridLayoutManager.SetGridStyle(grdSupplier);
            CGridLayoutManager.SetGridStyle(grdPoNo);
            CGridLayoutManager.SetGridStyle(grdInStock);
            CGridLayoutManager.SetGridStyle(grdInStockDetails);
            CGridLayoutManager.SetGridStyle(grdPoAccPay);
            CGridLayoutManager.SetGridStyle(grdStockAccPay);
            // All finish, unfinish and generate buttons start disabled, and the PO filter panel
            // cannot be edited.
            btnCostFinish.Enabled = false;
            btnNotCostFinish.Enabled = false;
            btnInvoiceFinish.Enabled = false;
            btnNotInvoiceFinish.Enabled = false;
            // Setting this text before LoadData makes the first supplier query send
            // cost_finish_flag|F and gives the outstanding-amount captions.
            cmbIsFinish.Text = "未完成";
            btnGeneratePayPurchase.Enabled = false;
            btnGeneratePoInvoice.Enabled = false;
            btnGeneratePoAccStatement.Enabled = false;
            btnGenerateApplyPay.Enabled = false;
            pnlPoFilter.Enabled = false;
        }

        /// <summary>
        /// Subscribes grid double-clicks, pager page clicks, toolbar buttons and the tab-change
        /// event. All of it sits in one try with an empty catch, so if one subscription throws, the
        /// ones after it are skipped without any message.
        /// </summary>
        private void InitEvent()
        {
            try
            {

                grvSupplier.DoubleClick += new System.EventHandler(this.grvSupplier_DoubleClick);
                grvPoNo.DoubleClick += new System.EventHandler(this.grvPoNo_DoubleClick);
                // The stock-in grid's double-click goes to grvShipVerify_DoubleClick, and the
                // btnInStock click below goes to btnShipNo_Click. The handler names follow the
                // ship wording, not the control names.
                grvInStock.DoubleClick += new System.EventHandler(this.grvShipVerify_DoubleClick);
                grvPoApplyPay.DoubleClick += new EventHandler(this.grvPoApplyPay_DoubleClick);
                grvPoAccPay.DoubleClick += new EventHandler(this.grvPoAccPay_DoubleClick);
                grvPoHasInvoice.DoubleClick += new EventHandler(this.grvPoHasInvoice_DoubleClick);
                pgcSupplier.PageClick += new PageClickDelegate(pgcSupplier_PageClick);
                pgcPoNo.PageClick += new PageClickDelegate(pgcPoNo_PageClick);
                pgcInStock.PageClick += new PageClickDelegate(this.pgcInStock_PageClick);
                pgcInStockDetails.PageClick += new PageClickDelegate(this.pgcInStockDetails_PageClick);
                btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
                btnReset.Click += new System.EventHandler(this.btnReset_Click);
                this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
                btnCostFinish.Click += new System.EventHandler(this.btnCostFinish_Click);
                btnNotCostFinish.Click += new System.EventHandler(this.btnNotCostFinish_Click);
                btnInvoiceFinish.Click += new System.EventHandler(this.btnInvoiceFinish_Click);
                btnNotInvoiceFinish.Click += new System.EventHandler(this.btnNotInvoiceFinish_Click);
                btnInStock.Click += new System.EventHandler(this.btnShipNo_Click);
                btnPoNo.Click += new System.EventHandler(this.btnPoNo_Click);
                btnSoNo.Click += new System.EventHandler(this.btnSoNo_Click);
                btnOPOEdit.Click += new EventHandler(this.btnOPOEdit_Click);
                btnGeneratePayPurchase.Click += new EventHandler(this.btnGeneratePayPurchase_Click);
                btnGeneratePoInvoice.Click += new EventHandler(this.btnGeneratePoInvoice_Click);
                grdPoNo.Click += new EventHandler(this.grdPoNo_Click);
                grdInStock.Click += new EventHandler(this.grdInStock_Click);
                this.tbcPurchase.SelectedPageChanged += new TabPageChangedEventHandler(tbcPurchase_SelectedPageChanged);
                this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
                this.splBottom.Click += new EventHandler(this.splBottom_Click);
                this.splTop.Click += new EventHandler(this.splTop_Click);
                this.btnExportGridData.Click += new EventHandler(this.btnExoprtGridData_Click);
                this.btnGeneratePoAccStatement.Click += new EventHandler(this.btnGeneratePoAccStatement_Click);
                this.btnRelateSchedule.Click += new EventHandler(this.btnRelateSchedule_Click);
                this.btnGenerateApplyPay.Click += new EventHandler(this.btnGenerateApplyPay_Click);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the first supplier page in mode "a" and then hides the PO and stock record tabs
        /// and the top splitter, so only the supplier summary is visible at first.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            flag = "a";
            SearchData(flag);
            this.tbcPoRecords.Visible = false;
            this.tbcStockRecords.Visible = false;
            this.splTop.Visible = false;
        }

        /// <summary>
        /// Sets the supplier grid captions from cmbIsFinish and then either loads suppliers (mode
        /// "a") or runs the search for the current tab (mode "b").
        /// </summary>
        private void SearchData(string flag)
        {
            // Clearing these fields first means a new search is never narrowed by a supplier,
            // currency or PO chosen during an earlier drill-down.
            this.FilterSupplierId = "";
            this.FilterCurrency = "";
            this.FilterPoId = "";

            // The same two amount columns show outstanding figures for one cmbIsFinish value and
            // settled figures for any other value. Only the header text changes.
            if (this.cmbIsFinish.Text == "未完成")
            {
                grvSupplier.Columns.ColumnByName("colAccountAmount").Caption = "应付款";
                grvSupplier.Columns.ColumnByName("colInvoiceAmount").Caption = "应开票金额";
            }
            else
            {
                grvSupplier.Columns.ColumnByName("colAccountAmount").Caption = "已付款";
                grvSupplier.Columns.ColumnByName("colInvoiceAmount").Caption = "已开票金额";
            }

            string filter;
            if (flag == "a")
            {
                // Example with PageIndex 0, PageSize 20 and the outstanding option selected:
                // "pageindex|0;pagesize|20;cost_finish_flag|F;param|1;". Any other cmbIsFinish
                // text adds no cost_finish_flag pair.
                filter = "pageindex|" + pgcSupplier.PageIndex + ";";
                filter = filter + "pagesize|" + pgcSupplier.PageSize + ";";
                if (this.cmbIsFinish.Text == "未完成")
                {
                    filter = filter + "cost_finish_flag|F;";
                }
                if (this.cmbIsFinish.Text == "已完成")
                {
                    filter = filter + "cost_finish_flag|T;";
                }
                filter = filter + "param|1;";
                DataSet ds = this.BizFiGeneralOp.SearchAccPaySummary(filter);
                try
                {
                    // If reading the count fails (for example a missing table or row), the empty
                    // catch leaves the pager's previous RecordCount in place.
                    this.pgcSupplier.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                }
                this.grdSupplier.DataSource = ds.Tables[0];
            }
            if (flag == "b")
            {
                // Tab indexes map to searches: 0 for suppliers, 1 for PO numbers, 2 for stock-ins.
                // The filter each one returns is not used afterwards.
                if (this.tbcPurchase.SelectedTabPageIndex == 2)
                {
                    filter = SearchbtnShipNo();
                }
                if (this.tbcPurchase.SelectedTabPageIndex == 1)
                {
                    filter = SearchbtnPoNo();
                }
                if (this.tbcPurchase.SelectedTabPageIndex == 0)
                {
                    filter = SearchSupplierAccPay();
                }
            }
        }

        /// <summary>
        /// Builds the PO query from the pager, the PO and SO number boxes, the prefix+number pair,
        /// the sign-date range and the finish state. It then loads dsPoNo, adds a selection column
        /// and binds grdPoNo.
        /// </summary>
        private string SearchbtnPoNo()
        {
            string filter;
            filter = "pageindex|" + this.pgcPoNo.PageIndex + ";";
            filter = filter + "pagesize|" + this.pgcPoNo.PageSize + ";";
            if (!string.IsNullOrEmpty(this.btnPoNo.Text.ToString()))
            {
                filter = filter + "po_no|" + this.btnPoNo.Text + ";";
            }
            if (!string.IsNullOrEmpty(this.btnSoNo.Text.ToString()))
            {
                filter = filter + "so_no|" + this.btnSoNo.Text + ";";
            }
            // The suffix pair is sent only when a prefix is selected in cboRegular and txtNo has
            // text. The two values are joined with no separator.
            if (this.cboRegular.SelectedIndex != -1
                && this.txtNo.Text != "")
            {
                filter = filter + "suffix|" + this.cboRegular.Text + this.txtNo.Value + ";";
            }
            // "____-__-__" is the empty mask text of the date editor, so a bound is sent only
            // after a date is entered.
            if (this.dteBegin.Text != "____-__-__")
            {
                filter = filter + "sign_date_begin|" + this.dteBegin.EditValue + ";";
            }

            if (this.dteEnd.Text != "____-__-__")
            {
                filter = filter + "sign_date_end|" + this.dteEnd.EditValue + ";";
            }
            if (this.cmbIsFinish.Text == "未完成")
            {
                filter = filter + "cost_finish_flag|F;";
            }
            if (this.cmbIsFinish.Text == "已完成")
            {
                filter = filter + "cost_finish_flag|T;";
            }
            filter = filter + "param|2;";
            dsPoNo = null;
            dsPoNo = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            if (dsPoNo != null)
            {
                DataColumn dataColumn;

                // Each PO row gets a bool "Selected" column with default false, added on the
                // client after the server returns the data.
                dataColumn = new DataColumn("Selected", typeof(bool));
                dataColumn.DefaultValue = false;
                dsPoNo.Tables[0].Columns.Add(dataColumn);

            }
            try
            {
                this.pgcPoNo.RecordCount = Convert.ToInt32(dsPoNo.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            this.grdPoNo.DataSource = dsPoNo.Tables[0];
            return filter;
        }

        /// <summary>
        /// Like the PO search, but filters stock-ins by the number in btnInStock and the finish
        /// state, with param 3. The result is kept in dsShipHeader and bound to grdInStock.
        /// </summary>
        private string SearchbtnShipNo()
        {
            string filter;
            filter = "pageindex|" + this.pgcInStock.PageIndex + ";";
            filter = filter + "pagesize|" + this.pgcInStock.PageSize + ";";
            if (!string.IsNullOrEmpty(this.btnInStock.Text.ToString()))
            {
                filter = filter + "stockin_no|" + this.btnInStock.Text + ";";
            }
            if (this.cmbIsFinish.Text == "未完成")
            {
                filter = filter + "cost_finish_flag|F;";
            }
            if (this.cmbIsFinish.Text == "已完成")
            {
                filter = filter + "cost_finish_flag|T;";
            }
            filter = filter + "param|3;";
            dsShipHeader = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            try
            {
                this.pgcInStock.RecordCount = Convert.ToInt32(dsShipHeader.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            this.grdInStock.DataSource = dsShipHeader.Tables[0];
            return filter;
        }

        /// <summary>
        /// Runs the supplier summary (param 1) for the selected supplier. This is the same query as
        /// mode "a", with supplier_id and over_zero pairs added when they apply.
        /// </summary>
        private string SearchSupplierAccPay()
        {
            string filter;
            filter = "pageindex|" + this.pgcSupplier.PageIndex + ";";
            filter = filter + "pagesize|" + this.pgcSupplier.PageSize + ";";
            if (!string.IsNullOrEmpty(this.lueSupplier.EditValue.ToString()))
            {
                filter = filter + "supplier_id|" + this.lueSupplier.EditValue + ";";
            }
            if (this.cmbIsFinish.Text == "未完成")
            {
                filter = filter + "cost_finish_flag|F;";

                // over_zero|T is sent only together with cost_finish_flag|F. When the other finish
                // option is selected, chkOverZero is ignored.
                if (this.chkOverZero.Checked)
                {
                    filter = filter + "over_zero|T;";
                }
            }
            if (this.cmbIsFinish.Text == "已完成")
            {
                filter = filter + "cost_finish_flag|T;";
            }
            filter = filter + "param|1;";
            DataSet ds = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            try
            {
                // The count is read only when a dataset came back. The binding below uses
                // ds.Tables[0] without that check.
                if (ds != null)
                {
                    this.pgcSupplier.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }

            }
            catch
            {
            }
            this.grdSupplier.DataSource = ds.Tables[0];

            return filter;
        }

        /// <summary>
        /// Drill-down PO search: the same param 2 query as SearchbtnPoNo, narrowed by
        /// FilterSupplierId and FilterCurrency. It does not use the prefix+number pair.
        /// </summary>
        private void SearchPoAccPay()
        {
            string filter;
            filter = "param|2;";

            if (this.FilterSupplierId != "")
            {
                filter = filter + "supplier_id|" + this.FilterSupplierId + ";";
            }
            if (this.FilterCurrency != "")
            {
                filter = filter + "currency|" + this.FilterCurrency + ";";
            }

            if (this.dteBegin.Text != "____-__-__")
            {
                filter = filter + "sign_date_begin|" + this.dteBegin.EditValue + ";";
            }

            if (this.dteEnd.Text != "____-__-__")
            {
                filter = filter + "sign_date_end|" + this.dteEnd.EditValue + ";";
            }

            if (!string.IsNullOrEmpty(this.btnPoNo.Text.ToString()))
            {
                filter = filter + "po_no|" + this.btnPoNo.Text + ";";
            }
            if (!string.IsNullOrEmpty(this.btnSoNo.Text.ToString()))
            {
                filter = filter + "so_no|" + this.btnSoNo.Text + ";";
            }
            filter = filter + "pageindex|" + pgcPoNo.PageIndex + ";";
            filter = filter + "pagesize|" + pgcPoNo.PageSize + ";";
            if (this.cmbIsFinish.Text == "未完成")
            {
                filter = filter + "cost_finish_flag|F;";
            }
            if (this.cmbIsFinish.Text == "已完成")
            {
                filter = filter + "cost_finish_flag|T;";
            }
            // Saves the whole filter, paging pairs included, before the call.
            this._filter = filter;
            dsPoNo = null;
            dsPoNo = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            if (dsPoNo != null)
            {
                DataColumn dataColumn;

                // Adds the same client-side "Selected" column as SearchbtnPoNo, so rebinding from
                // either search gives grdPoNo the same schema.
                dataColumn = new DataColumn("Selected", typeof(bool));
                dataColumn.DefaultValue = false;
                dsPoNo.Tables[0].Columns.Add(dataColumn);
            }
            try
            {
                this.pgcPoNo.RecordCount = Convert.ToInt32(dsPoNo.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
            this.grdPoNo.DataSource = dsPoNo.Tables[0];
        }

        /// <summary>
        /// Builds "param|3;" plus po_id when FilterPoId is set, then hands it to the overload that
        /// adds paging.
        /// </summary>
        private void SearchShipVerify()
        {
            string filter;
            filter = "param|3;";
            if (this.FilterPoId != "")
            {
                filter = filter + "po_id|" + this.FilterPoId + ";";
            }
            SearchShipVerify(filter);
        }

        private void SearchShipVerify(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            this._filter = filter;
            // The filter is saved in _filter before paging is added. Example: "param|3;po_id|7;"
            // with page 0 and size 20 is sent as "param|3;po_id|7;;pageindex|0;pagesize|20;". A
            // null filter becomes "" and gets no leading separator.
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcInStock.PageIndex.ToString() + ";pagesize|" + this.pgcInStock.PageSize.ToString() + ";";
            dsShipHeader = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            if (dsShipHeader != null)
            {
                try
                {
                    this.pgcInStock.RecordCount = Convert.ToInt32(dsShipHeader.Tables[1].Rows[0][0]);
                }
                catch
                {
                }
                this.grdInStock.DataSource = dsShipHeader.Tables[0];
            }
        }

        /// <summary>
        /// Needs a focused data row in grvInStock. Its stockin_no, po_no and supplier_name are
        /// copied into a param 4 query for that stock-in's SKU lines.
        /// </summary>
        private void SearchInStockSku()
        {
            string filter = "";

            filter = "stockin_no|" + grvInStock.GetDataRow(grvInStock.FocusedRowHandle)["stockin_no"].ToString() + ";";
            filter = filter + "po_no|" + grvInStock.GetDataRow(grvInStock.FocusedRowHandle)["po_no"].ToString() + ";";
            filter = filter + "supplier_name|" + grvInStock.GetDataRow(grvInStock.FocusedRowHandle)["supplier_name"].ToString() + ";";
            if (this.cmbIsFinish.Text == "未完成")
            {
                filter = filter + "cost_finish_flag|F;";
            }
            if (this.cmbIsFinish.Text == "已完成")
            {
                filter = filter + "cost_finish_flag|T;";
            }
            filter = filter + "param|4;";
            SearchInStockSku(filter);
        }

        /// <summary>
        /// Saves the unpaged filter in _InStockFilter, adds paging from pgcInStockDetails the same
        /// way SearchShipVerify does, and binds the details grid only if a dataset came back.
        /// </summary>
        private void SearchInStockSku(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            this._InStockFilter = filter;
            DataSet ds;
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcInStockDetails.PageIndex.ToString() + ";pagesize|" + this.pgcInStockDetails.PageSize.ToString() + ";";
            ds = this.BizFiGeneralOp.SearchAccPaySummary(filter);
            if (ds != null)
            {
                grdInStockDetails.DataSource = ds.Tables[0];
                
                try
                {
                    this.pgcInStockDetails.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                }

                this.grdInStockDetails.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// A param 5 result returns three tables, bound in order to the apply-pay, paid and
        /// invoiced grids for one PO.
        /// </summary>
        private void SearchAccountPayHistory(string payFilter)
        {
            DataSet dsPayFilter = this.BizFiGeneralOp.SearchAccPaySummary(payFilter);
            // The grids are bound only while tab 1 is selected, so a call made with tab 2 selected
            // fetches the data and leaves the grids as they were.
            if (dsPayFilter != null && this.tbcPurchase.SelectedTabPageIndex == 1)
            {
                this.grdPoApplyPay.DataSource = dsPayFilter.Tables[0];
                this.grdPoAccPay.DataSource = dsPayFilter.Tables[1];
                this.grdPoHasInvoice.DataSource = dsPayFilter.Tables[2];
            }
        }

        /// <summary>
        /// Reloads every grid for the current tab and the tabs before it, from the PO or stock-in
        /// view down to the supplier view, so the totals stay consistent after an action.
        /// </summary>
        private void RefreshAccountPayData()
        {
            string payFilter;
            switch (this.tbcPurchase.SelectedTabPageIndex)
            {
                case 0:
                    SearchSupplierAccPay();
                    break;

                case 1:
                    // Reloads the PO grid before the supplier grid. If the focused PO row is still
                    // valid after that, its payment history is loaded again from the row's po_no
                    // and currency.
                    SearchPoAccPay();
                    SearchSupplierAccPay();
                    try
                    {
                        if (this.grvPoNo.FocusedRowHandle >= 0)
                        {
                            // Example: a focused row with po_no P1 and currency USD gives
                            // "param|5;po_no|P1;currency|USD;". Any failure while reading the row
                            // is ignored, and the history grids stay as they were.
                            payFilter = "param|5;" + "po_no|" + this.grvPoNo.GetDataRow(this.grvPoNo.FocusedRowHandle)["po_no"] + ";";
                            payFilter = payFilter + "currency|" + this.grvPoNo.GetDataRow(this.grvPoNo.FocusedRowHandle)["currency"] + ";";
                            this.SearchAccountPayHistory(payFilter);
                        }
                    }
                    catch
                    {
                    }
                    break;

                case 2:
                    // Runs SearchShipVerify before SearchPoAccPay, so _filter ends up holding the
                    // PO filter.
                    SearchShipVerify();
                    SearchPoAccPay();
                    SearchSupplierAccPay();
                    try
                    {
                        if (this.grvPoNo.FocusedRowHandle >= 0)
                        {
                            payFilter = "param|5;" + "po_no|" + this.grvPoNo.GetDataRow(this.grvPoNo.FocusedRowHandle)["po_no"] + ";";
                            payFilter = payFilter + "currency|" + this.grvPoNo.GetDataRow(this.grvPoNo.FocusedRowHandle)["currency"] + ";";
                            this.SearchAccountPayHistory(payFilter);
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the finance general-operations server object on first access through
        /// CApp.CreateObject and returns the cached instance after that. The searches in this file
        /// all go through this property.
        /// </summary>
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (m_BizFiGeneralOp == null)
                {
                    m_BizFiGeneralOp = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
                }

                return m_BizFiGeneralOp;
            }
        }

        /// <summary>
        /// Creates one FrmAccountCancel instance on first access and returns that same form on
        /// every later access.
        /// </summary>
        private FrmAccountCancel FrmAccountCancel
        {
            get
            {

                if (this.m_FrmAccountCancel == null)
                {

                    m_FrmAccountCancel = new FrmAccountCancel();

                }

                return m_FrmAccountCancel;
            }
        }

        private IBizBase bizScmPoHeader
        {
            get
            {
                if (m_bizScmPoHeader == null)
                {
                    m_bizScmPoHeader = CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader") as IBizBase;
                }

                return m_bizScmPoHeader;
            }
        }

        private IBizFiPay BizFiPayPrucharse
        {
            get
            {
                if (bizFiPayPrucharse == null)
                {
                    bizFiPayPrucharse = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharse") as IBizFiPay;
                }

                return bizFiPayPrucharse;
            }
        }

        private IBizBase BizPayPurcharseDetail
        {
            get
            {
                if (bizFiPayPurcharseDetail == null)
                {
                    bizFiPayPurcharseDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharseDetail") as IBizBase;
                }

                return bizFiPayPurcharseDetail;
            }
        }

        /// <summary>
        /// Merging an empty detail dataset into the header dataset adds its tables, so one dataset
        /// object holds both the header and the detail tables.
        /// </summary>
        private CDsFiPayPurcharse DsFiPayPurcharse
        {
            get
            {
                if (dsFiPayPurcharse == null)
                {
                    dsFiPayPurcharse = new CDsFiPayPurcharse();
                    dsFiPayPurcharse.Merge(new CDsFiPayPurcharseDetail());
                }

                return dsFiPayPurcharse;
            }
        }

        private IBizFiCom BizFiPoInvoice
        {
            get
            {
                if (bizFiPoInvoice == null)
                {
                    bizFiPoInvoice = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPoInvoice") as IBizFiCom;
                }

                return bizFiPoInvoice;
            }
        }

        private IBizBase bizSupplier
        {
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }

                return m_bizSupplier;
            }
        }

        /// <summary>
        /// Built the same way as DsFiPayPurcharse: the invoice header dataset with the invoice
        /// detail tables merged in.
        /// </summary>
        private CDsFiPoInvoice DsPoInvoice
        {
            get
            {
                if (dsPoInvoice == null)
                {
                    dsPoInvoice = new CDsFiPoInvoice();
                    dsPoInvoice.Merge(new CDsFiPoInvoiceDetail());
                }

                return dsPoInvoice;
            }
        }

        private System.Windows.Forms.SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new System.Windows.Forms.SaveFileDialog();
                    // The filter has three pairs, so FilterIndex 1, 2 and 3 stand for .xls, .rtf
                    // and .htm.
                    m_dlgSave.Filter = "Excel文件|*.xls|Word文件|*.rtf|html文件|*.htm";
                }

                return m_dlgSave;
            }
        }

        private IBizSupplierOperator bizSupplierOp
        {
            get
            {
                if (m_bizSupplierOp == null)
                {
                    m_bizSupplierOp = (IBizSupplierOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator");
                }

                return m_bizSupplierOp;
            }
        }

        /// <summary>
        /// Resolves the same server type as BizFiGeneralOp, but caches it in m_bizFiGeneralOp, so
        /// code using the two properties can hold two separate instances.
        /// </summary>
        private IBizFiGeneralOp bizFiGeneralOp
        {
            get
            {
                if (m_bizFiGeneralOp == null)
                {
                    m_bizFiGeneralOp = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
                }

                return m_bizFiGeneralOp;
            }
        }

        /// <summary>
        /// Creates one FrmScheduleEdit instance on first access and reuses it on every later
        /// access.
        /// </summary>
        private FrmScheduleEdit frmScheduleEdit
        {
            get
            {
                if (m_frmScheduleEdit == null)
                {
                    m_frmScheduleEdit = new FrmScheduleEdit();
                }

                return m_frmScheduleEdit;
            }
        }
    }
}
