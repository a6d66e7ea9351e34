/*
 * Dialog for looking up shipping records by invoice number and ship-date range, paging through the
 * results and picking one row. The search button and both pager events call SearchData, which
 * builds a filter string from the inputs and the current page and binds the returned DataSet to
 * the grid. OK or a double-click on a row calls SelectSmInvoiceNo. It stores the focused row and
 * its ship_header_id in public fields and sets DialogResult to OK, so callers read drSelected and
 * ShipHeaderID after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Shipping.Common;
using System.Data;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// 查询出货单号
    /// </summary>
    public partial class FrmSelectSmInvoiceNo : frmFilterBase
    {
        private IBizShip m_bizShipNo;
        /// <summary>
        /// The business object is created on first use and reused for every later search.
        /// </summary>
        private IBizShip bizShipNo
        {
            get
            {
                if (m_bizShipNo == null)
                {
                    m_bizShipNo = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew");
                }
                return m_bizShipNo;
            }
        }
        public string ShipHeaderID = "";
        private CGridDBClick dbGridclick;
        public DataRow drSelected;

        public FrmSelectSmInvoiceNo()
        {
            InitializeComponent();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            dbGridclick = new CGridDBClick(grdList, grvList);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            pgcSo.SearchClick += new PageSearchDelegate(pgcSo_SearchClick);
            pgcSo.PageClick += new PageClickDelegate(pgcSo_PageClick);
        }

        /// <summary>
        /// 业务层查询参数
        /// </summary>
        private string ParamString
        {
            get
            {
                // The invoice-number filter is always added, even when the box is empty. A date
                // bound is added only when its editor holds a non-empty value. Results are ordered
                // by input_date, newest first.
                CParamString param = new CParamString();
                param.CreateSingleValueFilter("invoice_no", txtInvoiceNo.Text);
                if (dteSignFrom.Value != null && dteSignFrom.Value.ToString() != "")
                {
                    param.CreateSingleValueFilter("detail_sign_date_from", dteSignFrom.EditValue);
                }
                if(dteSignTo.Value != null && dteSignTo.Value.ToString() != "")
                {
                    param.CreateSingleValueFilter("detail_sign_date_to", dteSignTo.EditValue);
                }
                param.CreateSingleValueFilter("pageindex", pgcSo.PageIndex);
                param.CreateSingleValueFilter("pagesize", pgcSo.PageSize);
                param.CreateSingleValueFilter("index_field", "input_date");
                param.CreateSingleValueFilter("index_type", "desc");
                return param.ParamString;
            }
        }
        
        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            // Table 0 holds the rows shown in the grid. The first cell of table 2 holds the total
            // record count the pager uses. If the DataSet is null or has no tables, the grid keeps
            // its previous rows.
            DataSet ds = bizShipNo.SearchShippingList(ParamString);

            if (ds != null && ds.Tables.Count > 0)
            {
                grdList.DataSource = ds;
                // The table is renamed so that DataMember can refer to it by this name.
                ds.Tables[0].TableName = "sm_ship_header";
                grdList.DataMember = "sm_ship_header";
                pgcSo.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0].ToString());
            }

            grvList.BestFitColumns();
        }

        /// <summary>
        /// 选择出货单号
        /// </summary>
        private void SelectSmInvoiceNo()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            // In that case nothing is selected and the dialog stays open.
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                drSelected = grvList.GetDataRow(grvList.FocusedRowHandle);
                ShipHeaderID = grvList.GetDataRow(grvList.FocusedRowHandle)["ship_header_id"].ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectSmInvoiceNo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search restarts at the first page, so a page index left from an earlier query
            // is not applied to the new filters.
            pgcSo.PageIndex = 0;
            SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SelectSmInvoiceNo();
        }

        private void pgcSo_PageClick(int pageIndex)
        {
            SearchData();
        }

        private void pgcSo_SearchClick()
        {
            SearchData();
        }
    }
}
