/*
 * Lists payment slips in a paged grid and lets the user claim, release, confirm and unconfirm the
 * slips ticked in its Selected column. ParamString turns the filter controls into a search string,
 * and InitFilter does the reverse for incoming arguments. _SearchData appends the page index and
 * size, then asks the slip server object for one page plus a record count. Each action commits
 * pending grid edits, collects the ticked rows' slip_id values into a semicolon list, checks their
 * claim or confirm state, calls the server and reloads the grid. Confirming also writes one
 * receipt record per slip through a second server object, and _filter keeps the last search string
 * so paging can rerun it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 水单认领
    /// </summary>
    public partial class FrmFiSlipClaim : PrivoVik.Client.Common.Client.frmBase
    {
        #region 构造及属性
        public FrmFiSlipClaim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Server object for receipt records, created on first use by BizReceMoney; only
        /// SaveReceMoney uses it.
        /// </summary>
        IBizBase mBizReceMoney;

        /// <summary>
        /// Creates the object by type name through CApp the first time it is read, then returns the
        /// cached instance on later reads.
        /// </summary>
        private IBizBase BizReceMoney
        {
            get
            {
                if (mBizReceMoney == null)
                {
                    mBizReceMoney = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiRecemoney") as IBizBase;
                }
                return mBizReceMoney;
            }
        }

        /// <summary>
        /// Receipt dataset reused by every SaveReceMoney call, which clears it before adding its
        /// single row.
        /// </summary>
        CDsFiRecemoney m_dsReceMoney;

        private CDsFiRecemoney dsReceMoney
        {
            get
            {
                if (m_dsReceMoney == null)
                {
                    m_dsReceMoney = new CDsFiRecemoney();
                }

                return m_dsReceMoney;
            }
        }

        /// <summary>
        /// Slip server object used for searching, claiming and confirming; BizSlipOp below holds a
        /// separate instance of the same type name for the cancel actions.
        /// </summary>
        IBizSlipOp m_BizSlipList;
        //水单列表Biz成员变量
        private IBizSlipOp BizSlipList
        {
            get
            {
                if (m_BizSlipList == null)
                {
                    m_BizSlipList = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
                }
                return m_BizSlipList;
            }

        }

        private SaveFileDialog m_dlgSave;
        /// <summary>
        /// Lazily built save dialog limited to .xls files, used by the export button.
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        // 浏览界面参数串
        public string ParamString
        {
            // Builds the search string from the filter controls. An amount of 0 adds no amount
            // filter. The status radio maps index 0 to op_user_id F, index 1 to op_user_id T and
            // index 2 to confirm_user_id T; with no item chosen (index -1) no status filter is
            // added. Customer and both dates are always passed, even when empty.
            get
            {
                CParamString paramString = new CParamString();
                if (this.spnAmount.Value != 0)
                {
                    paramString.CreateSingleValueFilter("gross_amount", this.spnAmount.Value);
                }
                if (this.rbnClaimStatus.SelectedIndex == 0)
                {//未认领
                    paramString.CreateSingleValueFilter("op_user_id", "F");
                }
                else if (this.rbnClaimStatus.SelectedIndex == 2)
                {  //已确认
                    paramString.CreateSingleValueFilter("confirm_user_id", "T");
                }
                else if (this.rbnClaimStatus.SelectedIndex == 1)
                {  //已认领
                    paramString.CreateSingleValueFilter("op_user_id", "T");
                }
                paramString.CreateSingleValueFilter("cust_id", this.luePaymentUnits.KeyValue);
                paramString.CreateSingleValueFilter("slip_date_from", this.rateDateFrom.Value);
                paramString.CreateSingleValueFilter("slip_date_to", this.rateDateTo.Value);

                return paramString.ParamString;
            }
        }
        /// <summary>
        /// Second lazily created slip server object, used by CancelClaim and Cancelaffirm,
        /// including the receipt deletion.
        /// </summary>
        IBizSlipOp m_bizSlipOp;
        private IBizSlipOp BizSlipOp
        {
            get
            {
                if (m_bizSlipOp == null)
                {
                    m_bizSlipOp = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
                }
                return m_bizSlipOp;
            }
        }
        /// <summary>
        /// 初始化 
        /// </summary>
        /// <param name="args"></param>

        #endregion

        public override void Init(string args)
        {
            // The permission check below keys on the form's Tag, which the designer sets to
            // FrmFiSlipClaim.
            base.Init(args);

            ///增加权限
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), cToolStrip1);

            //GridStyle----------
            this.SetGridStyle(this.grdSlipList, true);
            CGridLayoutManager.SetGridStyle(this.grdSlipList);
            InitEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Handlers for the toolbar buttons and the pager; the pager's search and page clicks
            // both rerun _filter.
            this.btnClaim.Click += new System.EventHandler(this.btnClaim_Click);
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnRavelClaim.Click += new System.EventHandler(this.btnRavelClaim_Click);
            this.btnCancelConfirm.Click += new System.EventHandler(this.btnCancelConfirm_Click);
            this.pgcslip.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pgcslip_SearchClick);
            this.pgcslip.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcslip_PageClick);

        }

        /// <summary>
        /// Last search string without paging parameters, written by _SearchData and reused by the
        /// pager and RefreshData.
        /// </summary>
        string _filter;
        /// <summary>
        /// Applies incoming arguments to the filter controls, runs the first search, then blanks
        /// the amount editor.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);

            InitFilter(args);

            // When ParamString comes back empty the search falls back to "confirm_user_id|U;";
            // otherwise ParamString gets a trailing semicolon. _SearchData then appends the paging
            // part.
            _filter = ParamString == "" ? "confirm_user_id" + '|' + "U" + ';' : ParamString + ';';

            _SearchData(_filter);
            // Runs after the search, so any amount already in the filter still applies to this
            // load; the editor is set to null and marked unmodified afterward.
            this.spnAmount.EditValue = null;
            this.spnAmount.IsModified = false;
        }
        /// <summary>
        /// Resets the controls, then sets them from a form argument string parsed by
        /// CUtil.ParseFormArgs into key/value pairs. Null or empty input leaves the cleared state.
        /// The keys read are gross_amount, op_user_id, confirm_user_id, cust_id, slip_date_from and
        /// slip_date_to; any others are ignored.
        /// </summary>
        public void InitFilter(string filter)
        {
            ClearFilter();
            if (filter == null || filter == "")
            {
                return;
            }
            Hashtable ht = CUtil.ParseFormArgs(filter);
            if (ht.Count > 0)
            {
                if (ht.Contains("gross_amount"))
                {
                    this.spnAmount.Value = Convert.ToDecimal(ht["gross_amount"]);
                }

                // Status precedence: op_user_id T selects index 1 first. Only otherwise does a
                // confirm_user_id other than U select index 2, and only if neither applied does
                // op_user_id F select index 0. For example, op_user_id T with confirm_user_id T
                // gives index 1, while op_user_id F with confirm_user_id T gives index 2. Any
                // other combination leaves index 0 from ClearFilter.
                bool statusSet = false;
                if (ht.Contains("op_user_id"))
                {
                    string f = Convert.ToString(ht["op_user_id"]);
                    if (f == "T")//已认领
                    {
                        this.rbnClaimStatus.SelectedIndex = 1;
                        statusSet = true;
                    }
                }
                if (!statusSet && ht.Contains("confirm_user_id"))
                {
                    string confirmUserId = Convert.ToString(ht["confirm_user_id"]);
                    if (confirmUserId != "U")//已确认
                    {
                        this.rbnClaimStatus.SelectedIndex = 2;
                        statusSet = true;
                    }
                }
                if (!statusSet && ht.Contains("op_user_id"))
                {
                    if (Convert.ToString(ht["op_user_id"]) == "F")
                    {
                        this.rbnClaimStatus.SelectedIndex = 0;
                    }
                }

                if (ht.Contains("cust_id"))
                {
                    this.luePaymentUnits.KeyValue = ht["cust_id"].ToString();
                }

                if (ht.Contains("slip_date_from"))
                {
                    this.rateDateFrom.EditValue = ht["slip_date_from"].ToString();
                }
                if (ht.Contains("slip_date_to"))
                {
                    this.rateDateTo.EditValue = ht["slip_date_to"].ToString();
                }
            }
        }

        /// <summary>
        /// Puts every filter control back to empty, with status index 0 and amount 0, so
        /// ParamString then yields an op_user_id F filter and no amount filter. It does not run a
        /// search.
        /// </summary>
        private void ClearFilter()
        {
            this.luePaymentUnits.KeyValue = (string)null;
            this.rbnClaimStatus.SelectedIndex = 0;
            this.spnAmount.Value = 0;
            this.rateDateFrom.EditValue = null;
            this.rateDateTo.EditValue = null;
        }

        /// <summary>
        /// 搜索单据数据 
        /// </summary>
        ///	<param name="filter" type="string">
        ///			搜索条件
        ///		</param>

        private void _SearchData(string filter)
        {
            if (filter == null)
                filter = "";

            // Stored before the paging part is appended, so later reruns from the pager add the
            // current page index and size afresh.
            this._filter = filter;

            // Example: "confirm_user_id|U;" with page 0 and size 30 becomes
            // "confirm_user_id|U;;pageindex|0;pagesize|30;", and an empty filter gives
            // "pageindex|0;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcslip.PageIndex.ToString() + ";pagesize|" + this.pgcslip.PageSize.ToString() + ";";

            // Table 0 holds the page's slip rows, and the first cell of table 1 holds the total
            // record count for the pager.
            DataSet dstemp = this.BizSlipList.SearchSlipList(filter);

            if (dstemp != null)
            {
                // Adds a bool Selected column defaulting to false when the server result lacks
                // one, so the tick column and the "TRUE" checks in the action methods have a value
                // on every row.
                if (!dstemp.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn dc = new DataColumn("Selected", typeof(bool));
                    dc.DefaultValue = false;
                    dstemp.Tables[0].Columns.Add(dc);
                }

                // Binding the new table replaces the previous rows and any ticks on them.
                this.grdSlipList.DataSource = dstemp.Tables[0];
            }

            // Any failure reading the count, including a null result, is swallowed and the pager
            // keeps its previous count.
            try
            {
                this.pgcslip.RecordCount = Convert.ToInt32(dstemp.Tables[1].Rows[0][0]);
            }
            catch
            {
            }
        }
        #region 事件
        /// <summary>
        /// 确认选中的水单
        /// </summary>
        private void Affirm()
        {
            // Returns silently when the grid has no focused row, for example when it is empty.
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            // Commits the tick being edited so the Selected values read below are current.
            this.EndEdit();
            String str = string.Empty;

            // Loop indexes of the selected rows, used later as row handles to focus each row for
            // SaveReceMoney.
            List<int> handles = new List<int>();
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                // Rows are scanned in handle order; Selected is compared as text, so a true bool
                // value matches "TRUE".
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {

                    string UserName = this.grvHeader.GetDataRow(i)["op_user_id"].ToString();
                    // A single unclaimed row (empty op_user_id) among the ticked ones aborts the
                    // whole confirm before any server call.
                    if (UserName == "")
                    {
                        CMsgUtil.ShowMessage("请选择认领过的数据");
                        return;
                    }
                    else
                    {
                        // Prepending builds the list in reverse: ticked rows with slip_id A then B
                        // give "B;A;".
                        str = this.grvHeader.GetDataRow(i)["slip_id"].ToString() + ";" + str;
                        handles.Add(i);
                    }
                   
                }
            }

            // Nothing ticked means an empty string, so no server call is made and no message is
            // shown.
            if (!string.IsNullOrEmpty(str))
            {
                if (BizSlipList.Affirm(str))
                {

                    // Receipts are written while the grid still shows the confirmed rows, before
                    // the refresh below replaces them. Each write reads the focused row, so focus
                    // is moved to each handle first.
                    foreach (int handle in handles)
                    {
                        this.grvHeader.FocusedRowHandle = handle;
                        this.SaveReceMoney();
                    }
                    // Reloads with the current filter controls rather than _filter.
                    this._SearchData(this.ParamString);
                    CMsgUtil.ShowMessage("确认成功");
                }
            }
        }

        /// <summary>
        /// Builds one receipt row from the focused grid row and saves it on its own. Copies slip,
        /// customer, amounts, currency, date and claim fields, fills inout_type 1, is_lock F and
        /// local_currency RMB, and leaves chgrate, local_amount and bank_amount unset when the grid
        /// value is empty. A save error is shown through CExceptionUtil and not rethrown, so Affirm
        /// carries on with the next row.
        /// </summary>
        private void SaveReceMoney()
        {
            // Clearing first keeps the dataset to the one row for this slip, so GetChanges sends
            // only that row.
            this.dsReceMoney.Clear();

            DataRow row = this.dsReceMoney.InnerTable.NewRow();
            // Each receipt gets a fresh id from CUtil.NewId.
            row["rece_id"] = CUtil.NewId();
            row["slip_id"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["slip_id"].ToString();
            row["cust_id"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_id"].ToString();
            row["cust_name"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_name"].ToString();
            row["gross_amount"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["gross_amount"].ToString();
            row["net_amount"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["net_amount"].ToString();
            row["currency"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["currency"].ToString();

            // Empty text is skipped, so the column keeps its default instead of receiving an empty
            // string.
            if (this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["chgrate"].ToString() != "")
            {
                row["chgrate"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["chgrate"].ToString();
            }
            row["date"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["slip_date"].ToString();
            row["op_office_id"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["op_office_id"].ToString();
            row["op_user_id"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["op_user_id"].ToString();
            row["op_office_name"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["op_office_name"].ToString();
            row["op_user_name"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["op_user_name"].ToString();
            row["payterm"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["payterm"].ToString();
            row["inout_type"] = "1";
            row["is_lock"] = "F";
            row["local_currency"] = "RMB";

            if (this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["local_amount"].ToString() != "")
            {
                row["local_amount"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["local_amount"].ToString();
            }

            if (this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["bank_amount"].ToString() != "")
            {
                row["bank_amount"] = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["bank_amount"].ToString();
            }
       
            row.EndEdit();
            this.dsReceMoney.InnerTable.Rows.Add(row);
            // The mark from BeginException is closed on success or handed to ShowError together
            // with the exception.
            Int32 mark = CExceptionUtil.BeginException();
            try
            {
                // Only the changed rows are sent; AcceptChanges then marks them unchanged so the
                // next Clear starts clean.
                BizReceMoney.Update(this.dsReceMoney.GetChanges());
                this.dsReceMoney.AcceptChanges();
                CExceptionUtil.EndException(mark);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(mark, ex);
            }
        }

        /// <summary>
        /// Claims the ticked slips. Every ticked row must have an empty op_user_name, otherwise a
        /// message is shown and nothing is sent. The ids are joined newest-first as in Affirm and
        /// passed to Claim, and a true result reloads the grid with the current filter controls.
        /// </summary>
        private void Claim()
        {
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            this.EndEdit();
            String str = string.Empty;

            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    string username = this.grvHeader.GetDataRow(i)["op_user_name"].ToString();
                    if (username != "")
                    {
                        CMsgUtil.ShowMessage("请选择未被认领过的数据");
                        return;
                    }
                    else
                    {
                        str = this.grvHeader.GetDataRow(i)["slip_id"].ToString() + ";" + str;
                    }
                    
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                if (BizSlipList.Claim(str))
                {
                    this._SearchData(this.ParamString);
                    CMsgUtil.ShowMessage("认领成功");
                }
            }
        }

        /// <summary>
        /// 结束Grid的编辑
        /// </summary>
        private void EndEdit()
        {
            // PostEditor pushes the active cell editor's value into the row, and DataRow.EndEdit
            // then ends the pending edit on the focused row.
            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// flag为真则选择，否则全部不选择
        /// </summary>
        private void Confirm(bool flag)
        {
            // Sets Selected on every row of the current page to flag; only one page is loaded, so
            // rows on other pages are not touched.
            this.EndEdit();
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                grvHeader.GetDataRow(i)["Selected"] = flag;
            }
            this.label1.Focus();     //赋焦点为了区加数据刷新
        }
        #region 刷新数据
        /// <summary>
        /// Reruns the last search string, keeping the filter used then even if the controls have
        /// since changed.
        /// </summary>
        private void RefreshData()
        {

            this._SearchData(this._filter);
        }
        #endregion

        #region 取消认领 和 取消确认
        /// <summary>
        /// 取消认领
        /// </summary>
        private void CancelClaim()
        {
            // Releases claims. Three checks run in order over the ticked rows: at least one is
            // ticked, every ticked row has an op_user_id, and none has a confirm_user_id, so a
            // confirmed slip must be unconfirmed first. Any failure shows a message and sends
            // nothing.
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            this.grvHeader.PostEditor();

            this.EndEdit();
            bool anySelected = false;
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    anySelected = true;
                }
            }
            if (!anySelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }

            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {

                    string username = this.grvHeader.GetDataRow(i)["op_user_id"].ToString();
                    if (username == "")
                    {
                        CMsgUtil.ShowMessage("请选择已认领的记录");
                        return;
                    }
                }
            }

            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    String username = this.grvHeader.GetDataRow(i)["confirm_user_id"].ToString();
                    if (username != "")
                    {
                        CMsgUtil.ShowMessage("请先选择取消确认");
                        return;
                    }
                }

            }
            String str = string.Empty;
            // Same newest-first semicolon list as the other actions, passed to
            // BizSlipOp.CancelClaim.
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    str = this.grvHeader.GetDataRow(i)["slip_id"].ToString() + ";" + str;
                }

            }
            if (BizSlipOp.CancelClaim(str))
            {

                RefreshData();
                CMsgUtil.ShowMessage("取消认领成功");
            }

        }

        /// <summary>
        /// Unconfirms the ticked slips, which must all carry a confirm_user_id. After the server
        /// accepts, DelectReceMoney is called with the same id list, the grid is reloaded with
        /// _filter, and the ticks are put back on the reloaded rows.
        /// </summary>
        private void Cancelaffirm()
        {
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            this.grvHeader.PostEditor();
            bool anySelected = false;
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    anySelected = true;
                }
            }
            if (!anySelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }

            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    string username = this.grvHeader.GetDataRow(i)["confirm_user_id"].ToString();
                    if (username == "")
                    {
                        CMsgUtil.ShowMessage("请选择已确认的数据");
                        return;
                    }
                }
            }


            String str = string.Empty;
            // Ids are kept apart from str so the ticks can be restored after the reload clears
            // them.
            List<string> arr = new List<string>();
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    str = this.grvHeader.GetDataRow(i)["slip_id"].ToString() + ";" + str;
                    arr.Add(this.grvHeader.GetDataRow(i)["slip_id"].ToString());
                }
            }
            if (BizSlipOp.Cancelaffirm(str))
            {
                // Runs only after Cancelaffirm returns true, and receives the same semicolon list.
                BizSlipOp.DelectReceMoney(str);
                RefreshData();
                // Checkmarks are restored by the slip ids captured before the refresh, on the
                // reloaded rows that still hold those slips.
                for (int i = 0; i < this.grvHeader.RowCount; i++)
                {
                    DataRow dr = grvHeader.GetDataRow(i);
                    if (dr != null && arr.Contains(dr["slip_id"].ToString()))
                    {
                        dr["Selected"] = "True";
                    }
                }
                CMsgUtil.ShowMessage("取消确认成功");
            }
        }
        #endregion
        #region 分页
        /// <summary>
        /// 响应分页事件
        /// </summary>
        /// <param name="pageIndex">页号</param>
        private void pgcslip_PageClick(int pageIndex)
        {
            // The pageIndex argument is not used here; _SearchData reads the page index from
            // pgcslip itself.
            this._SearchData(this._filter);
        }

        private void pgcslip_SearchClick()
        {
            this._SearchData(this._filter);
        }
        #endregion

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #region 查询
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // Checked only when both dates are set; a start later than the end stops the search
            // and returns focus to the start date.
            if (this.rateDateFrom.Value != null && this.rateDateTo.Value != null)
            {
                if (DateTime.Compare(Convert.ToDateTime(this.rateDateFrom.Value), Convert.ToDateTime(this.rateDateTo.Value)) > 0)
                {
                    CMsgUtil.ShowError("收汇开始日期不能大于结束日期");
                    this.rateDateFrom.Focus();
                    return;
                }
            }
            // Searches with the current controls, and _SearchData stores that string as the new
            // _filter.
            this._SearchData(this.ParamString);

        }

        /// <summary>
        /// Clears the controls only; the grid keeps showing the last results until the next search.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            this.ClearFilter();
        }
        #endregion
        #region 认领,未认领
        private void btnAffirm_Click(object sender, System.EventArgs e)
        {
            this.Affirm();
        }

        private void btnClaim_Click(object sender, System.EventArgs e)
        {
            this.Claim();
        }
        #endregion
        #region 全选全不选
        //全不选
        private void btnUnSelect_Click(object sender, System.EventArgs e)
        {
            this.Confirm(false);
        }
       
        //全选
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            this.Confirm(true);
        }
        /// <summary>
        /// Exports the header grid view to the chosen file; cancelling the dialog does nothing.
        /// </summary>
        private void btnExport_Click(object sender, System.EventArgs e)
        {

            if (this.dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grvHeader.ExportToExcelOld(this.dlgSave.FileName);
            }
        }
        #endregion

        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            // Commits pending ticks before Cancelaffirm reads Selected, since Cancelaffirm itself
            // only posts the editor.
            this.EndEdit();
            this.Cancelaffirm();
        }

        private void btnRavelClaim_Click(object sender, EventArgs e)
        {

            this.EndEdit();
            this.CancelClaim();
        }
        #endregion
    }
}
