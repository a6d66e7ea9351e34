/*
 * Lets the user search purchase order headers by order number and supplier, page through the
 * matches, and pick one. The search button and both pager events run SearchData, which builds
 * filter criteria from the top panel, asks the server-side business object for one page of rows
 * and binds them to the grid. The OK button and a grid double-click run SelectPo, which copies the
 * focused row's fields into the public fields and sets DialogResult to OK. Those public fields
 * hold the chosen order once the dialog ends with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Client.Common;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Finance.Client
{
    public partial class FrmSelectPo : Form
    {
        public FrmSelectPo()
        {
            InitializeComponent();
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            dbGridclick = new CGridDBClick(grdList, grvList);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            this.pgcPo.SearchClick += new PageSearchDelegate(pgcPo_SearchClick);
            this.pgcPo.PageClick += new PageClickDelegate(pgcPo_PageClick);
        }

        private IBizBase m_bizPo;
        /// <summary>
        /// Created on first access, so one server object is built per form and reused for every
        /// search and page change.
        /// </summary>
        private IBizBase bizPo
        {
            get
            {
                if (m_bizPo == null)
                {
                    m_bizPo = (IBizBase)CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader");
                }
                return m_bizPo;
            }
        }

        private CXmlCriteria m_scmPoHeader;

        private CXmlCriteria scmPoHeader
        {
            get
            {
                if (m_scmPoHeader == null)
                {
                    m_scmPoHeader = new CXmlCriteria("scm_po_header");
                }
                return m_scmPoHeader;
            }
        }

        private CGridDBClick dbGridclick;

        public string poId = "";
        public string strpono = "";
        public string strsupplierid = "";

        public string strsuppliername = "";
        public decimal prepayamount=0;
        public string strsignerid = "";

        public string strsignername = "";
        public string strCurrency = "";
        public string strPaymentManner = "";
        public decimal DPrePayAmount = 0;

        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            // A new criteria object on each search keeps filters from an earlier search from
            // piling up.
            CXmlCriteria scmPoHeader = new CXmlCriteria("scm_po_header");

            // 查询条件            
            if (!string.IsNullOrEmpty(this.txtPoNo.Text))
            {
                // The typed text is placed inside a pattern ending in %, so order numbers that
                // contain it match rather than only exact ones.
                scmPoHeader.Filters.Filters.Add(new CXmlFilter("po_no", "?%" + this.txtPoNo.Text + "%"));
                
            }
            if (!string.IsNullOrEmpty(this.lueCust.KeyValue))
            {
                scmPoHeader.Filters.Filters.Add(new CXmlFilter("supplier_id", this.lueCust.KeyValue));             
            }

            // Newest input first, so page 1 shows the most recent orders.
            scmPoHeader.SortList.Add(new CXmlSort("input_date", SortType.Descending, false));

            int recordCount;
            // PageIndex is 1-based. For example, page 3 with PageSize 30 gives offset (3-1)*30 =
            // 60 and a count of 30. recordCount receives the total number of matches, and the
            // pager uses it to work out the page count.
            DataSet ds = bizPo.Select(new string[] { "po_id", "po_no", "supplier_id", "supplier_name", "sign_date", "signer_id", "signer_name","currency","payment_manner","pre_pay_amount","confirmed" }, scmPoHeader.GetXml((this.pgcPo.PageIndex - 1) * this.pgcPo.PageSize, this.pgcPo.PageSize), out recordCount);
            this.grdList.DataSource = ds;
            this.grdList.DataMember = "scm_po_header";
            this.pgcPo.RecordCount = recordCount;
            this.grvList.BestFitColumns();
        }

        /// <summary>
        /// 选择信息
        /// </summary>
        private void SelectPo()
        {
            // A negative handle means no data row is focused, for example on an empty grid. The
            // method then returns without setting DialogResult, so the dialog stays open.
            if (this.grvList.FocusedRowHandle < 0) { return; }

            this.poId = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["po_id"].ToString();
            this.strpono = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["po_no"].ToString();
            this.strsupplierid = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["supplier_id"].ToString();

            this.strsuppliername = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["supplier_name"].ToString();
            this.strsignerid = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_id"].ToString();
            strsignername = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["signer_name"].ToString();

            strCurrency = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["currency"].ToString();
            strPaymentManner = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["payment_manner"].ToString();
            object prePay = this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["pre_pay_amount"];
            // A database null pre-pay amount becomes 0, because Convert.ToDecimal cannot take
            // DBNull. Both amount fields end up with the same value.
            DPrePayAmount = prePay == DBNull.Value ? 0 : Convert.ToDecimal(prePay);
            prepayamount = DPrePayAmount;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectPo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search starts at page 1, so the offset does not come from a page number that
            // may be past the end of the new result set.
            this.pgcPo.PageIndex = 1;
            SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            SelectPo();
        }

        private void pgcPo_PageClick(int pageIndex)
        {            
            // Reruns the query with whatever PageIndex the pager now holds.
            SearchData();
        }

        private void pgcPo_SearchClick()
        {            
            SearchData();
        }
    }
}
