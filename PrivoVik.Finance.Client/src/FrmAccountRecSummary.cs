/*
 * Shows accounts receivable at three drill-down levels: customer totals on tab 0, sales orders on
 * tab 1, and order cost or shipment rows on tab 2, with shipment SKU rows and order receipt
 * history in side grids. Every query is a "key|value;" filter string sent to
 * bizFiGeneralOp.SearchAccRecSummary, where "param|N" picks the query kind, Tables[0] fills the
 * grid and Tables[1].Rows[0][0] gives the pager its total record count. Double-clicking a row
 * stores its key in FilterCust, FilterCurrency or FilterSoNo, switches tab and runs the next
 * level's query, and the pagers rerun those same queries. The flag field records whether the last
 * customer query came from loading ("a") or the search button ("b"). GenerateSlip turns the
 * focused order into a new statement dataset and hands it to the slip edit form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using PrivoVik.SCM.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountRecSummary : frmBase
    {
        public FrmAccountRecSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Customer name from the last customer-grid double-click, sent as cust_name by
        /// SearchSoAccRec; SearchData resets it to empty, and empty means no customer criterion.
        /// </summary>
        private string FilterCust = "";
        /// <summary>
        /// Currency from the same double-click; it is either empty, a real currency, or the literal
        /// text "null" when the customer row had no currency.
        /// </summary>
        private string FilterCurrency = "";
        /// <summary>
        /// Evaluated once, when the form object is created; LoadData uses it to show or remove the
        /// profit band of the order grid.
        /// </summary>
        private bool CanViewProfitAnalysis = CPermissionUtil.GrantPermission("FrmAccountRecSummary.ProfitAnalysis");


        /// <summary>
        /// Order number from the last order-grid double-click, used by SearchOrderCostDetail;
        /// cleared by SearchData.
        /// </summary>
        private string FilterSoNo = "";


        #region 属性


        /// <summary>
        ///订单费用 
        /// </summary>
        private IBizOrderCostOp BizOrderCostList
        {
            // Created on first use and then cached. BizOrderInfo and BizAccountRec create the same
            // server class, but each property caches its own instance.
            get
            {
                if (m_BizOrderCostList == null)
                {
                    m_BizOrderCostList = (IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
                }
                return m_BizOrderCostList;
            }
        }


        /// <summary>
        /// 采购单
        /// </summary>
        private IBizPurchaseOrderOperator bizPoOperator
        {
            // Lazily created and cached in m_bizPoOperator, like the other service properties.
            get
            {
                if (m_bizPoOperator == null)
                {
                    m_bizPoOperator = (IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                }
                return m_bizPoOperator;
            }
        }

        /// <summary>
        /// 船次选择界面
        /// </summary>
        private FrmSelectShipNo FrmSelectShipNo
        {
            // The selection form is built once and reused, so it keeps its state between openings.
            get
            {
                if (frmSelectShipNo == null)
                {
                    frmSelectShipNo = new FrmSelectShipNo();
                }
                return frmSelectShipNo;
            }
        }

        /// <summary>
        /// 订单费用
        /// </summary>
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


        /// <summary>
        /// 客户未还款登记表
        /// </summary>
        private FrmAccountCancel FrmAccountCancel
        {
            // Built on first access and reused afterwards.
            get
            {
                if (m_FrmAccountCancel == null)
                {
                    m_FrmAccountCancel = new FrmAccountCancel();
                }
                return m_FrmAccountCancel;
            }
        }

        /// <summary>
        /// 销售订单
        /// </summary>
        private IBizBase bizSoHeader
        {
            // The server object is cast with "as", so a type mismatch yields null here instead of
            // an exception.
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
        /// <summary>
        /// 对账业务
        /// </summary>
        private IBizSlipOp BizSlipOp
        {
            // Created on first use and reused for the form's lifetime.
            get
            {
                if (m_bizspOP == null)
                {
                    m_bizspOP = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
                }
                return m_bizspOP;
            }
        }

        /// <summary>
        /// 财务对账
        /// </summary>
        private IBizBase BizShipDetail
        {
            // Cached in bizSlipDetail after the first call; the "as" cast gives null on a type
            // mismatch.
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
        /// "a" is set by LoadData and by customer paging outside a search; "b" is set by the search
        /// button. SearchData branches on it, and pgcCust_PageClick uses it to decide whether
        /// paging keeps the search criteria.
        /// </summary>
        private string flag = "";

        /// <summary>
        /// Last drill-down filter without paging keys, written by SearchSoAccRec,
        /// SearchOrderCostDetail and _SearchOrderCostDetail.
        /// </summary>
        private string _filter = "";

        /// <summary>
        /// 财务对账集
        /// </summary>
        private CDsFiSlip DsSlip
        {
            // The slip, slip-cost and slip-detail schemas are merged once into a single cached
            // dataset, so GenerateSlip can fill header and detail tables in one object. Later
            // calls return the same instance, so GenerateSlip must clear it before reuse.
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

       
        /// <summary>
        /// 客户数据访问
        /// </summary>
        private IBizBase bizCust
        {
            // Cached after the first CreateObject call.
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
        /// 文件存储对话框
        /// </summary>
        private SaveFileDialog dlgSave
        {
            // Built once; the filter offers Excel (.xls), Word (.rtf) and HTML (.htm) targets.
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls|Word文件|*.rtf|html文件|*.htm";
                }
                return m_dlgSave;
            }
        }
        
        private IBizFiGeneralOp bizFiGeneralOp
        {
            // Lazily created; every summary query on this form goes through this one cached
            // instance.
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
        /// 关联日历界面
        /// </summary>
        private FrmScheduleEdit frmScheduleEdit
        {
            // The schedule form is created on first use and reused afterwards.
            get
            {
                if (m_frmScheduleEdit == null)
                {
                    m_frmScheduleEdit = new FrmScheduleEdit();
                }

                return m_frmScheduleEdit;
            }

        }
       

        #endregion

        #region friendly函数

        /// <summary>
        /// Runs before LoadData. this.Tag must be non-null here because its text is the permission
        /// key for the toolbar check.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpPurchase);
            // Handlers are attached once here; calling Init again would attach them a second time
            // and run each query twice per event.
            InitEvent();
            
            // Starts in customer view: the order and shipment number pickers and their labels are
            // hidden, and the customer lookup is shown.
            this.btnOSOEdit.Visible = false;
            this.label4.Visible = false;
            this.label14.Visible = false;
            this.btnSoNo.Visible = false;
            this.btnShipNo.Visible = false;
            this.label6.Visible = true;
            this.lueCust.Visible = true;
            //设置网格样式
            base.SetGridStyle(grdCust, true);
            base.SetGridStyle(grdSoNo, true);
            base.SetGridStyle(grdShipHeader, true);
            base.SetGridStyle(grdShipDetails, true);
            base.SetGridStyle(grdSoAccRec, true);
            base.SetGridStyle(grdShipAccRec, true);
            CGridLayoutManager.SetGridStyle(grdCust);
            CGridLayoutManager.SetGridStyle(grdSoNo);
            CGridLayoutManager.SetGridStyle(grdShipHeader);
            CGridLayoutManager.SetGridStyle(grdShipDetails);
            CGridLayoutManager.SetGridStyle(grdSoAccRec);
            CGridLayoutManager.SetGridStyle(grdShipAccRec);
            // The default status filter is "unfinished", so the first query lists open
            // receivables.
            cmbIsFinish.Text = "未完成";
            // All action buttons start disabled; nothing in this method enables them.
            this.btnCostFinish.Enabled = false;
            this.btnNotFinish.Enabled = false;
            this.btnInvoiceFinish.Enabled = false;
            this.btnNotInvoiceFinish.Enabled = false;
            this.btnGenerateSlip.Enabled = false;
            this.btnaccsostatement.Enabled = false;
        }


        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            grvCust.DoubleClick += new EventHandler(grvCust_DoubleClick);
            grvSoNo.DoubleClick += new EventHandler(grvSoNo_DoubleClick);
            grvShipHeader.DoubleClick += new EventHandler(grvShipHeader_DoubleClick);
            grvSoAccRec.DoubleClick += new EventHandler(grvSoAccRec_DoubleClick);
            grvSoFreight.DoubleClick += new EventHandler(grvSoFreight_DoubleClick);
            pgcCust.PageClick += new PageClickDelegate(pgcCust_PageClick);
            pgcSoNo.PageClick += new PageClickDelegate(pgcSoNo_PageClick);
            pgcShipHeader.PageClick += new PageClickDelegate(pgcShipHeader_PageClick);
            pgcShipDetails.PageClick += new PageClickDelegate(pgcShipDetails_PageClick);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnReset.Click += new EventHandler(btnReset_Click);

            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnCostFinish.Click += new EventHandler(btnCostFinish_Click);
            this.btnNotFinish.Click +=new EventHandler(btnNotFinish_Click);
            this.btnShipNo.Click += new EventHandler(btnShipNo_Click);
            this.btnSoNo.Click += new EventHandler(btnSoNo_Click);

            btnOSOEdit.Click += new EventHandler(btnOSOEdit_Click);

            this.btnGenerateSlip.Click += new EventHandler(btnNewSlip_Click);
            this.btnaccsostatement.Click += new EventHandler(btnaccsostatement_Click);
            grdSoNo.Click += new EventHandler(grdSoNo_Click);
            grdShipHeader.Click += new EventHandler(grdShipHeaderNo_Click);
            this.tbcPurchase.SelectedPageChanged += new TabPageChangedEventHandler(tbcPurchase_SelectedPageChanged);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            splBottom.Click += new EventHandler(splBottom_Click);
            splTop.Click += new EventHandler(splTop_Click);
            this.btnExportGridData.Click += new EventHandler(btnExoprtGridData_Click);
            this.btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
        }



        /// <summary>
        /// 加载
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // Loading always runs the plain customer query, so the drill-down filters are reset.
            flag = "a";
            cmbIsFinish.Text = "未完成";
            SearchData(flag);
            // The detail record tabs and the top splitter stay hidden until other code shows them.
            tbcSoRecords.Visible = false;
            tbcShipRecords.Visible = false;
            splTop.Visible = false;
            // Any exception from changing the band collection is swallowed, so loading finishes
            // whether or not the band was present.
            try
            {
                if (!CanViewProfitAnalysis) 
                {
                    grvSoNo.Bands.Remove(gridBand3);
                }
                else
                    grvSoNo.Bands.Add(gridBand3);
            }
            catch
            { }
        }

        #endregion

        #region 界面相关操作

        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData(string flag)
        {
            // Each search starts a new drill-down, so filters left by earlier double-clicks are
            // dropped before any query.
            FilterCust = "";
            FilterCurrency = "";
            FilterSoNo = "";
            // The amount column is relabelled to match the status: "receivable" for unfinished and
            // "received" for finished; any other combo text also gets "received".
            if (cmbIsFinish.Text == "未完成")
            {
                grvCust.Columns.ColumnByName("colAccountAmount").Caption = "应收款";
                
            }
            else
            {
                grvCust.Columns.ColumnByName("colAccountAmount").Caption = "已收款";
            }
            string ftrInfo;
            // Example for flag "a": page 1, size 20, status unfinished gives
            // "pageindex|1;pagesize|20;account_finish_flag|F;param|1;". Any combo text other than
            // the two known values adds no finish flag.
            if (flag == "a")
            {
                ftrInfo = "pageindex|" + pgcCust.PageIndex + ";";
                ftrInfo = ftrInfo + "pagesize|" + pgcCust.PageSize + ";";
                if (cmbIsFinish.Text == "未完成")
                {
                    ftrInfo = ftrInfo + "account_finish_flag|F;";
                }
                if(cmbIsFinish.Text == "已完成")
                {
                    ftrInfo = ftrInfo + "account_finish_flag|T;";
                }
                ftrInfo = ftrInfo + "param|1;";  
                DataSet dsHeader = bizFiGeneralOp.SearchAccRecSummary(ftrInfo);
                // If Tables[1] or its first row is missing, the exception is swallowed and the
                // pager keeps its previous count.
                try
                {
                    pgcCust.RecordCount = Convert.ToInt32(dsHeader.Tables[1].Rows[0][0]);
                }
                catch
                { }
                grdCust.DataSource = dsHeader.Tables[0];
            }


            // With flag "b", the query depends on the selected tab: 0 for customers, 1 for orders,
            // 2 for shipments. Any other index runs nothing.
            if (flag == "b")
            {
                if (tbcPurchase.SelectedTabPageIndex == 2)
                {
                    ftrInfo = SearchbtnShipNo();
                } 
                if (tbcPurchase.SelectedTabPageIndex == 1)
                {
                    ftrInfo = SearchbtnSoNo();
                }
                if (tbcPurchase.SelectedTabPageIndex == 0)
                {
                    ftrInfo = SearchCustAccRec();
                }
            }
      
        }

        /// <summary>
        /// 查询订单应收
        /// </summary>
        private string SearchbtnSoNo()
        {
            // Builds the order query (param|2) from the search box instead of the drill-down
            // filters; the order number is added only when the box has text.
            string filter = "pageindex|" + pgcSoNo.PageIndex + ";";
            filter = filter + "pagesize|" + pgcSoNo.PageSize + ";";
            if (!string.IsNullOrEmpty(btnSoNo.Text.ToString()))
            {
                filter = filter + "so_no|" + btnSoNo.Text + ";";
            }
            if (cmbIsFinish.Text == "未完成")
            {
                filter = filter + "account_finish_flag|F;";
            }
            if (cmbIsFinish.Text == "已完成")
            {
                filter = filter + "account_finish_flag|T;";
            }
            filter = filter + "param|2;";

            // dsSoNo is shared with SearchSoAccRec; whichever query ran last owns it and the grid
            // bound to it.
            dsSoNo = null;
            dsSoNo = bizFiGeneralOp.SearchAccRecSummary(filter);
            if (dsSoNo != null && dsSoNo.Tables.Count>0 )
            {                
                // Adds a client-side boolean "Selected" column, false on every row, to the result
                // table before it is bound to the grid.
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                dsSoNo.Tables[0].Columns.Add(col);
            }

            // A missing count table leaves the pager count unchanged.
            try
            {
                pgcSoNo.RecordCount = Convert.ToInt32(dsSoNo.Tables[1].Rows[0][0]);
            }
            catch
            { }
            grdSoNo.DataSource = dsSoNo.Tables[0];
            return filter;
        }

        /// <summary>
        /// 查询船次应收
        /// </summary>
        private string SearchbtnShipNo()
        {
            
            // Same shape as the order search, with ship_header_no and param|3; the result goes
            // into dsShipHeader, which _SearchOrderCostDetail also writes.
            string filter = "pageindex|" + pgcShipHeader.PageIndex + ";";
            filter = filter + "pagesize|" + pgcShipHeader.PageSize + ";";
            if (!string.IsNullOrEmpty(btnShipNo.Text.ToString()))
            {
                filter = filter + "ship_header_no|" + btnShipNo.Text + ";";
            }
            if (cmbIsFinish.Text == "未完成")
            {
                filter = filter + "account_finish_flag|F;";
            }
            if(cmbIsFinish.Text == "已完成")
            {
                filter = filter + "account_finish_flag|T;";
            }
            filter = filter + "param|3;";          
            dsShipHeader = bizFiGeneralOp.SearchAccRecSummary(filter);
            // Only a null dataset is checked here; the "Selected" column is added to Tables[0] of
            // any non-null result.
            if (dsShipHeader != null)
            {                
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                dsShipHeader.Tables[0].Columns.Add(col);                
            }
            try
            {
                pgcShipHeader.RecordCount = Convert.ToInt32(dsShipHeader.Tables[1].Rows[0][0]);

            }
            catch
            { }
            grdShipHeader.DataSource = dsShipHeader.Tables[0];
            return filter;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private string SearchCustAccRec()
        {
            // Customer query for the search button. cust_id is taken from the lookup's EditValue
            // and added only when its text is non-empty.
            string filter = "pageindex|" + pgcCust.PageIndex + ";";
            filter = filter + "pagesize|" + pgcCust.PageSize + ";";
            if (!string.IsNullOrEmpty(Convert.ToString(lueCust.EditValue)))
            {
                filter = filter + "cust_id|" + lueCust.EditValue + ";";
            }
            if (cmbIsFinish.Text == "未完成")
            {
                filter = filter + "account_finish_flag|F;";

               // over_zero is sent only with the unfinished status; with finished, the checkbox is
               // ignored.
               if(this.chkOverZero.Checked)
               {
                   filter = filter + "over_zero|T;";
               }
            }
            if (cmbIsFinish.Text == "已完成")
            {
                filter = filter + "account_finish_flag|T;";
            }
            
            // param comes last here, while the drill-down queries put it first; the keys are
            // name/value pairs, so their order in the string varies.
            filter = filter + "param|1;";
            DataSet dsHeader = bizFiGeneralOp.SearchAccRecSummary(filter);
            try
            {
                pgcCust.RecordCount = Convert.ToInt32(dsHeader.Tables[1].Rows[0][0]);
            }
            catch
            { }
            grdCust.DataSource = dsHeader.Tables[0];
            return filter;   
        }

     
        /// <summary>
        /// 客户往来账目
        /// </summary>
        private void SearchSoAccRec()
        { 
            // Drill-down order query, driven by FilterCust and FilterCurrency from
            // grvCust_DoubleClick. Example: customer "A" with empty currency gives
            // "param|2;cust_name|A;currency|null;pageindex|...". The customer is sent by name
            // here, not by id.
            _filter = "param|2;";
            
            if (FilterCust != "")
            {
                _filter = _filter + "cust_name|" + FilterCust + ";";
            }
            if (FilterCurrency != "")
            {
                _filter = _filter + "currency|" + FilterCurrency + ";";
            }
            _filter =_filter + "pageindex|" + pgcSoNo.PageIndex + ";";
            _filter = _filter + "pagesize|" + pgcSoNo.PageSize + ";";
            if (cmbIsFinish.Text == "未完成")
            {
                _filter = _filter + "account_finish_flag|F;";
            }
            if (cmbIsFinish.Text == "已完成")
            {
                _filter = _filter + "account_finish_flag|T;";
            }
            // Overwrites the dsSoNo that SearchbtnSoNo may have filled, then adds the same
            // "Selected" column.
            dsSoNo = bizFiGeneralOp.SearchAccRecSummary(_filter);
            if (dsSoNo != null)
            {
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                dsSoNo.Tables[0].Columns.Add(col);
            }
            try
            {
                pgcSoNo.RecordCount = Convert.ToInt32(dsSoNo.Tables[1].Rows[0][0]);
            }
            catch
            { }
            grdSoNo.DataSource = dsSoNo.Tables[0];
            
        }


        /// <summary>
        /// 查询订单费用明细
        /// </summary>
        private void SearchOrderCostDetail()
        {
            // Cost-detail query for the order chosen by grvSoNo_DoubleClick. With FilterSoNo
            // empty, only param|3 is sent, with no order criterion.
            _filter = "param|3;";
            if (FilterSoNo != "")
            {
                _filter = _filter + "so_no|" + FilterSoNo + ";";
            }
            _SearchOrderCostDetail(_filter);
            
        }

        /// <summary>
        /// 查询订单费用明细
        /// </summary>
        private void _SearchOrderCostDetail(string filter)
        {
            // A null filter is treated as empty, so the paging keys are then sent without a
            // leading separator.
            if(filter== null)
               filter = "";
            // The unpaged filter is kept in _filter before the paging keys are appended.
            _filter = filter;
            // A non-empty filter gets an extra ";" before the paging keys, so "param|3;so_no|S1;"
            // becomes "param|3;so_no|S1;;pageindex|2;pagesize|50;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcShipHeader.PageIndex + ";pagesize|" + pgcShipHeader.PageSize + ";";

            
            dsShipHeader = bizFiGeneralOp.SearchAccRecSummary(filter); 
            if (dsShipHeader != null)
            {
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                dsShipHeader.Tables[0].Columns.Add(col);   
            }
            if (dsShipHeader != null)
            {
                grdShipHeader.DataSource = dsShipHeader.Tables[0];

                try
                {
                    pgcShipHeader.RecordCount = Convert.ToInt32(dsShipHeader.Tables[1].Rows[0][0]);
                }
                catch
                { }
                grdShipHeader.DataSource = dsShipHeader.Tables[0];
            }
        }

        /// <summary>
        /// Holds the unpaged filter of the last SKU query; _SearchShipSku overwrites the initial
        /// value.
        /// </summary>
        private string _ShipHeaderFilter = " and 1=1";

        /// <summary>
        /// 查询船次Sku
        /// </summary>
        private void SearchShipSku()
        {
            // Needs a focused shipment row. GetDataRow returns null without one, and the indexer
            // would then throw, so callers check FocusedRowHandle first.
            string filter = "";

            filter = "ship_header_no|" + grvShipHeader.GetDataRow(grvShipHeader.FocusedRowHandle)["ship_header_no"].ToString() + ";";
            filter = filter + "sale_order_no|" + grvShipHeader.GetDataRow(grvShipHeader.FocusedRowHandle)["sale_order_no"].ToString() + ";";
            filter = filter + "cust_name|" + grvShipHeader.GetDataRow(grvShipHeader.FocusedRowHandle)["cust_name"].ToString() + ";";

            // param|4 selects the SKU detail query for one shipment, order and customer.
            filter = filter + "param|4;";

            _SearchShipSku(filter);
        }
        /// <summary>
        /// 查询船次Sku明细
        /// </summary>
        private void _SearchShipSku(string filter)
        {
            if (filter == null)
                filter = "";
            DataSet ds;
            _ShipHeaderFilter = filter;
            // Appends the detail pager's position, using the same separator rule as
            // _SearchOrderCostDetail.
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcShipDetails.PageIndex + ";pagesize|" + pgcShipDetails.PageSize + ";";
            ds = bizFiGeneralOp.SearchAccRecSummary(filter);

            if (ds != null)
            {
                grdShipDetails.DataSource = ds.Tables[0];

                try
                {
                    pgcShipDetails.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                { }
                grdShipDetails.DataSource = ds.Tables[0];
            }
        }

        private void SearchAccountRecHistory(string recFilter)
        {
            // The history query returns two tables: Tables[0] fills the receipts grid and
            // Tables[1] the freight grid.
            DataSet ds = bizFiGeneralOp.SearchAccRecSummary(recFilter);
            if (ds != null)
            {
                // The grids are filled only while the order tab is selected; on other tabs the
                // result is dropped.
                if (this.tbcPurchase.SelectedTabPageIndex == 1)
                {
                    grdSoAccRec.DataSource = ds.Tables[0];
                    grdSoFreight.DataSource = ds.Tables[1];
                }
            }
        }
        /// <summary>
        /// 刷新应收数据
        /// </summary>
        private void RefreshAccountRecData()
        {
            // Refreshes the current level and every level above it, so the parent totals follow
            // the change. On tab 2, for example, it refreshes cost detail, then orders, then
            // customers, then the focused order's history.
            switch (tbcPurchase.SelectedTabPageIndex)
            {
                case 0:
                    SearchCustAccRec();
                    break;
                case 1:
                    SearchSoAccRec();
                    SearchCustAccRec();
                    try
                    {
                        if (grvSoNo.FocusedRowHandle >= 0)
                        {
                            // param|5 keyed by the focused order's so_id; a failure while reading
                            // the row is swallowed so the refresh can finish.
                            string recFilter = "param|5;" + "so_id|" + grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_id"] + ";";
                            SearchAccountRecHistory(recFilter);
                        }
                    }
                    catch
                    { }
                    break;
                case 2:
                    SearchOrderCostDetail();
                    SearchSoAccRec();
                    SearchCustAccRec();
                    try
                    {
                        if (grvSoNo.FocusedRowHandle >= 0)
                        {
                            string recFilter = "param|5;" + "so_id|" + grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_id"] + ";";
                            SearchAccountRecHistory(recFilter);
                        }
                    }
                    catch
                    { }
                    break;
            }
        }

        /// <summary>
        /// 生成对账单
        /// </summary>
        private void GenerateSlip()
        {
            string cust_id = "";
            string cust_name = "";
            string currency = "";
            string so_id = "";
            string so_no = "";
            string Slip_id = "";
            // If no order row is focused, GetDataRow returns null and the first read throws. That
            // and any other failure stops generation, so no statement form opens and the error
            // message is shown.
            try
            {
                // The cached slip dataset still holds the previous statement, so it is emptied
                // before new rows are added.
                DsSlip.Clear();
                cust_id = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["cust_id"].ToString();
                cust_name = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["cust_name"].ToString();
                currency = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["currency"].ToString();
                so_id = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_id"].ToString();
                so_no = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_no"].ToString();
                // The new slip id links the header row to every detail row added below.
                Slip_id = CUtil.NewId();
                DataRow main = DsSlip.Tables["fi_slip"].NewRow();
                main["slip_id"] = Slip_id;
                main["cust_id"] = cust_id;
                main["cust_name"] = cust_name;
                main["currency"] = currency;
                main["create_user_id"] = CApp.CurrentSession.UserId;
                main["create_user_name"] = CApp.CurrentSession.UserName;
                main["create_date"] = System.DateTime.Now;
                // The local currency is always "RMB", and the payee is the company name from the
                // shared company info.
                main["local_currency"] = "RMB";
                main["slip_date"] = System.DateTime.Now;
                main["payee"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.CompanyName;
                main.EndEdit();
                DsSlip.Tables["fi_slip"].Rows.Add(main);

                // Detail rows are limited to the focused order's customer, currency and so_id, and
                // only unfinished receivables are included.
                String ftrInfo = "cust_id|" + cust_id + ";currency|" + currency + ";so_id|" + so_id + ";account_finish_flag|F;";

                //生成明细
                DataSet ds = bizFiGeneralOp.SearchSoAccountReceive(ftrInfo);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow dtl = DsSlip.Tables["fi_slip_detail"].NewRow();
                    dtl["slip_detail_id"] = CUtil.NewId();
                    dtl["slip_id"] = Slip_id;
                    dtl["so_id"] = row["so_id"];
                    dtl["so_no"] = row["so_no"];
                    dtl["so_amount"] = row["so_amount"];
                    dtl["ship_amount"] = row["ship_amount"];
                    dtl["so_receive_amount"] = row["so_receive_amount"];
                    dtl["so_unrec_amount"] = row["so_unrec_amount"];
                    dtl["sea_freight"] = row["sea_freight"];
                    // The amount for this statement starts at the order's full unreceived amount.
                    dtl["cur_unreceive_amount"] = row["so_unrec_amount"];
                    DsSlip.Tables["fi_slip_detail"].Rows.Add(dtl);
                }

                // The dataset is handed over through a static field on FrmFiSlipEdit, and it must
                // be set before NavigateForm so the edit form, opened with action NewByGenerate,
                // can read it.
                FrmFiSlipEdit.mDsSlip = DsSlip; 
                NavigateForm("fi.FiSlipEdit", "action=NewByGenerate");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private string GetNo()
        {
            // Gets the next "fi_costin" bill number from the sequence of the current session's
            // office.
            string no = CBillSequenceUtil.GetBillSequenceid("fi_costin", CApp.CurrentSession.OfficeID);
            return no;
        }



        /// <summary>
        /// EndEdit
        /// </summary>
        private void EndEdit()
        {
            // PostEditor commits the value in any open cell editor; EndEdit then ends the focused
            // DataRow's edit, so pending grid edits reach the DataRow before it is read.
            grvShipHeader.PostEditor();
            grvSoNo.PostEditor();
            if (grvShipHeader.FocusedRowHandle >= 0)
            {
                grvShipHeader.GetDataRow(grvShipHeader.FocusedRowHandle).EndEdit();
            }
            if(grvSoNo.FocusedRowHandle >= 0)
            {
                grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle).EndEdit();
            }

        }


        #endregion
       

        private void grvCust_DoubleClick(object sender, EventArgs e)
        {
            if (grvCust.FocusedRowHandle < 0)
            {
                return;
            }
            // The customer is passed to the order query by name, taken from the focused row.
            FilterCust = grvCust.GetDataRow(grvCust.FocusedRowHandle)["cust_name"].ToString();
            if (grvCust.GetDataRow(grvCust.FocusedRowHandle)["currency"].ToString() != "")
            {
                FilterCurrency = grvCust.GetDataRow(grvCust.FocusedRowHandle)["currency"].ToString();
            }
            else
            {
                // An empty currency becomes the literal text "null". SearchSoAccRec skips only
                // empty strings, so a currency criterion is still sent.
                FilterCurrency = "null"; 
            }
            
            // The tab is switched first, because SearchAccountRecHistory fills its grids only when
            // tab 1 is selected.
            tbcPurchase.SelectedTabPageIndex = 1;
            SearchSoAccRec();
            try
            {
                if (grvSoNo.FocusedRowHandle >= 0)
                {
                    // Loads receipt history for whichever order row is focused after the rebind;
                    // errors while reading that row are ignored.
                    string recFilter = "param|5;" + "so_id|" + grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_id"] + ";";
                    SearchAccountRecHistory(recFilter);
                }
            }
            catch
            { }
        }

        private void grvSoNo_DoubleClick(object sender, EventArgs e)
        {
            if (grvSoNo.FocusedRowHandle < 0)
            {
                return;
            }
            // Only the order number carries over; the next query is SearchOrderCostDetail on tab
            // 2.
            FilterSoNo = grvSoNo.GetDataRow(grvSoNo.FocusedRowHandle)["so_no"].ToString();
            tbcPurchase.SelectedTabPageIndex = 2;
            SearchOrderCostDetail();
            
        }

        private void grvShipHeader_DoubleClick(object sender, EventArgs e)
        {
            if (grvShipHeader.FocusedRowHandle < 0)
            {
                return;
            }
            // Opens the shipping edit form for this shipment, identified by ship_header_id,
            // instead of drilling down further.
            string shipHeaderID = grvShipHeader.GetDataRow(grvShipHeader.FocusedRowHandle)["ship_header_id"].ToString();

            NavigateForm("sm.ShippingEditNEW", "action=edit;ship_header_id=" + shipHeaderID);
        }

        private void pgcCust_PageClick(int pageIndex)
        {
            // After a search-button query, paging keeps its customer and over-zero criteria.
            // Otherwise paging goes through the flag "a" path, which clears the drill-down filters.
            if (flag == "b")
            {
                SearchCustAccRec();
                return;
            }
            flag = "a";
            SearchData(flag);   
        }

        /// <summary>
        /// Paging the order grid always reruns the drill-down query with FilterCust and
        /// FilterCurrency, whichever query first filled the grid.
        /// </summary>
        private void pgcSoNo_PageClick(int pageIndex)
        {
            SearchSoAccRec();
        }

        /// <summary>
        /// Paging shipments always reruns the cost-detail query with FilterSoNo, even if the grid
        /// was filled by the shipment search.
        /// </summary>
        private void pgcShipHeader_PageClick(int pageIndex)
        {
            SearchOrderCostDetail();
        }

        private void pgcShipDetails_PageClick(int pageIndex)
        {
            // SearchShipSku reads the focused shipment row, so paging does nothing when no row is
            // focused.
            if (grvShipHeader.FocusedRowHandle < 0)
            {
                return;
            }
            SearchShipSku();
        }


        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Flag "b" stays set after this, so customer paging keeps using the search criteria
            // until LoadData sets "a" again.
            flag = "b";
            SearchData(flag);     
        }
    }
}
