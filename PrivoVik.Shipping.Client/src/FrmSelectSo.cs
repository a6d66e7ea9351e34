/*
 * Lets the user pick one sales order from a paged grid. SearchData builds a "key|value;" filter
 * string from the order number, the marks text and the customer key, adds the pager's page index
 * and size, and passes it to SearchSoList. The first returned table fills the grid, and the first
 * cell of the second table sets the pager's record count. Choosing a row with OK or a double-click
 * copies its columns into the public fields and sets DialogResult to OK. Callers can set custId
 * and smVerify before searching and read the copied fields afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// 销售订单列表
    /// </summary>
    public partial class FrmSelectSo : frmFilterBase
    {
        #region 变量定义

        //业务对象
        private IBizBase m_bizSo = null;                        //销售订单
        /// <summary>
        /// Like m_bizSo, stays null until its property is first read.
        /// </summary>
        private IBizSaleOrderOperator m_bizSoOperator = null;   //订单七大公开接口

        private CXmlCriteria m_criSoHeader = null;

        //定义鼠标双击
        private CGridDBClick dbGridclick = null;

        /// <summary>
        /// Filled by SelectSo from the chosen row; each text field becomes string.Empty when its
        /// cell is empty.
        /// </summary>
        public string soId;
        public string soNo;
        public string signDate;
        public string marks;
        public string sideMarks;
        /// <summary>
        /// Zero when the row's amount cell is empty.
        /// </summary>
        public decimal amount;
        public string currency;
        /// <summary>
        /// Set by the caller before searching; SearchData may use it to restrict the list to one
        /// customer.
        /// </summary>
        public string custId;
        /// <summary>
        /// "F" when the cell is empty, which matches the grid check editor's unchecked value.
        /// </summary>
        public string IsProject;
        public string signerid;
        public string signername;
        public string shipmentdeadline;
        public string custgrade;
        /// <summary>
        /// Caller-supplied flag; when true, SearchData does not preset the customer from custId.
        /// </summary>
        public bool smVerify;
        #endregion

        #region 业务对象

        /// <summary>
        /// 订单业务对象
        /// </summary>
        private IBizBase bizSo
        {
            // Creates the server object by type name on first access and caches it. If the result
            // does not implement IBizBase, the as cast leaves it null, so the next access tries
            // again.
            get
            {
                if (m_bizSo == null)
                {
                    m_bizSo = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
                }
                return m_bizSo;
            }
        }

        /// <summary>
        /// 订单七大公开接口
        /// </summary>
        private IBizSaleOrderOperator bizSoOperator
        {
            // Same lazy pattern as bizSo, but for the operator interface that SearchData uses.
            get
            {
                if (m_bizSoOperator == null)
                {
                    m_bizSoOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
                }
                return m_bizSoOperator;
            }
        }

        /// <summary>
        ///主要用于查询时候的查询条件
        /// </summary>
        private CXmlCriteria criSoHeader
        {
            // Built on first access for the so_header table; SearchData clears its filters before
            // each query.
            get
            {
                if (m_criSoHeader == null)
                {
                    m_criSoHeader = new CXmlCriteria("so_header");
                }
                return m_criSoHeader;
            }
        }

        #endregion

        #region 构造函数

        public FrmSelectSo()
        {
            InitializeComponent();

            // Search restarts at page 0, while OK selects the focused row.
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOk.Click += new EventHandler(btnOk_Click);

            //绑定表的双击事件
            dbGridclick = new CGridDBClick(grdList, grvList);
            // A double-click on a row selects it just as the OK button does.
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            pgcSo.SearchClick += new PageSearchDelegate(pgcSo_SearchClick);
            // Both pager events rerun the query with the pager's current page and size.
            pgcSo.PageClick += new PageClickDelegate(pgcSo_PageClick);

            // Office-level setting: "T" labels the is_project column with the project caption, and
            // any other value labels it with the by-set caption.
            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.colisproject.Caption = "是否工程";
            }
            else
            {
                this.colisproject.Caption = "是否按套";
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchData()
        {
            this.criSoHeader.Filters.Filters.Clear();

            if (!string.IsNullOrEmpty(custId) && CFunctionConfigUtil.CurrentConfig["sm.shipcust", PrivoVik.Common.CApp.CurrentSession.OfficeID] == "F" && !smVerify)
            {
                // lueCust is hidden, so the user cannot override this preset; it narrows the
                // search to the caller's customer.
                this.lueCust.KeyValue = custId;
            }

            string filter = "";

            // The customer filter is added only when a key is set.
            if (this.lueCust.KeyValue != null && this.lueCust.KeyValue != "")
            {
                filter += "cust|" + this.lueCust.KeyValue + ";";
            }

            // Filter values are appended as typed, with no trimming.
            if (this.txtSoNo.Text != "")
            {
                filter += "so_no|" + this.txtSoNo.Text + ";";
            }


            if (!string.IsNullOrEmpty(mmtSideMarks.Text))
            {
                filter += "marks|" + mmtSideMarks.Text + ";";
            }

            // Paging is always appended. For example, order number A1 on the first page of 30
            // gives "so_no|A1;pageindex|1;pagesize|30;".
            filter += "pageindex|" + pgcSo.PageIndex.ToString() + ";pagesize|" + pgcSo.PageSize.ToString() + ";";

            // Expects at least two tables: the current page of rows, then the total count in row
            // 0, column 0.
            DataSet ds = this.bizSoOperator.SearchSoList(filter);
            this.grdList.DataSource = ds.Tables[0];
            //获取订单数
            this.pgcSo.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            // Resizes the columns to fit the newly loaded rows.
            this.grvList.BestFitColumns();
        }
        /// <summary>
        /// 选择订单
        /// </summary>
        private void SelectSo()
        {
            // With no focused row, such as an empty grid, nothing is copied and DialogResult is
            // left unchanged, so the dialog stays open.
            if (this.grvList.FocusedRowHandle < 0)
            {
                return;
            }
            // A null cell's ToString gives an empty string, so each empty check below catches both
            // null and blank values.
            this.soId = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["so_id"].ToString();
            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["so_no"].ToString()))
            {
                this.soNo = string.Empty;
            }
            else
            {
                this.soNo = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["so_no"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["sign_date"].ToString()))
            {
                this.signDate = string.Empty;
            }
            else
            {
                this.signDate = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["sign_date"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["marks"].ToString()))
            {
                this.marks = string.Empty;
            }
            else
            {
                this.marks = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["marks"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["side_marks"].ToString()))
            {
                this.sideMarks = string.Empty;
            }
            else
            {
                this.sideMarks = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["side_marks"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["amount"].ToString()))
            {
                this.amount = 0;
            }
            else
            {
                // The cell is converted through its string form, so the number is parsed with the
                // current culture.
                this.amount = Convert.ToDecimal(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["amount"].ToString());
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["currency"].ToString()))
            {
                this.currency = string.Empty;
            }
            else
            {
                this.currency = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["currency"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_id"].ToString()))
            {
                this.signerid = string.Empty;
            }
            else
            {
                this.signerid = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_id"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_name"].ToString()))
            {
                this.signername = string.Empty;
            }
            else
            {
                this.signername = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_name"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["shipment_deadline"].ToString()))
            {
                this.shipmentdeadline = string.Empty;
            }
            else
            {
                this.shipmentdeadline = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["shipment_deadline"].ToString();
            }

            if (string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["cust_grade"].ToString()))
            {
                this.custgrade = string.Empty;
            }
            else
            {
                this.custgrade = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["cust_grade"].ToString();
            }

            // Unlike the other fields, an empty is_project falls back to "F" instead of
            // string.Empty.
            if (!string.IsNullOrEmpty(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["is_project"].ToString()))
            {
                this.IsProject = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["is_project"].ToString();
            }
            else
            {
                this.IsProject = "F";
            }
            
            // On a form shown with ShowDialog, setting this closes the dialog, and the caller then
            // reads the fields filled above.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 页面事件
        void btnOk_Click(object sender, EventArgs e)
        {
            this.SelectSo();
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts from the first page, so a page left over from the
            // previous filter cannot apply.
            this.pgcSo.PageIndex = 0;
            this.SearchData();
        }
        void dbGridclick_GridDblClick( object sender, MouseEventArgs e )
        {
            this.SelectSo();
        }
        /// <summary>
        /// 页面发生变化
        /// </summary>
        /// <param name="pageIndex"></param>
        void pgcSo_PageClick( int pageIndex )
        {
            // SearchData reads the page from pgcSo.PageIndex rather than from the argument.
            this.SearchData();
        }
        /// <summary>
        /// 执行查询
        /// </summary>
        void pgcSo_SearchClick()
        {
            // Reruns the query with the current filter boxes and page.
            this.SearchData();
        }
        #endregion
    }
}
