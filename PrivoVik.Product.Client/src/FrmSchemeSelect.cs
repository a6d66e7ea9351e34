/*
 * A modal dialog for picking a quotation scheme from a paged list of non-forbidden schemes.
 * ShowForm clears both filter boxes, runs SearchData and opens the dialog. The search button and
 * the pager controls also call SearchData. The OK button and a grid double-click both call
 * SelectScheme, which fills the public result fields and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using PrivoVik.Client;
using PrivoVik.Client.Common;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Quotation.Common;
using PrivoVik.Client.Common.Client;
namespace PrivoVik.Product.Client
{
    /// <summary>
    /// 选择报价方案。
    /// </summary>
    public partial class FrmSchemeSelect : frmFilterBase
    {
        private CGridDBClick dbGridClick;
        private IBizTbSchemerOperator m_bizTbSchemerOperator;
        private IBizBase m_bizSchemeDetail;

        /// <summary>
        /// Created on first access through CApp.CreateObject and cached; the "as" cast leaves it
        /// null if the created object does not implement the interface.
        /// </summary>
        private IBizTbSchemerOperator bizTbSchemerOperator
        {
            get
            {
                if (m_bizTbSchemerOperator == null)
                {
                    m_bizTbSchemerOperator = CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbSchemerOperator") as IBizTbSchemerOperator;
                }
                return m_bizTbSchemerOperator;
            }
        }
        private IBizBase bizSchemeDetail
        {
            get
            {
                if (m_bizSchemeDetail == null)
                {
                    m_bizSchemeDetail = CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbSchemeDetail") as IBizBase;
                }
                return m_bizSchemeDetail;
            }
        }

        /// <summary>
        /// Filled only by SelectScheme, so they are meaningful only after ShowForm returns OK.
        /// </summary>
        public string SchemeName;
        public string Formula;
        public string Formula_en;


        /// <summary>
        /// 查找数据。
        /// </summary>
        private void SearchData()
        {
            // Builds semicolon-separated "field|value" pairs; for id "A1", no name, page 0 and
            // size 30 the result is "scheme_no|A1;pageindex|0;pagesize|30;forbidden_flag|0".
            string condition = "";
            if (this.txtschemeid.Text.Trim() != "")
            {
                condition += "scheme_no|" + this.txtschemeid.Text.Trim();
            }
            if (this.txtschemename.Text.Trim() != "")
            {
                condition += (condition == "" ? "" : ";") + "scheme_name|" + this.txtschemename.Text.Trim();
            }
            // The trailing ";" lets forbidden_flag be appended unconditionally on the next line.
            condition += (condition == "" ? "" : ";") + "pageindex|" + pgcScheme.PageIndex.ToString() + ";pagesize|" + pgcScheme.PageSize.ToString() + ";";
            condition += "forbidden_flag|0";

            System.Data.DataSet resultDs = this.bizTbSchemerOperator.SearchSchemeList(condition);
            if (resultDs != null)
            {
                // Table 0 holds the page rows, and the first cell of table 2 holds the total count
                // that drives the pager.
                this.grdScheme.DataSource = resultDs.Tables[0];
                try
                {
                    // If the count table or cell is missing or not numeric, the empty catch leaves
                    // RecordCount at its previous value.
                    this.pgcScheme.RecordCount = Convert.ToInt32(resultDs.Tables[2].Rows[0][0]);
                }
                catch { }
            }
        }

        /// <summary>
        /// 选择方案
        /// </summary>
        private void SelectScheme()
        {
            // A negative handle means there is no focused data row, as in an empty grid, so the
            // dialog stays open.
            if (this.grvScheme.FocusedRowHandle < 0)
            {
                return;
            }
            this.SchemeName = this.grvScheme.GetDataRow(this.grvScheme.FocusedRowHandle)["scheme_name"].ToString();
            this.Formula = this.grvScheme.GetDataRow(this.grvScheme.FocusedRowHandle)["formula"].ToString();

            // scheme_id has no grid column, so the search result table must still contain it.
            this.Formula_en = ReplaceStr(this.grvScheme.GetDataRow(this.grvScheme.FocusedRowHandle)["scheme_id"].ToString(), this.Formula);

            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 显示报价方案选择窗口。
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowForm()
        {
            this.txtschemeid.Text = "";
            this.txtschemename.Text = "";
            // Searching before ShowDialog means the grid is already filled when the dialog
            // appears.
            this.SearchData();
            return this.ShowDialog();
        }

        #region event
        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectScheme();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void pgcScheme_PageClick(int pageIndex)
        {
            this.SearchData();
        }

        private void pgcScheme_SearchClick()
        {
            this.SearchData();
        }

        private void dbGridClick_GridDblClick(object sender, MouseEventArgs e)
        {
            SelectScheme();
        }
        #endregion

        public FrmSchemeSelect()
        {
            InitializeComponent();
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.pgcScheme.SearchClick += new PageSearchDelegate(this.pgcScheme_SearchClick);
            this.pgcScheme.PageClick += new PageClickDelegate(this.pgcScheme_PageClick);

            this.dbGridClick = new CGridDBClick(this.grdScheme, this.grvScheme);
            this.dbGridClick.GridDblClick += new DGridDblClick(this.dbGridClick_GridDblClick);

            CGridLayoutManager.SetGridStyle(this.grdScheme);
            
        }

        /// <summary>
        /// Replaces each "[project_name]" with that detail row's formula_en, in row order. For
        /// example, "[Base]*2" with Base→X gives "X*2". A later row can also match text inserted by
        /// an earlier one.
        /// </summary>
        private string ReplaceStr(string schemeid,string formula)
        {
            DataSet ds = this.bizSchemeDetail.SelectByField("scheme_id", schemeid);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                formula=formula.Replace("[" + dr["project_name"].ToString() + "]", dr["formula_en"].ToString());
            }
            return formula;
        }
    }
}
