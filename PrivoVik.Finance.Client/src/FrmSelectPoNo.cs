/*
 * Shows a searchable, paged list of purchase order headers and hands back the row the user
 * double-clicks. The search button and the pager both call SearchDate, which builds an XML
 * criteria from the order-number text, the chosen supplier and InvoiceFinshFlag, then asks the
 * business object for one page of rows and the total count. A double-click copies the focused row
 * into SelectedRow and sets DialogResult to OK. Callers set InvoiceFinshFlag before searching and
 * read SelectedRow afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;


namespace PrivoVik.Finance.Client
{
    public partial class FrmSelectPoNo : PrivoVik.Client.Common.Client.frmBase
    {
        #region 变量声明
        private IBizBase m_bizPoNo;
        private DataSet dsPoNo = new PrivoVik.SCM.Common.CDsScmPoHeader();
        private DataRow m_drwSelectedRow;
        /// <summary>
        /// 是否开票完成
        /// </summary>
        public string InvoiceFinshFlag = "";
        #endregion

        #region 构造函数
        public FrmSelectPoNo()
        {
            InitializeComponent();
            InitEvent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Created on first access by type name through CApp.CreateObject; the as-cast yields null
        /// if the created object is not an IBizBase.
        /// </summary>
        private IBizBase bizPoNo
        {
            get
            {
                if (m_bizPoNo == null)
                {
                    m_bizPoNo = CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader") as IBizBase;
                }
                return m_bizPoNo;
            }
        }

        public DataRow SelectedRow
        {
            get
            {
                return m_drwSelectedRow;
            }
            set
            {
                m_drwSelectedRow = value;
            }
        }
        #endregion

        #region 初始化方法
        /// <summary>
        /// Styles the grid through the base form and the shared layout manager, then sizes columns
        /// to their content.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            base.SetGridStyle(grdPoNo, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdPoNo);
            grvPoNo.BestFitColumns();
        }
        #endregion

        #region 初始化事件
        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.pgcPoNo.PageClick += new PageClickDelegate(pgcPoNo_PageClick);

            // The helper raises GridDblClick when the grid is double-clicked.
            CGridDBClick gridDbClick = new CGridDBClick(this.grdPoNo, this.grvPoNo);
            gridDbClick.GridDblClick += new DGridDblClick(gridPoNo_GridDblClick);
        }
        #endregion

        #region 数据方法
        private void SearchDate()
        {
            if (dsPoNo != null)
            {
                dsPoNo.Clear();
            }
            CXmlCriteria criteria = new CXmlCriteria("scm_po_header");
            if (!string.IsNullOrEmpty(txtPoNo.Text))
            {
                // The typed text is placed between "?%" and "%" to form the po_no filter value.
                criteria.Filters.Filters.Add(new CXmlFilter("po_no", "?%" + txtPoNo.Text + "%"));
            }
            if (!string.IsNullOrEmpty(this.lueSupplier.KeyValue))
            {
                criteria.Filters.Filters.Add(new CXmlFilter("supplier_id", this.lueSupplier.KeyValue));
            }
            // Only the exact value "F" adds this filter; the default empty string leaves invoice
            // status unfiltered.
            if (InvoiceFinshFlag == "F")
            {
                criteria.Filters.Filters.Add(new CXmlFilter("invoice_finish_flag", "F"));
            }

            criteria.SortList.Add(new CXmlSort("input_date", 1, false));
            int count = 0;
            // PageIndex is 1-based, so page 3 with PageSize 30 skips 60 rows; count receives the
            // total number of matches, which feeds the pager.
            dsPoNo = bizPoNo.Select(criteria.GetXml("",(pgcPoNo.PageIndex - 1) * pgcPoNo.PageSize, pgcPoNo.PageSize), out count);  
            if (dsPoNo != null && dsPoNo.Tables.Count > 0)
            {
                grdPoNo.DataSource = dsPoNo.Tables[0];
            }
            this.pgcPoNo.RecordCount = count;
        }
        #endregion

        #region 选择记录方法
        private void SelectPoNo()
        {
            // May be null when the focused row is not a data row.
            m_drwSelectedRow = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle);

        }
        #endregion

        #region Event 处理
        /// <summary>
        /// Button查找点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Starts a new search on the first page, so a narrower filter is not shown from an old
            // page.
            pgcPoNo.PageIndex = 1;
            SearchDate();
        }

        /// <summary>
        /// 网格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPoNo_GridDblClick(object sender, MouseEventArgs e)
        {
            SelectPoNo();
            // SelectedRow is filled first, so the caller can read it once the dialog result is OK.
            this.DialogResult = DialogResult.OK;
        }

        private void pgcPoNo_PageClick(int pageIndex)
        {
            // The pager has already updated PageIndex, which SearchDate reads.
            SearchDate();
        }

        #endregion

    }
}
