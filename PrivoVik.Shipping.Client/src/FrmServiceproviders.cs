/*
 * Lets the user look up freight-rate records by service provider, start and end port, route text,
 * shipping company and a quote-date range, and pick one or more of them. SearchData turns the
 * filled-in criteria into a "key|value;" filter string with paging added, passes it to the
 * server-side operator, and binds one page of results to the grid with an extra boolean Selected
 * column. The search button and the pager both call SearchData. btnok_Click gathers the checked
 * rows into drw and sets DialogResult to OK so the caller can read them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.Shipping.Client
{
    public partial class FrmServiceproviders : PrivoVik.Client.Common.Client.frmBase
    {
        public FrmServiceproviders()
        {
            InitializeComponent();
            InitEvent();
            // Without the "cust.freightrate.showSP" permission, the service-provider filter, its
            // label and its grid column are hidden.
            if (!PrivoVik.Client.Common.Client.CPermissionUtil.GrantControlPermission("cust.freightrate.showSP"))
            {
                this.lkpServers.Visible = false;
                this.colServers.Visible = false;
                this.label1.Visible = false;
            }
            base.SetGridStyle(this.grdFreightRate, true);
        }

        PrivoVik.CRM.Common.IBizOtherCustOperator m_bizCustOp;
        /// <summary>
        /// Creates the operator by type name through CApp.CreateObject on first use, then reuses
        /// the cached instance for every later search.
        /// </summary>
        private PrivoVik.CRM.Common.IBizOtherCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (PrivoVik.CRM.Common.IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator");
                }

                return m_bizCustOp;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            if (!PrivoVik.Client.Common.Client.CPermissionUtil.GrantControlPermission("cust.freightrate.showSP"))
            {
                this.lkpServers.Visible = false;
                this.colServers.Visible = false;
                this.label1.Visible = false;
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
        }
        #region 事件
        private void InitEvent()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            this.pgcFreightRate.PageClick += new PageClickDelegate(pgcFreightRate_PageClick);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }
        #endregion

        #region 查询条件

        private string m_filter;
        private DataSet ds = new DataSet();
        /// <summary>
        /// Filled only by btnok_Click, and only with rows whose Selected value is true; callers
        /// read it after the dialog returns OK.
        /// </summary>
        public DataRow[] drw;
        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData()
        {
            // The filter is rebuilt on every search, so criteria from an earlier query never carry
            // over. For example, a service-provider key K alone gives "cust_id|K;".
            this.m_filter = "";
             
            if (!string.IsNullOrEmpty(this.lkpServers.KeyValue))
            {
                this.m_filter += "cust_id|" + this.lkpServers.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(this.lkpStartPort.KeyValue))
            {
                this.m_filter += "start_port|" + this.lkpStartPort.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(this.lkpEndPort.KeyValue))
            {
                this.m_filter += "end_port|" + this.lkpEndPort.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(this.txtSkyway.Text))
            {
                this.m_filter += "skyway|" + this.txtSkyway.Text + ";";
            }
            if (!string.IsNullOrEmpty(this.txtcompany.Text))
            {
                this.m_filter += "company|" + this.txtcompany.Text + ";";
            }
            // A null date Value adds no clause; otherwise the text sent is whatever
            // Value.ToString() produces.
            if (!string.IsNullOrEmpty(this.dtepricestart.Value == null ? "" : this.dtepricestart.Value.ToString()))
            {
                this.m_filter += "pricestart|" + this.dtepricestart.Value.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(this.dtepriceend.Value == null ? "" : this.dtepriceend.Value.ToString()))
            {
                this.m_filter += "priceend|" + this.dtepriceend.Value.ToString() + ";";
            }
            // Paging always goes last. With only a start port chosen on the first page, the filter
            // is "start_port|<key>;pageindex|1;pagesize|30;".
            this.m_filter += "pageindex|" + this.pgcFreightRate.PageIndex.ToString() + ";" + "pagesize|" + this.pgcFreightRate.PageSize.ToString() + ";";
            try
            {
                ds = bizCustOp.SearchTransportation(m_filter);
                // The column is added on the client with a default of false, so every fetched row
                // starts unchecked; the check column in the grid is bound to this field name.
                DataColumn name = new DataColumn("Selected", typeof(bool));
                name.DefaultValue = false;
                this.ds.Tables[0].Columns.Add(name);
                this.grdFreightRate.DataSource = ds.Tables[0];
                // Table 1 is expected to hold the total record count in its first cell; the pager
                // uses it to size its page list.
                this.pgcFreightRate.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message and not rethrown.
                CMsgUtil.ShowError(ex.Message);
            }

        }
        #endregion

        #region 事件函数
        void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts from the first page.
            this.pgcFreightRate.PageIndex = 0;
            SearchData();
        }
        void pgcFreightRate_PageClick(int pageIndex)
        {
            // The pageIndex argument is unused; SearchData reads the page index from
            // pgcFreightRate itself.
            SearchData();
        }
        #endregion
        void FrmFreightRate_Load(object sender, EventArgs e)
        {
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void btnReset_Click(object sender, EventArgs e)
        {
            // Only the inputs are cleared; the grid keeps its rows until the next search.
            this.lkpServers.KeyValue = null;
            this.lkpStartPort.KeyValue = null;
            this.lkpEndPort.KeyValue = null;
            this.txtSkyway.Text = "";
            this.dtepriceend.Value = null;
            this.dtepricestart.Value = null;
            this.txtcompany.Text = "";
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (ds == null || ds.Tables.Count <= 0)
                return;
            // Commits the focused row's pending edit so the Select below sees its current Selected
            // value.
            if (grvFreightRate.FocusedRowHandle >= 0)
            { grvFreightRate.GetDataRow(grvFreightRate.FocusedRowHandle).EndEdit(); }
            // Only rows on the current page are searched, because every search replaces ds.
            drw = this.ds.Tables[0].Select("Selected=true");
            if (drw.Length < 1)
            {
                // If nothing is checked, a message is shown and the dialog stays open.
                CMsgUtil.ShowMessage("请选择服务商." );
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
