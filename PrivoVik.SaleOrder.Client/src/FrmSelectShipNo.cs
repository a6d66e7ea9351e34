/*
 * Shows a modal list of shipment headers and returns the one the user picks through public fields.
 * ShowForm clears the number filter, loads a page with SearchData and opens the dialog. SearchData
 * queries headers in the listed ship states, fills in pol_id and pol_name from the detail table,
 * and binds the result to the grid and pager. The OK button and a grid double-click both call
 * SelectSo, which copies the focused row into the fields and sets DialogResult to OK. Callers
 * should read the fields only after ShowForm returns OK.
 */
using System;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSelectShipNo : frmFilterBase
    {
        /// <summary>
        /// Created on first use by the bizSo property; bizShipDetail and m_bizShipDetail work the
        /// same way.
        /// </summary>
        private IBizBase m_bizSo = null;
        private IBizBase m_bizShipDetail = null;
        private CGridDBClick dbGridClick;
        /// <summary>
        /// Result fields, filled by SelectSo from the focused row. Each holds the column's
        /// ToString(), so a DBNull value becomes an empty string.
        /// </summary>
        public string invoice_no;
        public string so_id;
        public string so_no;
        public string ship_header_id;
        public string ship_header_no;
        public string cust_id;
        public string cust_name;
        public string cust_tel;
        public string cust_fax;
        public string cust_email;
        public string cust_zip;
        public string cust_address;
        public string invoice_amount;
        public string pol_id;
        public string pol_name;
        public string pod_id;
        public string pod_name;
        public string arrival_date;
        /// <summary>
        /// When set before ShowForm, SearchData adds an audit_state = "T" condition.
        /// </summary>
        public bool bDocflag = false;
        public string skumodel;
        public FrmSelectShipNo()
        {
            InitializeComponent();
            this.dbGridClick = new CGridDBClick(this.grdList, this.grvList);
            this.dbGridClick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.pgcSo.SearchClick += new PageSearchDelegate(pgcSo_SearchClick);
            this.pgcSo.PageClick += new PageClickDelegate(pgcSo_PageClick);
            CGridLayoutManager.SetGridStyle(grdList);
        }

        /// <summary>
        /// Creates the header business object by type name on the first call, then returns the
        /// cached instance.
        /// </summary>
        private IBizBase bizSo
        {
            get
            {
                if (m_bizSo == null)
                {
                    m_bizSo = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                }
                return m_bizSo;
            }
        }

        private IBizBase bizShipDetail
        {
            get
            {
                if (m_bizShipDetail == null)
                {
                    m_bizShipDetail = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetail");
                }
                return m_bizShipDetail;
            }
        }

        private void SearchData()
        {
            #region 读取基本信息
            // The four ship_state values go into a single filter group, and Filters.And joins that
            // group with the other conditions.
            CXmlCriteria xmlCriteria = new CXmlCriteria("sm_ship_header");
            CXmlFilterGroup filtergroup = new CXmlFilterGroup(false, false);
            filtergroup.Filters.Add(new CXmlFilter("ship_state", "1"));
            filtergroup.Filters.Add(new CXmlFilter("ship_state", "2"));
            filtergroup.Filters.Add(new CXmlFilter("ship_state", "5"));
            filtergroup.Filters.Add(new CXmlFilter("ship_state", "6"));
            xmlCriteria.Filters.FilterGroups.Add(filtergroup);
            xmlCriteria.Filters.And = true;
            if (this.txtSoNo.Text != "")
            {
                // Added only when the box has text. For example, "A12" becomes the pattern
                // "?%A12%".
                xmlCriteria.Filters.Filters.Add(new CXmlFilter("ship_header_no", "?%" + this.txtSoNo.Text + "%"));
            }
            if (bDocflag)
            { 
                xmlCriteria.Filters.Filters.Add(new CXmlFilter("audit_state", "T"));
            }
            xmlCriteria.SortList.Add(new CXmlSort("input_date", CXmlSort.SORT_TYPE.DESC, false));
            int rowcount;
            // The requested page turns into a row offset. For example, PageIndex 3 with PageSize
            // 30 gives offset 60 and 30 rows. rowcount returns the total used by the pager.
            DataSet ds = bizSo.Select(new string[] { 
	                "ship_header_id",
                    "ship_header_no",
                    "invoice_no",
                    "so_no",
	                "cust_id",
                    "cust_name",
                    "cust_tel",
                    "cust_fax",
                    "cust_email",
                    "cust_zip",
                    "cust_address",
                    "invoice_amount",
                    "pod_id",
                    "pod_name",
                    "arrival_date",
                    "sku_model"
                }, xmlCriteria.GetXml((pgcSo.PageIndex - 1) * pgcSo.PageSize, pgcSo.PageSize), out rowcount);

            #endregion
            #region 读取存储地
            int detailcount;
            // Loads every detail row with no filter. The header rows are matched against it in
            // memory.
            DataSet sp = bizShipDetail.Select(new string[] { "ship_header_id", "pol_id", "pol_name" }, new CXmlCriteria("sm_ship_detail").GetXml(), out detailcount);
            DataColumn colID = new DataColumn("pol_id", Type.GetType("System.String"));
            DataColumn colName = new DataColumn("pol_name", Type.GetType("System.String"));
            // The columns are added even when no detail matches, because SelectSo reads pol_id and
            // pol_name from every row.
            ds.Tables[0].Columns.Add(colID);
            ds.Tables[0].Columns.Add(colName);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Only the first matching detail row supplies the values. Headers with no details
                // keep DBNull in both columns.
                DataRow[] drs = sp.Tables[0].Select("ship_header_id = '" + dr["ship_header_id"].ToString() + "'");
                if (drs != null && drs.Length > 0)
                {
                    dr["pol_id"] = drs[0]["pol_id"];
                    dr["pol_name"] = drs[0]["pol_name"];
                }
            }
            #endregion
            this.grdList.DataSource = ds;
            // The grid shows the table named "sm_ship_header" in the returned DataSet.
            grdList.DataMember = "sm_ship_header";
            this.pgcSo.RecordCount = rowcount;
        }

        /// <summary>
        /// 选中出货单
        /// </summary>
        private void SelectSo()
        {
            // A negative handle means no data row is focused, for example an empty grid. Nothing
            // is selected and the dialog stays open.
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            so_no = grvList.GetDataRow(grvList.FocusedRowHandle)["so_no"].ToString();
            invoice_no = grvList.GetDataRow(grvList.FocusedRowHandle)["invoice_no"].ToString();
            ship_header_id = grvList.GetDataRow(grvList.FocusedRowHandle)["ship_header_id"].ToString();
            ship_header_no = grvList.GetDataRow(grvList.FocusedRowHandle)["ship_header_no"].ToString();
            cust_id = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_id"].ToString();
            cust_name = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_name"].ToString();
            cust_tel = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_tel"].ToString();
            cust_fax = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_fax"].ToString();
            cust_email = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_email"].ToString();
            cust_zip = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_zip"].ToString();
            cust_address = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_address"].ToString();
            invoice_amount = grvList.GetDataRow(grvList.FocusedRowHandle)["invoice_amount"].ToString();
            pol_id = grvList.GetDataRow(grvList.FocusedRowHandle)["pol_id"].ToString();
            pol_name = grvList.GetDataRow(grvList.FocusedRowHandle)["pol_name"].ToString();
            pod_id = grvList.GetDataRow(grvList.FocusedRowHandle)["pod_id"].ToString();
            pod_name = grvList.GetDataRow(grvList.FocusedRowHandle)["pod_name"].ToString();
            arrival_date = grvList.GetDataRow(grvList.FocusedRowHandle)["arrival_date"].ToString();
            skumodel = grvList.GetDataRow(grvList.FocusedRowHandle)["sku_model"].ToString();
            // Setting DialogResult closes the modal dialog, and ShowForm then returns OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 选择出货单
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowForm()
        {
            // Clearing the text removes any number filter left from an earlier showing before the
            // reload.
            this.txtSoNo.Text = "";
            this.SearchData();

            // Blocks until OK is reached through SelectSo or the Cancel button closes the form.
            return this.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectSo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            SelectSo();
        }


        /// <summary>
        /// The reload takes its page from pgcSo.PageIndex inside SearchData.
        /// </summary>
        private void pgcSo_PageClick(int pageIndex)
        {
            this.SearchData();
        }

        /// <summary>
        /// The pager's own search box is hidden by the designer settings, so this reload matches
        /// the Search button.
        /// </summary>
        private void pgcSo_SearchClick()
        {
            this.SearchData();
        }
    }
}
