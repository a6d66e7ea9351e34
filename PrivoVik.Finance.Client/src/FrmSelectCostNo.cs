/*
 * A modal picker that lists receivable cost records from a server business object and returns the
 * one the user chooses. Searching, paging and form load all call SearchData, which rebuilds the
 * filter criteria from the top panel and rebinds the grid for the pager's current page. OK and
 * grid double-click both call SelectSo, which stores the focused row in the public drSelected and
 * closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PrivoVik.BaseData.Common;

namespace PrivoVik.Finance.Client
{
    public partial class FrmSelectCostNo : Form
    {
        private IBizBase m_bizOrderCost;
        private CXmlCriteria m_criOrderCost;
        /// <summary>
        /// Set only by SelectSo, so it stays null when the dialog is cancelled or closed with no
        /// focused row.
        /// </summary>
        public DataRow drSelected;
        CGridDBClick dbGridclick;

        public FrmSelectCostNo()
        {
            InitializeComponent();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            this.dbGridclick = new CGridDBClick(this.grdReciveInfo, this.grvReceiveInfo);
            this.dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
            pgcSo.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcSo_SearchClick);
            pgcSo.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcSo_PageClick);
        }

        /// <summary>
        /// Creates the server object by type name on first use and reuses it for every later
        /// search.
        /// </summary>
        private IBizBase bizOrderCost
        {
            get
            {
                if (m_bizOrderCost == null)
                {
                    m_bizOrderCost = (IBizBase)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiOrderCost");
                }
                return m_bizOrderCost;
            }
        }
        /// <summary>
        /// The criteria object lasts as long as the form, so SearchData must reset its filters and
        /// sort on each call.
        /// </summary>
        private CXmlCriteria criOrderCost
        {
            get
            {
                if (m_criOrderCost == null)
                {
                    m_criOrderCost = new CXmlCriteria("fi_order_cost");
                }
                return m_criOrderCost;
            }
        }

        private void SearchData()
        {
            // Cleared first because the criteria object is reused; otherwise each search would add
            // its filters again on top of the old ones.
            criOrderCost.Filters.Filters.Clear();
            // A blank text box adds no filter, so an empty field puts no limit on that column.
            if (txtCostNo.Text != "")
            {
                criOrderCost.Filters.Filters.Add("cost_no", "?%" + txtCostNo.Text + "%");
            }
            if (txtShipHeaderNo.Text != "")
            { 
                criOrderCost.Filters.Filters.Add("ship_header_no", "?%" + txtShipHeaderNo.Text + "%");
            }
            if (lueCust.KeyValue != null && lueCust.KeyValue !="")
            {
                criOrderCost.Filters.Filters.Add("cust_id", lueCust.KeyValue);
            }
            // Always added: the hidden check box keeps its designer value "F", so results are
            // limited to that flag value.
            criOrderCost.Filters.Filters.Add("cost_finish_flag", chkCostfinishflag.EditValue.ToString());
            criOrderCost.SortList.Clear();
            criOrderCost.SortList.Add(new CXmlSort("create_date", 1, false));
            int iCount;
            // The row offset comes from the 1-based page index: page 3 with PageSize 30 starts at
            // (3-1)*30 = 60 and fetches 30 rows.
            DataSet dsInfo = bizOrderCost.Select(new string[] { "cost_no", "sale_order_no", "ship_header_no", "invoice_no","cust_name", "receive_type",  "amount", "receive_amount", "un_receive_amount", "remark" }, criOrderCost.GetXml((pgcSo.PageIndex - 1) * pgcSo.PageSize, pgcSo.PageSize), out iCount);
            grdReciveInfo.DataSource = dsInfo;
            grdReciveInfo.DataMember = "fi_order_cost";
            // Passes the server's total row count to the pager, so it can work out how many pages
            // there are.
            pgcSo.RecordCount = iCount;
        }
        private void SelectSo()
        {
            // A negative handle means no data row has focus, for example in an empty grid, so
            // nothing is chosen and the dialog stays open.
            if (grvReceiveInfo.FocusedRowHandle < 0)
            {
                return;
            }
            drSelected = grvReceiveInfo.GetDataRow(grvReceiveInfo.FocusedRowHandle);
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectSo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 so a new filter never starts on a page left over from the last
            // result.
            pgcSo.PageIndex = 1;
            SearchData();
        }

   
        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SelectSo();
        }

        private void pgcSo_PageClick(int pageIndex)
        {
            this.SearchData();
        }

        private void pgcSo_SearchClick()
        {
            this.SearchData();
        }

        private void FrmSelectCostNo_Load(object sender, EventArgs e)
        {
            this.SearchData();
        }
    }
}
