/*
 * Shows a paged, filterable list of shipped product lines with running totals, and opens the
 * linked sale, purchase or shipment document from a clicked grid cell. Init wires every event
 * handler and styles the grid. LoadData, the search button and the pager all go through
 * SearchData, which builds one filter string from the criteria controls plus the pager's index and
 * size and passes it to the shipment business object. The returned DataSet fills the grid from its
 * first table, the pager's record count from the second and the six total boxes from the third.
 * Business objects are created by server class name on first use and cached for the form's
 * lifetime.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.Shipping.Client
{
    public partial class FrmShipProgress : frmBase
    {

        /// <summary>
        /// 采购单操作接口
        /// </summary>
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator m_bizPoOperator = null;
        /// <summary>
        /// 销售单操作接口
        /// </summary>
        private PrivoVik.SaleOrder.Common.IBizSaleOrderOperator m_bizSoOperator = null;

        /// <summary>
        /// 出货单相关操作方法
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShip m_bizHeader = null;
        
        /// <summary>
        /// Backing field for the FrmSelectSo property; stays null until the sales-order button is
        /// first clicked.
        /// </summary>
        private FrmSelectSo frmSelectSo;

        /// <summary>
        /// Lazy accessor: the object is created from its server class name on the first read and
        /// cached, so every later read returns that same instance. The direct cast throws
        /// InvalidCastException if the created object does not implement the interface, while the
        /// "as" casts in the IBizBase accessors below yield null instead.
        /// </summary>
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator bizPoOperator
        {
            get
            {
                if (m_bizPoOperator == null)
                {
                    m_bizPoOperator = (PrivoVik.SCM.Common.IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                }

                return m_bizPoOperator;
            }
        }

        private PrivoVik.SaleOrder.Common.IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (m_bizSoOperator == null)
                {
                    m_bizSoOperator = (PrivoVik.SaleOrder.Common.IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }

                return m_bizSoOperator;
            }
        }

        /// <summary>
        /// 获得出货单相关操作方法的实例
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShip bizHeader
        {
            get
            {
                if (m_bizHeader == null)
                {
                    // Holds an instance of the same server class as bizShipHeaderNew, but cast to
                    // IBizShip so that ShipProgressSearch can be called on it.
                    m_bizHeader = (PrivoVik.Shipping.Common.IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew");
                }
                return m_bizHeader;
            }
        }

        /// <summary>
        /// The selection dialog is built once and shown again on every click of btnSoNo, so all
        /// clicks share one instance.
        /// </summary>
        private FrmSelectSo FrmSelectSo
        {
            get {
            
                if (this.frmSelectSo == null)
                {
                    this.frmSelectSo = new FrmSelectSo();
                }

                return this.frmSelectSo;
            }
        }

        private PrivoVik.Common.IBizBase m_bizQtHeader = null;
        private PrivoVik.Common.IBizBase bizQtHeader
        {
            get
            {
                if (m_bizQtHeader == null)
                {
                    m_bizQtHeader = CApp.CreateObject("PrivoVik.Stock.Server.CBizQtHeader") as PrivoVik.Common.IBizBase;
                }
                 
                return m_bizQtHeader;
            }
        }
        private PrivoVik.Common.IBizBase m_bizPoHeader = null;
        private PrivoVik.Common.IBizBase bizPoHeader
        {
            get
            {
                if (m_bizPoHeader == null)
                {
                    m_bizPoHeader = CApp.CreateObject( "PrivoVik.SCM.Server.CBizScmPoHeader") as PrivoVik.Common.IBizBase;
                }

                return m_bizPoHeader;
            }
        }
        private PrivoVik.Common.IBizBase m_bizSoHeader = null;
        private PrivoVik.Common.IBizBase bizSoHeader
        {
            get
            {
                if (m_bizSoHeader == null)
                {
                    m_bizSoHeader = CApp.CreateObject( "PrivoVik.SaleOrder.Server.CBizSoHeader") as PrivoVik.Common.IBizBase;
                }

                return m_bizSoHeader;
            }
        }

        private PrivoVik.Common.IBizBase m_bizShipHeaderNew = null;
        private PrivoVik.Common.IBizBase bizShipHeaderNew
        {
            get
            {
                if (m_bizShipHeaderNew == null)
                {
                    // Same server class name as bizHeader, but typed as IBizBase and cached in its
                    // own field, so it is a separate instance; LinkShipNo_Click uses it for
                    // SelectByField.
                    m_bizShipHeaderNew = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew") as PrivoVik.Common.IBizBase;
                }
                
                return m_bizShipHeaderNew;
            }
        }




        public FrmShipProgress()
        {
            InitializeComponent();
        }

        #region 初始化

        #region 初始化函数

        /// <summary>
        /// 初始化窗口，带参数
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            // The base initialisation runs first, and only then are data, handlers and grid style
            // set up. InitEvent attaches handlers with +=, so calling Init a second time would
            // attach each handler again and run every click twice.
            base.Init(args);

            InitData();
            InitEvent();
            SetGridStyle(grdPurchase, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(this.grdPurchase);
        }

        private void InitData()
        {
        }

        #endregion

        #region 初始化事件
        private void InitEvent()
        {
            this.btnOpenPOEdit.Click += new EventHandler(btnOpenPOEdit_Click);
            this.tbcPurchase.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tbcPurchase_SelectedPageChanged);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnReset.Click += new EventHandler(btnReset_Click);
            // The pager re-queries through pgcPOProgress_PageClick, which takes the new position
            // from the pager's own properties.
            this.pgcPOProgress.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcPOProgress_PageClick);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.LinkPoNo.Click += new System.EventHandler(this.LinkPoNo_Click);
            this.LinkSoNo.Click += new System.EventHandler(this.LinkSoNo_Click);
            this.LinkShipNo.Click += new System.EventHandler(this.LinkShipNo_Click);
            this.btnSoNo.Click += new EventHandler(btnSoNo_Click);
        }


        #endregion

     

        #endregion


        #region 窗口数据

        /// <summary>
        /// 刷新窗口
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            // Refreshes with the current criteria and the current pager position. Unlike
            // btnSearch_Click, it does not move back to the first page.
            base.LoadData(args);
            SearchData();
        }

        #endregion

        /// <summary>
        /// 根据查询条件刷新列表内容
        /// </summary>
        /// <param name="filter">查询条件</param>
        private void _SearchData(string filter)
        {
            //操作数据为空挡次错误
            if (filter == null)
            {
                // A null filter is sent to the server as an empty string.
                filter = "";
            }
            // The result is read by position, not by table name: table 0 holds the grid rows,
            // table 1 the record count and table 2 one row of totals.
            System.Data.DataSet ds = bizHeader.ShipProgressSearch(filter);
            if (ds != null)
            {
                // The grid is rebound before any totals are read, so it shows the new rows even if
                // reading the totals fails below.
                this.grdPurchase.DataSource = ds.Tables[0];
                //控制总计录数的获取

                try
                {

                    // The record count comes from the second table rather than from the number of
                    // rows in the grid table, so the pager can cover every matching row and not
                    // just the page on screen.
                    this.pgcPOProgress.RecordCount = System.Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                    // Totals are read from fixed column positions 0 to 5 of the third table:
                    // amount, pieces, length, area, volume and cai. If the server reorders those
                    // columns, the values land in the wrong boxes. If a table or row is missing,
                    // the exception stops at that statement, and every box after it keeps the
                    // value from the previous search.
                    this.cspnAmount.Text = ds.Tables[2].Rows[0][0].ToString();
                    this.cspnPcs.Text = ds.Tables[2].Rows[0][1].ToString();
                    this.cspnLengthTotal.Text = ds.Tables[2].Rows[0][2].ToString();
                    this.cspnArea.Text = ds.Tables[2].Rows[0][3].ToString();
                    this.cspnVolume.Text = ds.Tables[2].Rows[0][4].ToString();
                    this.cspnCai.Text = ds.Tables[2].Rows[0][5].ToString();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 按当前查询条件刷新列表
        /// </summary>
        private void SearchData()
        {
            // ParamString is rebuilt on each call, so each query reflects the controls and the
            // pager as they are at that moment.
            _SearchData(ParamString);
        }

        /// <summary>
        /// 创建查询数据方法
        /// </summary>
        private string ParamString
        {
            get
            {
                // Each control adds one named key, and these key names must match what
                // ShipProgressSearch expects. Text boxes contribute their Text. The date editors
                // contribute Value, which btnReset_Click sets to DBNull. The two lookups
                // contribute their displayed Text, not their KeyValue.
                PrivoVik.Client.Common.Client.CParamString paramString = new PrivoVik.Client.Common.Client.CParamString();

                paramString.CreateSingleValueFilter("so_no", this.btnSoNo.Text);
                paramString.CreateSingleValueFilter("po_no", this.txtPoNo.Text);
                paramString.CreateSingleValueFilter("ship_no", this.txtShipNo.Text);
                paramString.CreateSingleValueFilter("cust_name", this.lueCustName.Text);
                paramString.CreateSingleValueFilter("supplier_name", this.lueSupplier.Text);
                paramString.CreateSingleValueFilter("shipment_date_from", this.dteShipmentFrom.Value);
                paramString.CreateSingleValueFilter("shipment_date_to", this.dteShipmentTo.Value);

                // Page index and page size come from the pager, so the same filters with another
                // index fetch another slice. The designer sets PageSize to 30. A new search
                // (btnSearch_Click) sets the pager back to the first page before this is read.
                paramString.CreateSingleValueFilter("pageindex", this.pgcPOProgress.PageIndex);
                paramString.CreateSingleValueFilter("pagesize", this.pgcPOProgress.PageSize);
                paramString.CreateSingleValueFilter("length", this.txtLenght.Text);
                paramString.CreateSingleValueFilter("width", this.txtWidth.Text);
                paramString.CreateSingleValueFilter("height", this.txtHeight.Text);
                paramString.CreateSingleValueFilter("ship_date_from", this.dteShipDateFrom.Value);
                paramString.CreateSingleValueFilter("ship_date_to", this.dteShipDateTo.Value);
                paramString.CreateSingleValueFilter("materials", this.txtMaterials.Text);
                paramString.CreateSingleValueFilter("item", this.txtItem.Text);
                paramString.CreateSingleValueFilter("sku_name_cn", this.txtSkuNameCn.Text);
                paramString.CreateSingleValueFilter("sku_name_en", this.txtSkuNameEn.Text);
                return paramString.ParamString;
            }
        }

        /// <summary>
        /// 双击数据切换页签
        /// </summary>
        private void grvPurchase_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, either because nothing is focused or
            // because the focus is on a group row.
            if (this.grvPurchase.FocusedRowHandle < 0)
            {
                return;
            }

            string strArgs = "";

            strArgs = strArgs + "so_no|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString() + ";";
            strArgs = strArgs + "sku_id|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["sku_id"].ToString() + ";";

            tbcPurchase.SelectedTabPageIndex = 3;

        }

        /// <summary>
        /// 分页工具栏切换
        /// </summary>
        private void pgcsm_PageClick(int pageIndex)
        {
            if (this.grvPurchase.FocusedRowHandle < 0)
            {
                return;
            }

            string strArgs = "";

            strArgs = strArgs + "so_no|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString() + ";";


            SearchData();

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Returns to the first page before querying so that narrower criteria cannot request a
            // page beyond the new result. For example, on page 5 with a new filter that matches 10
            // rows, a page size of 30 would otherwise give an empty grid.
            this.pgcPOProgress.PageIndex = 0;
            SearchData();
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the criteria are cleared. No query runs, so the grid and totals keep the old
            // results until Search is clicked. Dates are set to DBNull, and the lookups have their
            // KeyValue set to null.
            this.dteShipmentFrom.Value = System.DBNull.Value;
            this.dteShipmentTo.Value = System.DBNull.Value;
            this.btnSoNo.Text = "";
            this.txtPoNo.Text = "";
            this.txtShipNo.Text = "";

            this.lueSupplier.KeyValue = null;
            this.txtLenght.Text = "";
            this.txtWidth.Text = "";
            this.txtHeight.Text = "";

            this.lueCustName.KeyValue = null;

            this.dteShipDateFrom.Value = System.DBNull.Value;
            this.dteShipDateTo.Value = System.DBNull.Value;

            this.txtMaterials.Text = "";
            this.txtSkuNameCn.Text = "";
            this.txtSkuNameEn.Text = "";
            this.txtItem.Text = "";
        }
        /// <summary>
        /// 分页控件按钮点击事件
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcPOProgress_PageClick(int pageIndex)
        {
            // The pageIndex argument is not read. The query takes the page from
            // pgcPOProgress.PageIndex through ParamString.
            SearchData();
        }


        #region 页签操作

        private void btnOpenPOEdit_Click(object sender, EventArgs e)
        {
                        
            // Any exception in this block, such as a missing so_id or so_no column, is swallowed,
            // and no message is shown.
            try
            {
                string saleId = "";
                string saleNO = "";
                
                // Index 0 is the only tab page the designer adds, the one that holds the shipment
                // grid.
                if (tbcPurchase.SelectedTabPageIndex == 0)
                {
                    if (this.grvPurchase.FocusedRowHandle < 0)
                        return;
                    saleId = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_id"].ToString();
                    saleNO = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString();

                    // The edit form receives semicolon-separated key=value pairs. LinkSoNo_Click
                    // builds the same keys but adds a trailing semicolon.
                    string arg = String.Format("action=edit;soid={0};sono={1}", saleId.ToString(), saleNO.ToString()); 
                    this.MainFrom.AddForm(new PrivoVik.SaleOrder.Client.FrmSaleOrderEdit(), arg, true); 
                
                }
                else
                {
                    CMsgUtil.ShowMessage("请选择页签[产品出货情况]再打开合同.");
                }


            }
            catch
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void tbcPurchase_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打开采购单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkPoNo_Click(object sender, EventArgs e)
        {
            string poId = "";
            string poNO = "";
            // The focused row's purchase-order number is turned into its po_id by a lookup. When
            // several rows match, the first one is used.
            PrivoVik.Common.IBizBase biz = bizPoHeader;
            System.Data.DataSet ds = biz.SelectByField(new string[] { "po_id" }, "po_no", this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["po_no"]);
            poNO = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["po_no"].ToString();

            // The id stays empty when the lookup returns null, has no tables or has no rows. That
            // empty id leads to the message branch below.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                poId = ds.Tables[0].Rows[0]["po_id"].ToString();
            }
            if (poId != "")
            {
                string arg = "action=edit;poid=" + poId + ";pono=" + poNO + ";";
                this.MainFrom.AddForm(new PrivoVik.SCM.Client.FrmPurchaseOrderEdit(), arg, true);
            }
            else
            {
                // An empty number in the cell ends the click silently. For example, a row with
                // po_no "" finds no match, poId stays "", and no message appears.
                if (!string.IsNullOrEmpty(poNO))
                {
                    CMsgUtil.ShowMessage("查找不到 " + poNO + "采购单或您没有足够的权限查看！");
                }
            }
        }

        /// <summary>
        /// 打开销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkSoNo_Click(object sender, EventArgs e)
        {
            string soid = "";
            string sono = "";
            // Same lookup-then-open sequence as LinkPoNo_Click, keyed by so_no and so_id.
            PrivoVik.Common.IBizBase biz =bizSoHeader;
            System.Data.DataSet ds = biz.SelectByField(new string[] { "so_id" }, "so_no", this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"]);
            sono = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString();

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                soid = ds.Tables[0].Rows[0]["so_id"].ToString();
            }
            if (soid != "")
            {
                string arg = "action=edit;soid=" + soid + ";sono=" + sono + ";";
                this.MainFrom.AddForm(new PrivoVik.SaleOrder.Client.FrmSaleOrderEdit(), arg, true);
            }
            else
            {
                if (!string.IsNullOrEmpty(sono))
                {
                    CMsgUtil.ShowMessage("查找不到 " + sono + "销售单或您没有足够的权限查看！");
                }
            }
        }
        /// <summary>
        /// 打开出货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkShipNo_Click(object sender, EventArgs e)
        {
            string shipId = "";
            string shipNO = "";
            // Same lookup-then-open sequence, keyed by ship_header_no and ship_header_id, using
            // the IBizBase instance of the shipment server class.
            PrivoVik.Common.IBizBase biz = bizShipHeaderNew;
            System.Data.DataSet ds = biz.SelectByField(new string[] { "ship_header_id" }, "ship_header_no", this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["ship_header_no"]);
            shipNO = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["ship_header_no"].ToString();

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                shipId = ds.Tables[0].Rows[0]["ship_header_id"].ToString();
            }
            if (shipId != "")
            {
                // The ship_header_id and ship_header_no keys are passed to frmShippingEditNew in
                // the same key=value; format as the other links.
                string arg = "action=edit;ship_header_id=" + shipId + ";ship_header_no=" + shipNO + ";";
                this.MainFrom.AddForm(new PrivoVik.Shipping.Client.frmShippingEditNew(), arg, true);
            }
            else
            {
                if (!string.IsNullOrEmpty(shipNO))
                {
                    CMsgUtil.ShowMessage("查找不到 " + shipNO + "出货单或您没有足够的权限查看！");
                }
            }
        }
       
        #region 选择销售单

        private void btnSoNo_Click(object sender, EventArgs e)
        {
            // The filter text changes only when the dialog returns OK with a non-empty soNo.
            // Cancel or an empty choice keeps the current text, and no search is started either
            // way.
            if (this.FrmSelectSo.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(this.FrmSelectSo.soNo))
                {
                    return;
                }
                this.btnSoNo.Text = this.FrmSelectSo.soNo;
            }
        }

        #endregion
    }
}
