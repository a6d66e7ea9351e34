/*
 * Drives a receivables screen that drills from per-customer receivable totals down to sales
 * orders, shipments and shipped items, with each level on its own tab of arDataViews. Every query
 * is sent as a semicolon-separated list of "key|value" pairs, and a "param|N" entry picks the kind
 * of result: 1 for customer totals, 2 for sales orders, 3 for shipments, 4 for shipped items and 5
 * for an order's receipt history. Double-clicking a row copies its keys into the Filter fields,
 * switches to the next tab and runs that tab's query. Server business objects are created on first
 * use through CApp.CreateObject and cached in fields. Other buttons export the current grid, open
 * related edit forms by id, or mark the focused order's receipt as finished or not.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.EmailManage.Common;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;


namespace PrivoVik.Finance.Client
{
    public partial class FrmARAccounting : frmBase
    {
        /// <summary>
        /// Set from the customer row that is double-clicked on the first tab; they hold the
        /// drill-down context for the later tabs.
        /// </summary>
        private string FilterCust = "";
        private string FilterCurrency = "";
        private string FilterSoNo = "";
        /// <summary>
        /// Set to "a" before each customer search, both on load and on paging.
        /// </summary>
        private string flag = "";
        private string _filter = "";
        private string _ShipHeaderFilter = " and 1=1";

        /// <summary>
        /// Each business-object property below creates its server object by type name on first
        /// access and reuses it after that. Properties that use a direct cast throw if the object
        /// has the wrong type; those that use "as" store null instead, so the next access tries to
        /// create it again.
        /// </summary>
        private IBizOrderCostOp BizOrderCostList
        {
            get
            {
				if (m_BizOrderCostList==null)
				{
				    m_BizOrderCostList=(IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
				}
                return (m_BizOrderCostList);
            }
        }
        private IBizPurchaseOrderOperator bizPoOperator
        {
            get
            {
                if (m_bizPoOperator==null)
                {
                    m_bizPoOperator=(IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                    
                }
                return m_bizPoOperator;
            }
            
        }

        /// <summary>
        /// The selection dialog is created once and kept, so each ShowDialog reuses the same form
        /// instance.
        /// </summary>
        private FrmSelectShipNo FrmSelectShipNo
        {
            get
            {
                if (frmSelectShipNo == null)
                {
                    frmSelectShipNo = new FrmSelectShipNo();
                }
                return frmSelectShipNo;
            }
        }
        private IBizOrderCostOp BizOrderInfo
        {
            get
            {
                if (mBizOrderInfo == null)
                {
                    mBizOrderInfo = CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp") as IBizOrderCostOp;
                }
                return mBizOrderInfo;
            }
        }
        private IBizBase bizSoHeader
        {
            get
            {
                if (m_bizSoHeader == null)
                {
                    m_bizSoHeader = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
                }
                return m_bizSoHeader;
            }
        }
        private IBizOrderCostOp BizAccountRec
        {
            get
            {
                if (m_BizAccountRec == null)
                {
                    m_BizAccountRec = (IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
                }
                return m_BizAccountRec;
            }
        }
        private IBizSlipOp BizSlipOp
        {
            get
            {
                if (m_bizspOP == null)
                {
                    m_bizspOP = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
                }
                return m_bizspOP;
            }
        }

        private IBizBase BizShipDetail
        {
            get
            {
                if (bizSlipDetail == null)
                {
                    bizSlipDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiSlipDetail") as IBizBase;
                }
                return bizSlipDetail;
            }
        }

        /// <summary>
        /// Merges the cost and detail datasets into the slip dataset, so all three sets of tables
        /// live in one DataSet that can be filled and passed around together.
        /// </summary>
        private CDsFiSlip DsSlip
        {
            get
            {
                if (mDsSlip == null)
                {
                    mDsSlip = new CDsFiSlip();
                    mDsSlip.Merge(new CDsFiSlipcost());
                    mDsSlip.Merge(new CDsFiSlipDetail());
                }
                return mDsSlip;
            }
        }

        private IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
				}
                return m_bizCust;
            }
        }

        /// <summary>
        /// The order of the filter entries sets FilterIndex in the export handler: 1 is xls, 2 is
        /// rtf, 3 is pdf and 4 is htm.
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
					m_dlgSave = new SaveFileDialog();
					m_dlgSave.Filter = "Excel文件|*.xls|Word文件|*.rtf|PDF文件|*.pdf|html文件|*.htm";
				}
                return m_dlgSave;
            }
        }

        /// <summary>
        /// Both state selectors start at index 1 and not 0. Index 0 adds no condition to the query,
        /// so by default the first search already filters on state 1.
        /// </summary>
        public FrmARAccounting()
        {
            InitializeComponent();
            this.currentViewType = AccountsViewType.Customer;
            customerAccountState.SelectedIndex = 1;
            customerInvoiceState.SelectedIndex = 1;
        }

        /// <summary>
        /// Applies the toolbar permissions for this form's Tag before anything else, then sets the
        /// grid styles. The receipt-finish, invoice-finish, slip and statement buttons start
        /// disabled, and the edit button is hidden.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpPurchase);
            this.InitEvent();
            this.btnOSOEdit.Visible = false;
            SetGridStyle(grdCust, true);
            SetGridStyle(grdSoNo, true);
            SetGridStyle(grdShipHeader, true);
            SetGridStyle(grdShipDetails, true);
            SetGridStyle(grdSoAccRec, true);
            SetGridStyle(grdShipAccRec, true);
            CGridLayoutManager.SetGridStyle(grdCust);
            CGridLayoutManager.SetGridStyle(grdSoNo);
            CGridLayoutManager.SetGridStyle(grdShipHeader);
            CGridLayoutManager.SetGridStyle(grdShipDetails);
            CGridLayoutManager.SetGridStyle(grdSoAccRec);
            CGridLayoutManager.SetGridStyle(grdShipAccRec);
            this.btnCostFinish.Enabled = false;
            this.btnNotFinish.Enabled = false;
            this.btnInvoiceFinish.Enabled = false;
            this.btnNotInvoiceFinish.Enabled = false;
            this.btnGenerateSlip.Enabled = false;
            this.btnaccsostatement.Enabled = false;
        }
        private void InitEvent()
        {
            this.customerArGrid.DoubleClick += new System.EventHandler(this.grvCust_DoubleClick);
            this.grvSoNo.DoubleClick += new System.EventHandler(this.grvSoNo_DoubleClick);
            this.grvShipHeader.DoubleClick += new System.EventHandler(this.grvShipHeader_DoubleClick);
            this.grvSoAccRec.DoubleClick += new System.EventHandler(this.grvSoAccRec_DoubleClick);
            this.grvSoHasInvoice.DoubleClick += new System.EventHandler(this.grvSoHasInvoice_DoubleClick);
            this.pgcCust.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcCust_PageClick);
            this.pgcSoNo.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcSoNo_PageClick);
            this.pgcShipHeader.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcShipHeader_PageClick);
            this.pgcShipDetails.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcShipDetails_PageClick);
            this.btnSearchCustomer.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnResetCustomer.Click += new System.EventHandler(this.btnReset_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnCostFinish.Click += new System.EventHandler(this.btnCostFinish_Click);
            this.btnNotFinish.Click += new System.EventHandler(this.btnNotFinish_Click);
            this.btnInvoiceFinish.Click += new System.EventHandler(this.btnInvoiceFinish_Click);
            this.btnNotInvoiceFinish.Click += new System.EventHandler(this.btnNotInvoiceFinish_Click);
            this.btnOSOEdit.Click += new System.EventHandler(this.btnOSOEdit_Click);
            this.btnGenerateSlip.Click += new System.EventHandler(this.btnNewSlip_Click);
            this.btnaccsostatement.Click += new System.EventHandler(this.btnaccsostatement_Click);
            this.grdSoNo.Click += new System.EventHandler(this.grdSoNo_Click);
            this.grdShipHeader.Click += new System.EventHandler(this.grdShipHeaderNo_Click);
            this.arDataViews.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.arDataViews_SelectedPageChanged);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.splBottom.Click += new System.EventHandler(this.splBottom_Click);
            this.splTop.Click += new System.EventHandler(this.splTop_Click);
            this.btnExoprtGridData.Click += new System.EventHandler(this.btnExoprtGridData_Click);
        }

        /// <summary>
        /// Runs the first customer search, then hides the two record tab controls and the top
        /// splitter, so the detail panels stay closed until the splitters open them.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            this.flag = "a";
            this.SearchData();
            this.tbcSoRecords.Visible = false;
            this.tbcShipRecords.Visible = false;
            splTop.Visible = false;
        }

        /// <summary>
        /// Fills the two derived columns of every row in the first table. Example: ar_amount 1000,
        /// received_amount 600 and invoice_amount 450 give accounts_balance 400 and invoice_balance
        /// 150. AcceptChanges then marks the rows as unchanged, so these computed values are not
        /// treated as user edits.
        /// </summary>
        private void CalculateAmount(DataSet data)
        {
            if (data == null || data.Tables.Count == 0 || data.Tables[0] == null)
            {
                return;
            }
            foreach (DataRow row in data.Tables[0].Rows)
            {
                decimal received = Convert.ToDecimal(row["received_amount"]);
                row["accounts_balance"] = Convert.ToDecimal(row["ar_amount"]) - received;
                row["invoice_balance"] = received - Convert.ToDecimal(row["invoice_amount"]);
            }
            data.AcceptChanges();
        }

        /// <summary>
        /// Paging always comes from pgcCust, whatever the view. The customer criteria are read only
        /// for the Customer view; any other view gets just paging plus its view number. A zero
        /// state index and an empty customer id are left out. Example: page 2, size 20, customer
        /// C01, both states 1, hide-zero off gives
        /// "pageindex|2;pagesize|20;id|C01;accounts_state|1;invoice_state|1;view|" followed by the
        /// enum's integer value and ";".
        /// </summary>
        private string CreateFilterString(AccountsViewType viewType)
        {
            string filter = string.Empty;
            filter = "pageindex|" + pgcCust.PageIndex + ";";
            filter += "pagesize|" + pgcCust.PageSize + ";";
            string clientId = string.Empty;
            int accountsState = 0;
            int invoiceState = 0;
            bool ignoreZero = false;
            if (viewType == AccountsViewType.Customer)
            {
                if (customerName.EditValue != null)
                {
                    clientId = customerName.EditValue.ToString();
                }
                accountsState = customerAccountState.SelectedIndex;
                invoiceState = customerInvoiceState.SelectedIndex;
                ignoreZero = hideZeroCustomer.Checked;
            }
            if (!string.IsNullOrEmpty(clientId))
            {
                filter += "id|" + clientId + ";";
            }
            if (accountsState != 0)
            {
                filter += "accounts_state|" + accountsState.ToString() + ";";
            }
            if (invoiceState != 0)
            {
                filter += "invoice_state|" + invoiceState.ToString() + ";";
            }
            if (ignoreZero)
            {
                filter += "ignore_zero|T;";
            }
            filter += "view|" + ((int)viewType).ToString() + ";";
            return filter;
        }

        /// <summary>
        /// Only the customer tab (index 0) is searched here; on any other tab this does nothing.
        /// </summary>
        private void SearchData()
        {
            if (this.arDataViews.SelectedTabPageIndex == 0)
            {
                this.SearchCustomerArData();
            }
        }

        private string SearchbtnSoNo()
        {
            string _filter = string.Empty;
            return _filter;
        }

        private string SearchbtnShipNo()
        {
            string _filter =   string.Empty;
            return _filter;
        }

        /// <summary>
        /// The result must hold two tables: table 0 has the customer rows and table 1 has the total
        /// record count in its first cell, which sets the pager's page count. The balances are
        /// computed before the grid is bound, so the grid shows them straight away.
        /// </summary>
        private string SearchCustomerArData()
        {
            string _filter = string.Empty;
            _filter = this.CreateFilterString(AccountsViewType.Customer);
            _filter += "param|1;";
            DataSet data = this.BizFiGeneralOp.SearchAccRecSummary(_filter);
            this.CalculateAmount(data);
            pgcCust.RecordCount = Convert.ToInt32(data.Tables[1].Rows[0][0]);

            this.grdCust.DataSource = data.Tables[0];
            return _filter;
        }

        /// <summary>
        /// Overwrites the shared _filter field with the sales-order request each time, dropping any
        /// earlier value.
        /// </summary>
        private void SearchSoAccRec()
        {
			this._filter="param|2;";
			this.SearchSoAccRecData();
        }

        private void SearchOrderCostDetail()
        {
			this._filter="param|3;";
			this._SearchOrderCostDetail(this._filter);
        }

        private void _SearchOrderCostDetail(string filter)
        { 
            if(filter == null)
            {
                filter = "";
            }
            this.SearchShipData(filter);
        }

        /// <summary>
        /// Builds the shipped-item query from the focused shipment row, for example
        /// "ship_header_no|S1;sale_order_no|O1;cust_name|C;param|4;". A negative row handle gives
        /// no data row, so callers check FocusedRowHandle first.
        /// </summary>
        private void SearchShipSku()
        { 
            string _filter = "";
            _filter = "ship_header_no|" + this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle)["ship_header_no"].ToString() + ";";
			_filter +=  "sale_order_no|" + this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle)["sale_order_no"].ToString() + ";";
			_filter +=  "cust_name|" + this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle)["cust_name"].ToString() + ";"; 

			_filter+="param|4;";
            this._SearchShipSku(_filter);
        }

        private void _SearchShipSku(string filter)
        {
            if(filter == null)
            {
                filter = "";
            }
            this.SearchShipSkuData(filter);
        }

        private void SearchAccountRecHistory(string recFilter)
        {
            this.SearchHistoryData(recFilter);
        }
        /// <summary>
        /// Reloads the current tab and the levels above it. On tab 1 that means the orders, then
        /// the customer totals, then the focused order's receipt history. Tab 2 also reloads the
        /// shipments first. Errors from the history lookup are swallowed so the refresh still ends.
        /// </summary>
        private void RefreshAccountRecData()
        {
            switch (this.arDataViews.SelectedTabPageIndex)
            {
                case 0:
                    this.SearchCustomerArData();
                    break;
                case 1:
                    this.SearchSoAccRec();
                    this.SearchCustomerArData();
                    try
                    {
                        if (this.grvSoNo.FocusedRowHandle >= 0)
                        {
                            string _filter = "param|5;" + "sale_order_no|" + this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"] + ";";
                            this.SearchAccountRecHistory(_filter);
                        }
                    }
                    catch { }
                    break;
                case 2:
                    SearchOrderCostDetail();
                    this.SearchSoAccRec();
                    this.SearchCustomerArData();
                    try
                    {
                        if (this.grvSoNo.FocusedRowHandle >= 0)
                        {
                            string _filter = "param|5;" + "sale_order_no|" + this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"] + ";";
                            this.SearchAccountRecHistory(_filter);
                        }
                    }
                    catch { }
                    break;
                default:
                    break;
            }
        }
        private void GenerateSlip()
        {
            this.GenerateSlipData();
        }

		private void CalAlreadyReceive(DataRow CurSlipDetailRow)
		{
		}

        /// <summary>
        /// Asks for the next bill number of the "fi_costin" sequence for the current session's
        /// office.
        /// </summary>
        private string GetNo()
        {
            string ret = CBillSequenceUtil.GetBillSequenceid("fi_costin", CApp.CurrentSession.OfficeID);
            return ret;
        }
        /// <summary>
        /// PostEditor pushes any value still in an open cell editor into the row, and
        /// DataRow.EndEdit then commits the row's pending edit. The finish handlers call this first
        /// so the values being saved include the last typed change.
        /// </summary>
        private void EndEdit()
        {
            this.grvShipHeader.PostEditor();
            this.grvSoNo.PostEditor();
            if (this.grvShipHeader.FocusedRowHandle >= 0)
            {
                this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle).EndEdit();
            }
            if (this.grvSoNo.FocusedRowHandle >= 0)
            {
                this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// Stores the customer name and currency for the order query. An empty currency is stored
        /// as the literal text "null". Setting the tab index raises SelectedPageChanged, which
        /// moves currentViewType to SalesOrder before the orders are searched.
        /// </summary>
        private void grvCust_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.customerArGrid.FocusedRowHandle < 0)
            {
                return;
            }
            this.FilterCust = this.customerArGrid.GetDataRow(this.customerArGrid.FocusedRowHandle)["cust_name"].ToString();
            if (this.customerArGrid.GetDataRow(this.customerArGrid.FocusedRowHandle)["currency"].ToString() != "")
                this.FilterCurrency = this.customerArGrid.GetDataRow(this.customerArGrid.FocusedRowHandle)["currency"].ToString();
            else
                this.FilterCurrency = "null";
            this.arDataViews.SelectedTabPageIndex = 1;
            this.SearchSoAccRec();
            try
            {
                if (this.grvSoNo.FocusedRowHandle >= 0)
                {
                    string _filter = "param|5;" + "sale_order_no|" + this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"] + ";";
                    this.SearchAccountRecHistory(_filter);
                }
            }
            catch { }
        }
        /// <summary>
        /// Keeps the order number in FilterSoNo, then moves to the shipment tab and loads its
        /// shipments.
        /// </summary>
        private void grvSoNo_DoubleClick(object sender, System.EventArgs e)
        {
            if(this.grvSoNo.FocusedRowHandle < 0)
            {
                return;
            }
            this.FilterSoNo = this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"].ToString();
            this.arDataViews.SelectedTabPageIndex = 2;
            this.SearchOrderCostDetail();
        }
        private void grvShipHeader_DoubleClick(object sender, System.EventArgs e)
        {
            if(this.grvShipHeader.FocusedRowHandle < 0)
            {
                return;
            }
            this.arDataViews.SelectedTabPageIndex = 3;
            this.SearchShipSku();
        }
        /// <summary>
        /// 应收款分页
        /// </summary>
        private void pgcCust_PageClick(int pageIndex)
        {
            this.flag = "a";
            this.SearchData();
        }
        private void pgcSoNo_PageClick(int pageIndex)
        {
            this.SearchSoAccRec();
        }
        /// <summary>
        /// 出货归属合同分页
        /// </summary>
        private void pgcShipHeader_PageClick(int pageIndex)
        {
            this.SearchOrderCostDetail();
        }
        private void pgcShipDetails_PageClick(int pageIndex)
        {
            if (this.grvShipHeader.FocusedRowHandle < 0)
            {
                return;
            }
            this.SearchShipSku();
        }
        /// <summary>
        /// 查询应收款数据
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            this.SearchData();
        }
        /// <summary>
        /// Puts the customer criteria back to their defaults from the constructor and searches
        /// again, so the grid shows the unfiltered default list.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            if (this.currentViewType == AccountsViewType.Customer)
            {
                this.customerName.EditValue = string.Empty;
                this.customerAccountState.SelectedIndex = 1;
                this.customerInvoiceState.SelectedIndex = 1;
                this.hideZeroCustomer.Checked = false;
            }
            this.SearchData();
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
		private void btnShipNo_Click(object sender, System.EventArgs e)
		{
			this.FrmSelectShipNo.ShowDialog();
		}
		private void btnSoNo_Click(object sender, System.EventArgs e)
		{
			FrmSelectSo tFile=new FrmSelectSo();
			tFile.ShowDialog();
		}

        /// <summary>
        /// Tabs 0 to 2 map to the three view types; any other tab, such as the shipped-items tab,
        /// leaves currentViewType unchanged.
        /// </summary>
        private void arDataViews_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == arDataViews.TabPages[0])
            {
                this.currentViewType = AccountsViewType.Customer;
            }
            else if (e.Page == arDataViews.TabPages[1])
            {
                this.currentViewType = AccountsViewType.SalesOrder;
            }
            else if (e.Page == arDataViews.TabPages[2])
            {
                this.currentViewType = AccountsViewType.DeliveryOrder;
            }
        }

		/// <summary>
		/// The two tab checks are independent. On tab 1 it opens the sales order by so_id. On tab 2
		/// it opens the shipment only when the row has a ship_header_id, and otherwise shows a
		/// message.
		/// </summary>
		private void btnOSOEdit_Click(object sender, System.EventArgs e)
		{
			if(this.arDataViews.SelectedTabPageIndex == 1)
			{
				if(this.grvSoNo.FocusedRowHandle < 0)
				{
					return;
				}
				string soId=this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_id"].ToString();
			
				this.NavigateForm("so.SaleOrder","action=edit;soid="+soId);
			}
			if(this.arDataViews.SelectedTabPageIndex == 2)
			{
				if(this.grvShipHeader.FocusedRowHandle < 0)
				{
					return;
				}
				string shipHeaderID=this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle)["ship_header_id"].ToString();
				if(!string.IsNullOrEmpty(shipHeaderID))
				{
					this.NavigateForm("sm.ShippingEdit","action=edit;ship_header_id="+shipHeaderID);
				}
				else
				{
					CMsgUtil.ShowMessage("该记录不是出货应收款！");
				}
			}
		}

		/// <summary>
		/// Blocks slip creation when the order's receipt is flagged finished ("T"), or when nothing
		/// is waiting for approval and nothing is left unreceived. Example: approve 0 and unrec 500
		/// goes ahead; approve 0 and unrec 0 stops with a message; approve 200 and unrec -50 goes
		/// ahead, because only one of the two checks has to show an amount.
		/// </summary>
		private void btnNewSlip_Click(object sender, System.EventArgs e)
		{
			if(this.grvSoNo.FocusedRowHandle < 0)
			{
				return;
			}
			//当前合同待确认金额
			decimal approve_amount = 0;
			decimal unrec_amount = 0;
			approve_amount = Convert.ToDecimal(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["approve_torec_amount"]);
			unrec_amount = Convert.ToDecimal(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["unrec_amount"]);
			if(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["receive_finish_flag"].ToString() == "T")
			{
				CMsgUtil.ShowMessage("该合同已结款完成，请确认！");
				return ;
			}
			if(approve_amount == 0&&unrec_amount<=0)
			{
				CMsgUtil.ShowMessage("该合同当前无需收款，请确认！");
				return ;
			}
			this.GenerateSlip();
		}

        /// <summary>
        /// Opens the statement form with the focused order's id, number and customer name passed as
        /// "action=edit;so_id=...;so_no=...;cust_name=...".
        /// </summary>
        private void btnaccsostatement_Click(object sender, System.EventArgs e)
        {
            if (this.grvSoNo.FocusedRowHandle < 0)
            { return; }
            string soid = ""; string sono = ""; string custname = "";
            soid = Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_id"]);
            sono = Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"]);
            custname = Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["cust_name"]);
            string claname = "fi.AccSoStatement";

            this.NavigateForm(claname, "action=edit;so_id=" + soid + ";so_no=" + sono + ";cust_name=" + custname);
        }




		private void btnCostFinish_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			this.SetReceiveFinish(true);
		}

		private void btnNotFinish_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			this.SetReceiveFinish(false);
		}

		private void btnInvoiceFinish_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
		}

		private void btnNotInvoiceFinish_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
		}

		/// <summary>
		/// A single click on the orders grid loads that order's receipt history (param 5, keyed by
		/// so_no); any error from the lookup is ignored.
		/// </summary>
		private void grdSoNo_Click(object sender, System.EventArgs e)
		{
			string _filter="";
			try
			{
				if(this.grvSoNo.FocusedRowHandle < 0)
				{
					return;
				}
				_filter = "param|5;" + "sale_order_no|" + this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"] + ";";
				this.SearchAccountRecHistory(_filter);
			}catch{}
		}

		private void grdShipHeaderNo_Click(object sender, System.EventArgs e)
		{

		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.RefreshAccountRecData();
		}

		/// <summary>
		/// Shows splTop only while the order record tabs are visible. It reopens the order fill
		/// panel with the record tabs docked at the bottom if that panel was hidden.
		/// </summary>
		private void splBottom_Click(object sender, System.EventArgs e)
		{
			if(!this.tbcSoRecords.Visible)
			{
				this.splTop.Visible=false;
			}
			else
			{
				this.splTop.Visible=true;
			}
			if(this.pnlSoFill.Visible == false)
			{
				this.pnlSoFill.Visible=true;
				this.tbcSoRecords.Dock=DockStyle.Bottom;
			}
		}

		/// <summary>
		/// Toggles the order record tabs between filling the area (bottom splitter hidden) and
		/// being docked at the bottom (bottom splitter shown again).
		/// </summary>
		private void splTop_Click(object sender, System.EventArgs e)
		{
			if(this.tbcSoRecords.Dock == DockStyle.Bottom)
			{
				this.splBottom.Visible=false;
				this.tbcSoRecords.Dock=DockStyle.Fill;

			}
			else
			{
				this.tbcSoRecords.Dock=DockStyle.Bottom;
				this.splBottom.Visible=true;
				this.splBottom.Dock=DockStyle.Bottom;
			}
		}

		/// <summary>
		/// Opens the slip editor for the receipt row that was double-clicked, by its slip_id.
		/// </summary>
		private void grvSoAccRec_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.grvSoAccRec.FocusedRowHandle < 0)
			{return;}
			string slipId=this.grvSoAccRec.GetDataRow(this.grvSoAccRec.FocusedRowHandle)["slip_id"].ToString();
			this.NavigateForm("fi.FiSlipEdit","action=edit;slipid="+slipId);

			
		}

		private void grvSoHasInvoice_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.grvSoHasInvoice.FocusedRowHandle < 0)
			{return;}

			// The value passed is the row's invoice_lot_id, which the invoice editor receives as
			// invoice_lot_id.
			string invoice_no=this.grvSoHasInvoice.GetDataRow(this.grvSoHasInvoice.FocusedRowHandle)["invoice_lot_id"].ToString();
			this.NavigateForm("fi.SOSaleInvoiceEdit","action=edit;invoice_lot_id="+invoice_no);
		}

		/// <summary>
		/// Picks the grid of the current tab and switches its rows to a Unicode font for the
		/// export. It then writes the chosen format and puts the Tahoma font back afterwards. The
		/// catch block puts the font back as well before showing the error message, so the grid
		/// never stays in the export font.
		/// </summary>
		private void btnExoprtGridData_Click(object sender, System.EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
			try
			{
			int tabIndex = this.arDataViews.SelectedTabPageIndex;
				switch (tabIndex)
				{
					case 0:
                        gridView = this.customerArGrid;
						break;
					case 1:
						gridView = this.grvSoNo;
						break;
					case 2:
						gridView = this.grvShipHeader;
						break;
					case 3:
						gridView = this.grvShipDetails;
						break;
				}
				gridView.Appearance.Row.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
				gridView.Appearance.Row.Options.UseFont = true;
				// Turning off AutoWidth keeps the on-screen column widths in the exported file
				// instead of squeezing them to the page width.
				gridView.OptionsPrint.AutoWidth = false;
				if(dlgSave.ShowDialog() == DialogResult.OK)
				{
			
					// FilterIndex is 1-based and follows the order of the filter entries in
					// dlgSave.
					switch(dlgSave.FilterIndex)
					{
						case 1 :
							gridView.ExportToXls(dlgSave.FileName);
							break;

						case 2 :
							gridView.ExportToRtf(dlgSave.FileName);
							break;

						case 3 :
							gridView.ExportToPdf(dlgSave.FileName);
							break;
						case 4:
							gridView.ExportToHtml(dlgSave.FileName);
							break;
					}
				}
				gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
				gridView.Appearance.Row.Options.UseFont = false;
            }
			catch (Exception ex)
			{
				gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
				gridView.Appearance.Row.Options.UseFont = false;
				CMsgUtil.ShowMessage("导出失败：" + ex.Message);
			}

		}

    }
}
