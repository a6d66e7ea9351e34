/*
 * Shows a dialog that lists sales order headers fetched from a server business object, filtered by
 * order number, customer and approval state, one page at a time through pgcSo. It works in one of
 * two modes, chosen by the Show method the caller uses, which sets IsSearchOtherSo. In single
 * mode, SelectSo copies the focused row into the public string fields and looks up scmAmount. In
 * multi mode, a Selected checkbox column is added and the checked rows are joined into OtherSoId
 * and OtherSoNo. The Search button and the pager run SearchData, while OK and a grid double-click
 * run SelectSo; callers read the public fields once ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SaleOrder.Common;
namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSelectSo : PrivoVik.Client.Common.Client.frmPopEditBase
    {
        /// <summary>
        /// Wires the events so that the OK button and a grid double-click both go through SelectSo,
        /// and every pager action reruns SearchData using the pager's current page.
        /// </summary>
        public FrmSelectSo()
        {
            InitializeComponent();
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.dbGridclick = new PrivoVik.Client.Controls.CGridDBClick(this.grdList, this.grvList);
            this.dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
            this.pgcSo.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcSo_SearchClick);
            this.pgcSo.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcSo_PageClick);
            CGridLayoutManager.SetGridStyle(this.grdList);

        }
        private IBizBase m_bizSo;
        /// <summary>
        /// Created by class name on first use and then cached; the as cast leaves it null if the
        /// created object does not implement IBizBase.
        /// </summary>
        private IBizBase bizSo
        {
            get
            {
                if (null == m_bizSo) m_bizSo = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
                return m_bizSo;
            }
        }
        private CXmlCriteria m_criSoHeader;
        /// <summary>
        /// One criteria object is reused for every search, so SearchData must clear its filters and
        /// sorts before adding new ones.
        /// </summary>
        private CXmlCriteria criSoHeader
        {
            get
            {
                if (null == m_criSoHeader) m_criSoHeader = new CXmlCriteria("so_header");
                return m_criSoHeader;
            }
        }
        private IBizSaleOrderOperator m_bizSoOperator;
        private IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (null == m_bizSoOperator)
                    m_bizSoOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
                return m_bizSoOperator;
            }
        }
        private PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        /// <summary>
        /// Set by SelectSo in single mode from the focused row, each value converted with ToString.
        /// </summary>
        public string soId;
        public string soNo;
        public string Amount;
        public string Currency;
        public string AmountRmb;
        public string RateToRmb;
        public string CustName;
        /// <summary>
        /// Comma-joined ids and numbers of the checked rows in multi mode; they start as the
        /// caller's otherSoId, and the number stays unset if no rows are shown or the table has no
        /// Selected column.
        /// </summary>
        public string OtherSoId;
        public string OtherSoNo;

        /// <summary>
        /// Read from the first cell of the first table returned by SearchScmAmount for the chosen
        /// order number.
        /// </summary>
        public string scmAmount;

        /// <summary>
        /// 是否查询其他的销售订单
        /// </summary>
        private bool IsSearchOtherSo;
        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData()
        {
            this.criSoHeader.Filters.Filters.Clear();
            // Typed text is wrapped in the pattern form the criteria takes, so "A12" is sent as
            // "?%A12%".
            if (this.txtSoNo.Text != "")
            {
                this.criSoHeader.Filters.Filters.Add("so_no", "?%" + this.txtSoNo.Text + "%");
            }
            if (this.lueCust.KeyValue != null && this.lueCust.KeyValue != "")
            {
                // The customer key is matched exactly.
                this.criSoHeader.Filters.Filters.Add("cust_id", this.lueCust.KeyValue.ToString());
            }
            // The grayed state adds no approval filter; otherwise EditValue is "T" or "F", as set
            // in the designer, so a checked box keeps only rows with can_purchase "T".
            if (this.chkConfirm.CheckState != System.Windows.Forms.CheckState.Indeterminate)
            {
                this.criSoHeader.Filters.Filters.Add("can_purchase", this.chkConfirm.EditValue.ToString());
            }
            // The cached criteria get their one input_date sort again on each search.
            this.criSoHeader.SortList.Clear();
            this.criSoHeader.SortList.Add(new CXmlSort("input_date", 1, false));
            int nTotalRecord;
            // PageIndex is treated as 1-based here: with PageSize 30, page 2 asks for 30 rows
            // starting at offset 30, and nTotalRecord gives the pager the full match count.
            DataSet ds = this.bizSo.Select(new string[] { "so_id", "so_no", "cust_id", "cust_name", "sign_date", "signer_name", "can_purchase","amount","currency","amount_rmb","rate_to_rmb"},
                this.criSoHeader.GetXml((this.pgcSo.PageIndex - 1) * this.pgcSo.PageSize, this.pgcSo.PageSize), out nTotalRecord);
            grdList.DataSource = ds;
            grdList.DataMember = "so_header";
            this.pgcSo.RecordCount = nTotalRecord;
            this.grvList.BestFitColumns();


        }
        /// <summary>
        /// 选择销售订单
        /// </summary>
        private void SelectSo()
        {
            if (!IsSearchOtherSo)
            {
                // A negative handle, as on an empty grid, leaves the dialog open and the fields
                // unchanged.
                if (this.grvList.FocusedRowHandle < 0) return;

                this.soId = grvList.GetDataRow(this.grvList.FocusedRowHandle)["so_id"].ToString();
                this.soNo = grvList.GetDataRow(this.grvList.FocusedRowHandle)["so_no"].ToString();
                this.Amount = grvList.GetDataRow(this.grvList.FocusedRowHandle)["amount"].ToString();
                this.Currency = grvList.GetDataRow(this.grvList.FocusedRowHandle)["currency"].ToString();
                this.AmountRmb = grvList.GetDataRow(this.grvList.FocusedRowHandle)["amount_rmb"].ToString();
                this.RateToRmb = grvList.GetDataRow(this.grvList.FocusedRowHandle)["rate_to_rmb"].ToString();
                this.CustName = grvList.GetDataRow(this.grvList.FocusedRowHandle)["cust_name"].ToString();



                DataSet ds = this.bizSoOperator.SearchScmAmount(soNo);
                if (ds != null && ds.Tables.Count > 0)
                {
                    this.scmAmount = ds.Tables[0].Rows[0][0].ToString();
                }


                // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Returns OK even when no row is checked; in that case, if rows exist, both joined
                // strings end up empty.
                this.GetSelectOtherIdAndNO();
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 列表结束编辑
        /// </summary>
        private void EndEdit()
        {
            // Pushes a pending cell edit, such as a just-ticked checkbox, into the data row, then
            // ends the focused row's edit, so the latest click is counted when Selected is read.
            this.grvList.PostEditor();
            
            if (this.grvList.RowCount > 0 && this.grvList.FocusedRowHandle >= 0)
            {
                this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// 获取选择的销售订单编号
        /// </summary>
        private void GetSelectOtherIdAndNO()
        {
            if (this.IsSearchOtherSo)
            {
                this.EndEdit();
                if (this.grvList.RowCount > 0)
                {
                    string otherSoId = "";
                    string otherSoNo = "";
                    // Walks the row handles in view order, so checked ids 5 then 9 give "5,9".
                    for (int i = 0; i < this.grvList.RowCount; i++)
                    {
                        DataRow dr = this.grvList.GetDataRow(i);
                        // Without a Selected column the method stops early and keeps the previous
                        // OtherSoId and OtherSoNo.
                        if (!dr.Table.Columns.Contains("Selected"))
                        {
                            return;
                        }
                        // Compares the upper-cased text, so a boolean true, shown as "True",
                        // matches.
                        if (dr["Selected"].ToString().ToUpper() == "TRUE")
                        {
                            otherSoId += (otherSoId == "" ? "" : ",") + dr["so_id"].ToString();
                            otherSoNo += (otherSoNo == "" ? "" : ",") + dr["so_no"].ToString();
                        }
                    }
                    this.OtherSoId = otherSoId;
                    this.OtherSoNo = otherSoNo;
                }
            }
        }

        /// <summary>
        /// 选择单个销售订单
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowFormForSelectSo()
        {
            // Single mode: removes the checkbox column, clears the number filter and ticks the
            // approval box, so the first load lists only approved orders; the customer filter is
            // kept as it was.
            this.IsSearchOtherSo = false;
            this.soId = "";
            if (this.grvList.Columns.Contains(this.colSelect))
            {
                this.grvList.Columns.Remove(this.colSelect);
            }
            this.txtSoNo.Text = "";
            this.chkConfirm.Checked = true;
            this.SearchData();
            return this.ShowDialog();
        }

        /// <summary>
        /// Multi mode: presets the customer when custId is non-empty and puts the checkbox column
        /// first, ahead of the order number. It clears the grid, so nothing is listed until the
        /// user searches.
        /// </summary>
        public DialogResult ShowFormForSelectOtherSo(string soId, string otherSoId, string custId)
        {
            this.OtherSoId = otherSoId;
            this.soId = soId;
            if (custId != "")
            {
                this.lueCust.KeyValue = custId;
            }
            this.IsSearchOtherSo = true;
            if (!this.grvList.Columns.Contains(this.colSelect))
            {
                this.grvList.Columns.Add(this.colSelect);
                this.colSoNO.VisibleIndex = 1;
                this.colSelect.VisibleIndex = 0;
                this.colSelect.Visible = true;
            }
            grdList.DataSource = null;
            
            return this.ShowDialog();
        }
        #region 事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SelectSo();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts again from page 1.
            this.pgcSo.PageIndex = 1;
            this.SearchData();
        }
        void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.SelectSo();
        }
        /// <summary>
        /// SearchData reads the page from pgcSo.PageIndex, not from the pageIndex argument.
        /// </summary>
        private void pgcSo_PageClick(int pageIndex)
        {
            this.SearchData();
        }
        private void pgcSo_SearchClick()
        {
            this.SearchData();
        }
        #endregion
    }
}
