/*
 * Lists purchase payment records one page at a time and lets the user filter, open, create,
 * delete, approve and revoke approval of them. _SearchData is the load path used by LoadData,
 * refresh, paging, filtering and the end of Confirm. It sends the saved filter plus paging values
 * to the server, merges the header, detail and count tables into the form's dataset, and binds the
 * header table to the grid, whose nested view shows the detail rows. Ticking the Selected column
 * fires a ColumnChanged handler that sorts row ids into an approved list and an unapproved list.
 * Confirm and DeleteData act on those two lists, not on the grid rows.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Finance.Common;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;


namespace PrivoVik.Finance.Client
{
    public partial class FrmPayPurcharseList : frmBase
    {
        private IBizFiPay bizPayPurcharse;
        /// <summary>
        /// Backing field for DsFiPayPurcharse. It stays null until that property is first read;
        /// _SearchData reads the property before it uses this field directly.
        /// </summary>
        private CDsFiPayPurcharse dsFiPayPurcharse;
        private FrmPayPurcharseFilter m_frmFilter;
        private SaveFileDialog m_dlgSave;
        private IBizFiGeneralOp bizFiGeneralOp;
        /// <summary>
        /// Created in InitEvent; it turns a double-click on the main view into a call to EditData.
        /// </summary>
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Ids (pay_purcharse_id as strings) of ticked rows whose confirmed value is "T".
        /// FrmPayPurcharseList_ColumnChanged adds and removes entries, and each reload empties the
        /// list.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows whose confirmed value is anything other than "T". Approving and
        /// deleting work only from this list.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();

        /// <summary>
        /// Last filter without its paging part. It is null until the first search, and _SearchData
        /// turns null into "". Refresh, page clicks, LoadData and Confirm pass it back in.
        /// </summary>
        private string _filter;
        public FrmPayPurcharseList()
        {
            InitializeComponent();
        }

        #region 局部变量

        /// <summary>
        /// 获取业务处理对象
        /// </summary>
        /// <returns></returns>
        private IBizFiPay BizPayPurcharse
        {
            get
            {
                if (bizPayPurcharse == null)
                {
                    // This is a direct cast, so an object that does not implement IBizFiPay throws
                    // here. BizFiGeneralOp uses "as" instead, which gives null.
                    bizPayPurcharse = (IBizFiPay)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharse");
                }

                return bizPayPurcharse;
            }
        }

        //获取窗体的数据集

        private CDsFiPayPurcharse DsFiPayPurcharse
        {
            get
            {
                if (dsFiPayPurcharse == null)
                {
                    dsFiPayPurcharse = new CDsFiPayPurcharse();
                }

                return dsFiPayPurcharse;
            }
        }

        //列表的过滤条件
        private FrmPayPurcharseFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    // The same dialog instance is reused for each search rather than rebuilt.
                    m_frmFilter = new FrmPayPurcharseFilter();
                }

                return m_frmFilter;
            }
        }

        //另存文件
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    // Only .xls is offered because the export at btnExport_Click uses
                    // ExportToExcelOld.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }

                return m_dlgSave;
            }
        }

        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }

        #endregion

        #region 初始化控件
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            base.Init(args);
            // Handlers are attached here and not in the constructor, so Init must run exactly
            // once. A second call would subscribe each handler again.
            InitEvent();

            base.SetGridStyle(grdInvocie, true);
            CGridLayoutManager.SetGridStyle(grdInvocie);
        }


        private void InitEvent()
        {
            // this.Tag is set to the form name in InitializeComponent and must be non-null, or
            // ToString throws.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpOperator);

            pgcList.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcList_PageClick);
            dbGridclick = new CGridDBClick(grdInvocie, grvInvoice);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnCancelConfirm.Click += new System.EventHandler(this.btnCancelConfirm_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 编辑当前记录
        /// </summary>
        /// <remarks></remarks>
        private void EditData()
        {
            EndEdit();
            // A negative handle means no data row has focus, for example when the grid is empty,
            // so nothing is opened.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            // Here a row counts as approved when confirmed is "T", and approved rows open
            // read-only.
            bool confirmed = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["confirmed"].ToString().ToUpper() == "T";
            string id = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["pay_purcharse_id"].ToString();
            // The bool is turned into text, so true becomes "True" and then "TRUE" after ToUpper.
            if (confirmed.ToString().ToUpper() == "TRUE")
            {
                // NavigateForm takes key=value pairs split by ';'. For id 12 this gives
                // "action=edit;pay_purcharse_id=12;IsReadOnly=T".
                NavigateForm("fi.PayPurcharseEdit", "action=edit;pay_purcharse_id=" + id.ToString() + ";IsReadOnly=T");
            }
            else
            {
                NavigateForm("fi.PayPurcharseEdit", "action=edit;pay_purcharse_id=" + id.ToString());
            }
        }

        /// <summary>
        /// 结束当前編輯狀態
        /// </summary>
        private void EndEdit()
        {
            // PostEditor pushes a pending cell value, such as a checkbox click, into the row. That
            // fires the ColumnChanged handler, so the id lists are up to date before callers read
            // them.
            grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="args">加载时的参数,如加载ID等。</param>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // The first load has a null _filter, so it sends only the paging values, taken from
            // pgcList (PageIndex 0 and PageSize 30 as set up in InitializeComponent).
            _SearchData(_filter);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            if (filter == null) filter = "";
            _filter = filter;
            // Reloading replaces every row and sets Selected back to false, so the old id lists
            // would point at rows that are no longer ticked.
            alConfirmIds.Clear();
            alUnconfirmIds.Clear();
            //加上分页参数
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcList.PageIndex.ToString() + ";pagesize|" + pgcList.PageSize.ToString() + ";";
            DataSet dsResult = this.BizPayPurcharse.SearchInvoiceList(filter); ;

            // Clearing first keeps rows from the previous page from staying next to the new ones
            // after Merge.
            DsFiPayPurcharse.Clear();

            if (dsResult != null && dsResult.Tables.Count > 0)
            {
                //添加选择列
                if (!dsResult.Tables[0].Columns.Contains("Selected"))
                {
                    // Selected is a client-only column. It defaults to false, so every loaded row
                    // starts unticked.
                    DataColumn dcSelected = new DataColumn("Selected", typeof(bool));
                    dcSelected.DefaultValue = false;

                    dsResult.Tables[0].Columns.Add(dcSelected);
                }
                // Relations.Add normally creates unique and foreign-key constraints. Turning
                // enforcement off means duplicate header ids or detail rows without a header do
                // not throw here.
                dsResult.EnforceConstraints = false;

                // Tables are named by position, and tables 1 and 2 are read directly. The result
                // therefore needs at least three tables in the order header, detail, count.
                dsResult.Tables[0].TableName = "fi_pay_purcharse";
                dsResult.Tables[1].TableName = "fi_pay_purcharse_detail";
                dsResult.Tables[2].TableName = "table_count";

                // The name "HeaderDetail" must match gridLevelNode1.RelationName in
                // InitializeComponent. That match is what nests the detail view under each header
                // row, so renaming one means renaming the other.
                dsResult.Relations.Add("HeaderDetail",
                    dsResult.Tables["fi_pay_purcharse"].Columns["pay_purcharse_id"],
                    dsResult.Tables["fi_pay_purcharse_detail"].Columns["pay_purcharse_id"]);

                try
                {
                    DsFiPayPurcharse.Merge(dsResult);

                }
                catch
                {
                }

                grdInvocie.DataSource = DsFiPayPurcharse;
                // DataMember picks the header table. The grid reaches the detail table only
                // through the relation.
                grdInvocie.DataMember = "fi_pay_purcharse";
                // Removing the handler before adding it keeps one subscription, even though this
                // method runs on every reload.
                dsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged -= new DataColumnChangeEventHandler(FrmPayPurcharseList_ColumnChanged);
                dsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged += new DataColumnChangeEventHandler(FrmPayPurcharseList_ColumnChanged);

            }
            try
            {
                // The pager gets the total from the first cell of the count table so it can work
                // out how many pages there are.
                this.pgcList.RecordCount = Convert.ToInt32(dsResult.Tables[2].Rows[0][0]);
            }
            catch { }

            if (DsFiPayPurcharse.Tables.Contains("table_count"))
            {
                // Merge copies table_count into the form's dataset, so it is removed to leave only
                // the header and detail tables there.
                DsFiPayPurcharse.Tables.Remove(DsFiPayPurcharse.Tables["table_count"]);
            }
        }

        /// <summary>
        /// 审核操作
        /// </summary>
        /// <param name="confirm"></param>
        private void Confirm(bool confirm)
        {
            // Posting the editor first makes sure the last tick is already in the id lists.
            EndEdit();

            bool isselect = false;

            string invocieId = "";
            //判断是否选择了记录
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                // A bool Selected value becomes "True" as text. The loop stops at the first ticked
                // row, because it only needs to know that something is selected.
                if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    isselect = true;
                    break;
                }
            }

            if (!isselect)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }

            //审核
            if (confirm)
            {
                // Ticked rows that are already approved are ignored here. Only ids in
                // alUnconfirmIds are approved.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string _ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    // The ids are joined with ';', so the list ["12","15"] becomes "12;15".
                    _ids = _ids + (_ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }

                int expId = CExceptionUtil.BeginException();

                try
                {
                    // The rows are fetched again from the server by id, and the grid rows are not
                    // edited. The grid gets the new state from the reload at the end.
                    DataSet ds = this.BizPayPurcharse.SelectById(_ids);

                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            invocieId = row["pay_purcharse_id"].ToString();
                            row.BeginEdit();
                            row["confirmed"] = "T";
                            row["confirmed_user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
                            row["confirmed_user_name"] = PrivoVik.Common.CApp.CurrentSession.UserName;
                            row["confirmed_date"] = CCltUtil.GetServerTime();
                            row.EndEdit();

                            // For id 12 this gives
                            // "pay_purcharse_id|12;action_type|add;biz_type|PayPurcharse;".
                            string param = "pay_purcharse_id|" + invocieId + ";action_type|add;biz_type|PayPurcharse;";

                            // MaintainPoAccountPay is called once per row, and all of these calls
                            // happen before Update saves the dataset.
                            BizFiGeneralOp.MaintainPoAccountPay(param);
                        }

                        BizPayPurcharse.Update(ds);
                        // AcceptChanges after Update marks the rows as saved in the local copy.
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(expId);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(expId, exc);
                }

            }
            else//取消审核
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string _ids = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    _ids = _ids + (_ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }

                int expId = CExceptionUtil.BeginException();

                try
                {
                    DataSet ds = this.BizPayPurcharse.SelectById(_ids);

                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            invocieId = row["pay_purcharse_id"].ToString();
                            row.BeginEdit();
                            // Revoking is the reverse of approving: confirmed becomes "F", the
                            // approver and date are cleared, and action_type del is sent for each
                            // row.
                            row["confirmed"] = "F";
                            row["confirmed_user_id"] = DBNull.Value;
                            row["confirmed_user_name"] = DBNull.Value;
                            row["confirmed_date"] = DBNull.Value;
                            row.EndEdit();

                            string param = "pay_purcharse_id|" + invocieId + ";action_type|del;biz_type|PayPurcharse;";

                            BizFiGeneralOp.MaintainPoAccountPay(param);
                        }

                        BizPayPurcharse.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(expId);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(expId, exc);
                }
            }


            // The reload runs on both success and error paths. It also empties the id lists and
            // unticks all rows.
            _SearchData(_filter);
        }

        /// <summary>
        /// 列表的查询按钮
        /// </summary>
        private void SearchData()
        {
            //给出过滤条件
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts again from the first page.
                pgcList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// 选择/还消选择
        /// </summary>
        /// <param name="selected">true：选中，false：取消选择</param>
        private void SelectRow(bool selected)
        {
            EndEdit();

            if (grvInvoice.RowCount < 1)
            {
                return;
            }

            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                // Each assignment fires FrmPayPurcharseList_ColumnChanged, so the id lists fill up
                // or empty out within this loop.
                grvInvoice.GetDataRow(i)["Selected"] = selected;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            // Ticked rows that are already approved cannot be deleted from here. Only unapproved
            // ids are sent.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }

            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }

            // The server deletion happens first. The loop after it only removes the matching rows
            // from the local view, without another round trip.
            this.BizPayPurcharse.DeleteVerifyList(ids);

            // The loop runs backwards because Delete takes the row out of the view and moves the
            // rows after it up. Going from the end keeps the remaining indexes valid.
            for (int i = this.grvInvoice.RowCount - 1; i >= 0; i--)
            {
                DataRow row = this.grvInvoice.GetDataRow(i);
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (alUnconfirmIds.Contains(row["pay_purcharse_id"].ToString()))
                {
                    row.Delete();
                }
            }
            // Deleting rows does not fire the Selected change handler, so the list is emptied here
            // by hand.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }

        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NavigateForm("fi.PayPurcharseEdit", "action=new");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm(true);
        }

        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            Confirm(false);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            SelectRow(false);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectRow(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// This handler runs for every change to a header column but acts only on Selected. The
        /// confirmed value at the time of the tick decides which list gets the id.
        /// </summary>
        private void FrmPayPurcharseList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            grvInvoice.PostEditor();
            if (e.Column.ColumnName == "Selected")
            {
                // ProposedValue is the new value. For a bool column it turns into "True" or
                // "False".
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        // The Contains check stops the same id from being added twice when a row
                        // is ticked more than once, for example by a select-all.
                        if (!alConfirmIds.Contains(e.Row["pay_purcharse_id"].ToString()))
                            alConfirmIds.Add(e.Row["pay_purcharse_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["pay_purcharse_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["pay_purcharse_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        // ArrayList.Remove does nothing if the id is not in the list, so unticking
                        // a row that was never ticked is harmless.
                        alConfirmIds.Remove(e.Row["pay_purcharse_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["pay_purcharse_id"].ToString());
                    }
                }
            }
        }

        private void pgcList_PageClick(int pageIndex)
        {
            // The pageIndex argument is not used. _SearchData reads the page straight from
            // pgcList.
            _SearchData(_filter);
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Only the main view is written, which means the header rows and columns, to the
                // path the user chose.
                this.grvInvoice.ExportToExcelOld(dlgSave.FileName);
            }
        }
    }
}
