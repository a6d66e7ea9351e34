/*
 * Shows sales orders in a paged grid, with their linked purchase, shipment, invoice, customs and
 * quotation numbers, and opens the linked documents. LoadData fills the filter form from the
 * launch arguments and runs the first query. The Search button reopens that filter dialog and
 * restarts at page 1. Refresh, the pager's search and page clicks rerun the stored filter string
 * at the pager's current page. The shared _filter field links these paths, so every re-query
 * reuses whatever the last search or load stored there.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SaleOrder.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraEditors.Repository;

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>
    /// 订单列表窗口
    /// </summary>
    public partial class FrmScoutOrderList : frmBase
    {
        public FrmScoutOrderList()
        {
            InitializeComponent();
        }

        #region 属性
        IBizSaleOrderOperator m_bizSsOperator = null;
        /// <summary>
        /// Creates the server operator by type name through CApp.CreateObject on first access, then
        /// reuses that one instance for every query this form runs.
        /// </summary>
        private IBizSaleOrderOperator bizSsOperator
        {
            get
            {
                if (m_bizSsOperator == null)
                {
                    m_bizSsOperator = (IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return m_bizSsOperator;
            }
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        /// <param name="args">参数</param>
        public override void Init(string args)
        {
            base.Init(args);

            // Handlers are attached with +=, so InitEvent must run only once per form; calling
            // Init again would make every link and button fire its handler twice.
            InitEvent();

            SetGridStyle(this.grdScoutOrder, true);
            CGridLayoutManager.SetGridStyle(this.grdScoutOrder);
        }

        FrmScoutOrderFilter m_frmFilter=null;
        /// <summary>
        /// The filter dialog is created once and kept, so its criteria persist between searches and
        /// its ParamString always reflects the last settings.
        /// </summary>
        private FrmScoutOrderFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmScoutOrderFilter();
                }
                return m_frmFilter;
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            pgcSaleOrder.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcSaleOrder_SearchClick);
            pgcSaleOrder.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcSaleOrder_PageClick);
            this.hypersono.Click += new EventHandler(hypersono_Click);
            this.hyperpono.Click += new EventHandler(hyperpono_Click);
            this.hyperqpno.Click += new EventHandler(hyperqpno_Click);
            this.hyperqtno.Click += new EventHandler(hyperqtno_Click);
            this.hypershipheaderno.Click += new EventHandler(hypershipheaderno_Click);
            this.hypershipmentno.Click += new EventHandler(hypershipmentno_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
        }

        

        #endregion

        #region CLICK EVENT.

        #region toolStrip
        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData()
        {
            // Only OK applies new criteria; cancelling leaves the grid, the page and _filter
            // unchanged. The page is reset to 1 so that new criteria never start on a leftover
            // page number.
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                this.pgcSaleOrder.PageIndex = 1;             
                _filter = frmFilter.ParamString;
                _SearchData(frmFilter.ParamString);
                grvScoutOrder.BestFitColumns();
            }
        }
        #endregion

        string _filter = "";
        DataSet ds;

        /// <summary>
        /// Stores the bare filter in _filter before appending the paging terms, so later reruns
        /// don't repeat those terms. For example, "status|1" on page 2 with size 30 becomes
        /// "status|1;pageindex|2;pagesize|30;", and an empty or null filter becomes
        /// "pageindex|2;pagesize|30;".
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            this._filter = filter;
            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcSaleOrder.PageIndex.ToString() + ";pagesize|" + pgcSaleOrder.PageSize.ToString() + ";";
            // The result is read as table 0 holding the total record count in its first cell and
            // table 1 holding the rows of the current page. When the call returns null, the grid
            // keeps its previous rows.
            ds = bizSsOperator.SearchSoLinkData(filter);
            if (ds != null)
            {
                // Adds a boolean Selected column, defaulting to false, to the page table before it
                // is bound to the grid.
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false; 
                ds.Tables[1].Columns.Add(col);
                this.grdScoutOrder.DataSource = ds.Tables[1];
                try
                {
                    // If the count table is empty or its value won't convert, the exception is
                    // swallowed and the pager keeps its previous RecordCount.
                    pgcSaleOrder.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                catch
                {
                }
            }

        }

        #endregion

        #region method

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="args">参数</param>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // The optional frmname argument renames the tab. The same arguments seed the filter
            // form, whose ParamString becomes the first filter. This first query uses the pager's
            // current PageIndex (0 from the designer), whereas SearchData sets it to 1.
            Hashtable argsHashtable = CUtil.ParseFormArgs(args);

            if (argsHashtable.Contains("frmname"))
            {
                settabname(argsHashtable["frmname"].ToString());
            }
            frmFilter.InitFilter(args);
            _filter = frmFilter.ParamString;
            _SearchData(_filter);
        }

        #endregion
        

        #region pagecontroller event
        
        /// <summary>
        /// 查询事件
        /// </summary>
        void pgcSaleOrder_SearchClick()
        {
            _SearchData(_filter);
        }

        /// <summary>
        /// 页导航条件
        /// </summary>
        /// <param name="pageIndex">页码</param>
        void pgcSaleOrder_PageClick(int pageIndex)
        {

            // The pageIndex parameter is not used; _SearchData reads pgcSaleOrder.PageIndex
            // instead.
            this._SearchData(this._filter);
        }

        #endregion

        #region Hyperlinkedit.
        void hypersono_Click(object sender, EventArgs e)
        {
            // Reads the ids from the focused row and opens the order editor with arguments such as
            // "action=edit;soid=12;sono=SO001".
            string soid = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["so_id"].ToString();
            string sono = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["so_no"].ToString();
            string str = string.Format("action=edit;soid={0};sono={1}", soid.ToString(), sono.ToString());
            base.MainFrom.AddForm(new FrmSaleOrderEdit(), str, true);
        }

        void hyperpono_Click(object sender, EventArgs e)
        {
            string poid = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["po_id"].ToString();
            string pono = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["po_no"].ToString();
            // A null id converts to an empty string through ToString, meaning no purchase order is
            // linked, so nothing opens.
            if (poid != "")
            {
                string srg="action=edit;poid="+poid+";pono="+pono+";";
                this.NavigateForm("scm.Po.PurchaseOrder", srg);
            }
        }

        void hypershipmentno_Click(object sender, EventArgs e)
        {
            string shipment_id = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["shipment_id"].ToString();
            if (shipment_id != "")
            {
                // Opens the shipment by its navigation key only when the row has a shipment_id.
                this.NavigateForm("sm.ShippingVerifyEdit", "action=edit;shipment_id=" + shipment_id);
            }
        }

        void hypershipheaderno_Click(object sender, EventArgs e)
        {
            string ship_header_id = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["ship_header_id"].ToString();
            if (ship_header_id != "")
            {
                // Opens the ship header by its navigation key only when the row has a
                // ship_header_id.
                this.NavigateForm("sm.ShippingEditNEW", "action=edit;ship_header_id=" + ship_header_id);
            }
        }

        void hyperqtno_Click(object sender, EventArgs e)
        {
            string qt_id = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["qt_id"].ToString();
            string qt_no = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["qt_no"].ToString();
            if (qt_id != "")
            {
                string str = string.Format("action=edit;qtid={0};qtno={1}", qt_id.ToString(), qt_no.ToString());
                base.MainFrom.AddForm(new PrivoVik.Quotation.Client.FrmQuotationEdit(), str, true);
            }
        }

        void hyperqpno_Click(object sender, EventArgs e)
        {
            string qp_id = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["qp_id"].ToString();
            string qp_no = this.grvScoutOrder.GetDataRow(this.grvScoutOrder.FocusedRowHandle)["qp_no"].ToString();
            // Opens the price query editor only when the row has a qp_id, passing arguments such
            // as "action=edit;qpid=5;qpno=QP01".
            if (qp_id != "")
            {
                string str = string.Format("action=edit;qpid={0};qpno={1}", qp_id.ToString(), qp_no.ToString());
                base.MainFrom.AddForm(new PrivoVik.SCM.Client.FrmQueryPriceEdit(), str, true);
            }
        }

        #endregion

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the last stored filter at the pager's current page without reopening the
            // filter dialog.
            _SearchData(this._filter);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }


    }
}
