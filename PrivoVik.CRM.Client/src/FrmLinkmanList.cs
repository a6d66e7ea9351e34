/*
 * Lists contact rows in a paged grid and opens other forms from the focused row. Searching shows a
 * filter dialog, resets the pager to page 1, stores the criteria and passes them with paging
 * values to the customer business object; the first returned table fills the grid and the second
 * gives the total count. Refresh and the pager's events rerun the stored criteria. Edit and
 * double-click open the customer edit form for the focused row's cust_id, and the email button
 * opens a send-email form addressed to that row. The email handler is wired in the constructor,
 * while the other handlers are wired only when Init runs.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.CRM.Common;
using System.Data;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 联系人管理
    /// </summary>
    public partial class FrmLinkmanList : frmBase
    {
        #region Local Variable

        /// <summary>
        /// Backing field for bizCustOp; filled on first use.
        /// </summary>
        private IBizCustOperator m_bizCustOp;

        /// <summary>
        /// Backing field for frmFilter; one dialog instance is kept, so the criteria entered last
        /// time are still there when it opens again.
        /// </summary>
        private FrmLinkmanFilter m_frmFilter;
        private CGridDBClick grdDB;

        /// <summary>
        /// Last criteria without the paging parts, so page changes and refreshes can append new
        /// paging values without them stacking up.
        /// </summary>
        private string _filter;

        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLinkmanList()
        {
            InitializeComponent();
            initEvent();
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void initEvent()
        {
            this.btnEmail.Click += new EventHandler(btnEmail_Click);
        }

        #region Local Share Variable

        /// <summary>
        /// 业务对象-客户
        /// </summary>
        private IBizCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    // Created by type name; if the result is not an IBizCustOperator the field
                    // stays null and creation is tried again on the next access.
                    m_bizCustOp = CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator") as IBizCustOperator;
                }

                return m_bizCustOp;
            }
        }

        private FrmLinkmanFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmLinkmanFilter();
                }

                return m_frmFilter;
            }
        }

        #endregion

        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            this.SetGridStyle(grdLinkman, true);
            CGridLayoutManager.SetGridStyle(this.grdLinkman);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.pgcLinkMan.SearchClick += new PageSearchDelegate(pgcSCM_SearchClick);
            this.pgcLinkMan.PageClick += new PageClickDelegate(pgcSCM_PageClick);

            grdDB = new CGridDBClick(this.grdLinkman, this.grvLinkman);
            grdDB.GridDblClick += new DGridDblClick(grdDB_GridDblClick);
        }


        /// <summary>
        /// 打开查询窗口获得查询参数
        /// </summary>
        private void SearchData()
        {
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new search always starts from the first page, because an old page index may
                // lie beyond the new result.
                this.pgcLinkMan.PageIndex = 1;
                this._SearchData(this.frmFilter.ParamString);
            }
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            if (null == filter) { filter = ""; }

            // Stored before the paging parts are appended below.
            _filter = filter;

            // Example: criteria "custname|abc" on page 2 with size 30 give
            // "custname|abc;pageindex|2;pagesize|30;"; empty criteria give
            // "pageindex|2;pagesize|30;" with no leading separator.
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcLinkMan.PageIndex.ToString()
                    + ";pagesize|" + pgcLinkMan.PageSize.ToString() + ";";

            DataSet ds = this.bizCustOp.SearchLinkman(filter);
            // When no DataSet comes back, the grid keeps the rows it already shows.
            if (null != ds)
            {
                this.grdLinkman.DataSource = ds.Tables[0];
                grvLinkman.BestFitColumns();
                try
                {
                    // The total count sits in the first cell of the second table; if that table or
                    // row is absent, the exception is swallowed and the previous RecordCount
                    // stays.
                    this.pgcLinkMan.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                }
            }
        }

        #region 编辑窗口

        /// <summary>
        /// 编辑窗口
        /// </summary>
        private void EditData()
        {
            // A negative handle means no data row is focused, for example on an empty grid, so
            // nothing opens.
            if (this.grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }

            string custId = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["cust_id"].ToString();

            string args = string.Format("optype=edit;custid={0}", custId);
            MainFrom.AddForm(new FrmCustEdit(), args, true);
        }

        /// <summary>
        /// 停止编辑
        /// </summary>
        private void EndEdit()
        {
            grvLinkman.PostEditor();

            if (grvLinkman.FocusedRowHandle >= 0)
            {
                grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle).EndEdit();
            }
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// 页面改变刷新数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcSCM_PageClick(int pageIndex)
        {
            // The page to load is read from pgcLinkMan.PageIndex inside _SearchData, not from
            // pageIndex.
            _SearchData(_filter);
        }

        /// <summary>
        /// 编辑查询刷新数据
        /// </summary>
        private void pgcSCM_SearchClick()
        {
            _SearchData(_filter);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(_filter);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 双击编辑行信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (this.grvLinkman.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle);
            // A DBNull email also gives "" here, so rows with no email and rows with an empty one
            // are both stopped.
            if (dr["email"].ToString() == "")
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.InputEmail.ToString() + "!");
                return;
            }
            // Example: an email value E gives "emailoptype=new;emailto=E;emailid=;".
            string argsValue = "emailoptype=new;emailto="
                    + dr["email"].ToString()
                    + ";emailid=;";

            // The email form is created by type name; if the result is not a Form, nothing is
            // opened.
            Form form = CApp.CreateObject("PrivoVik.EmailManage.Client.FrmSendEmail") as Form;
            if (null != form)
            {
                MainFrom.AddForm(form, argsValue, false);
            }
        }

        #endregion
    }
}
