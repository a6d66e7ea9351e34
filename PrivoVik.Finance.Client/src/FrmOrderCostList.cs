/*
 * Shows receivable-cost records one page at a time in grvHeader. The user ticks rows, and the form
 * audits, un-audits, deletes, opens, copies or exports records through two server objects created
 * by name through CApp. Every load goes through _SearchData, which builds the request from the
 * saved user filter, the pager's page index and size, and CostFinishFlag. It then merges the
 * result into the shared DsOrderCost and hooks FrmOrderCostList_ColumnChanged. That handler keeps
 * alConfirmIds and alUnconfirmIds in step with the Selected column; DeleteData reads only
 * alUnconfirmIds, while Confirm rescans the grid rows itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Finance.Common;

using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client
{
    public partial class FrmOrderCostList : PrivoVik.Client.Common.Client.frmBase
    {
        #region 私有属性
        /// <summary>
        /// 已审核列
        /// </summary>
        ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// 未审核的列
        /// </summary>
        ArrayList alUnconfirmIds = new ArrayList();
        /// <summary>
        /// 结款完成状态
        /// </summary>
        private string CostFinishFlag = "";
        /// <summary>
        /// Backing field for DsOrderCost, created on first use and then reused, so every search
        /// merges into this one dataset that the grid is bound to.
        /// </summary>
        private CDsFiOrderCost dsOrderCost = null;
        /// <summary>
        /// Backing field for BizOrderCostList, the server object that runs the paged search and the
        /// bulk delete.
        /// </summary>
        private IBizOrderCostOp m_BizOrderCostList = null;
        /// <summary>
        /// Backing field for BizOrderCost, the server object that reloads full records by id and
        /// saves the audit stamps in Confirm.
        /// </summary>
        private IBizBase bizOrderCost = null;

        /// <summary>
        /// Kept for the form's life, so each Find click reopens the same filter dialog; its
        /// ParamString becomes the saved _filter.
        /// </summary>
        private FrmOrderCostFilter m_frmFilter = null;

        /// <summary>
        /// Created once by dlgSave, so the same dialog, with its last chosen file name, serves
        /// every export.
        /// </summary>
        private SaveFileDialog m_dlgSave = null;

        /// <summary>
        /// Keeps the double-click helper built in InitEvent; its GridDblClick event opens the
        /// focused record through EditData.
        /// </summary>
        private CGridDBClick dbGridclick = null;
        #endregion 私有属性

        #region 私有成员
        /// <summary>
        /// 获取dataset
        /// </summary>
        private CDsFiOrderCost DsOrderCost
        {
            get
            {
                // Nothing else assigns dsOrderCost, so the dataset lives from first access until
                // the form goes away.
                if (dsOrderCost == null)
                {
                    dsOrderCost = new CDsFiOrderCost();
                }
                return dsOrderCost;
            }
        }

        /// <summary>
        /// 获取应收款列表
        /// </summary>
        private IBizOrderCostOp BizOrderCostList
        {
            get
            {
                if (m_BizOrderCostList == null)
                {
                    // The server type is given only by its full name; the cast ties the result to
                    // the search and delete calls used below.
                    m_BizOrderCostList = (IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
                }
                return m_BizOrderCostList;
            }
        }

        /// <summary>
        /// 编辑应收款使用
        /// </summary>
        private IBizBase BizOrderCost
        {
            get
            {
                if (bizOrderCost == null)
                {
                    // Created by name like BizOrderCostList, but used through the general IBizBase
                    // calls SelectById and Update.
                    bizOrderCost = (IBizBase)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiOrderCost");
                }
                return bizOrderCost;
            }
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        private FrmOrderCostFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmOrderCostFilter();
                }
                return m_frmFilter;
            }
        }

        /// <summary>
        /// 文件保存位置对话框
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    // Only the .xls type is offered, the file that btnExport_Click writes with
                    // ExportToExcelOld.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        #endregion

        #region  构造
        public FrmOrderCostList()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 应收款列表初始化
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            // Base initialisation runs first; InitEvent then reads Tag, set to the form name by
            // the designer, to apply toolbar permissions.
            base.Init(args);
            // Init should run once: each extra call would subscribe every handler again, so every
            // click would run twice.
            InitEvent();
            //设置明细表名称
            grdOrderList.DataMember = "fi_order_cost";
            //设置隔行换色
            base.SetGridStyle(grdOrderList, true);
           
            //设置GRID自动布局
            CGridLayoutManager.SetGridStyle(grdOrderList);
        }

        private void InitEvent()
        {            
            //权限控制
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlbOperator);
            //分页按钮
            this.pgcOrderList.PageClick += new PageClickDelegate(pgcFiPayList_PageClick);
            //GRID双击事件
            this.dbGridclick = new CGridDBClick(this.grdOrderList, this.grvHeader);
            // Double-clicking a row goes through EditData, which posts any pending cell edit
            // before reading the row.
            this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);
            //菜单事件
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnUnSelect.Click += new EventHandler(this.btnUnSelect_Click);
            this.btnCancelConfirm.Click += new EventHandler(this.btnCancelConfirm_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            // The two menu items only switch CostFinishFlag between T and F and search again with
            // the saved filter.
            this.mnuCostFinishFlag.Click += new EventHandler(this.mnuCostFinishFlag_Click);
            this.mnuUnCostFinishFlag.Click += new EventHandler(this.mnuUnCostFinishFlag_Click);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
        }

        #region 编辑界面
        /// <summary>
        /// 编辑数据
        /// </summary>
        private void EditData()
        {
            // Posts the in-place editor first so a pending change reaches the row before it is
            // read.
            EndEdit();
            // A negative handle means no data row has focus, so nothing is opened.
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            string state = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_name"].ToString();
            string cost_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["cost_id"].ToString();
            // An audited row (check_user_name filled) opens read-only: for cost id 42 the argument
            // is action=edit;costid=42;IsReadOnly=true, otherwise action=edit;costid=42.
            if (state.ToString() != "")
            {
                base.NavigateForm("fi.OrderCostEditEdit", "action=edit;costid="+cost_id+";IsReadOnly=true");
            }
            else
            {
                base.NavigateForm("fi.OrderCostEditEdit", "action=edit;costid=" + cost_id + "");
            }
        }

        #endregion
        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            // PostEditor writes the active cell editor's value into its row, which raises
            // ColumnChanged for a Selected tick and so updates the id lists; EndEdit then commits
            // the focused row's pending edit.
            grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // Every LoadData resets the view to records not marked settled (F), whatever the menu
            // chose before.
            CostFinishFlag = "F";

            //按当前筛选条件查询
            _SearchData(_filter);
        }

        //筛选参数
        string _filter = "";

        #region 筛选 
        /// <summary>
        /// 按条件查询数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            // Clearing the dataset raises no ColumnChanged, so the selection id lists are emptied
            // by hand to match the empty grid.
            this.alConfirmIds.Clear();
            this.alUnconfirmIds.Clear();
            this.DsOrderCost.Clear();
            if (filter == null)
            {
                filter = "";
            }
            // Only the user's own conditions are saved, so refresh, paging and the flag menu add
            // the paging and flag terms afresh each time without doubling them.
            _filter = filter;
            //添加当前页数和每页显示记录条数
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcOrderList.PageIndex.ToString() + ";" + "pagesize|" + this.pgcOrderList.PageSize.ToString() + ";cost_finish_flag|" + this.CostFinishFlag + ";"; 

            // The request ends with paging and flag terms: filter cust|ABC on page 2 of 30 with
            // flag F becomes cust|ABC;pageindex|2;pagesize|30;cost_finish_flag|F; and an empty
            // filter starts directly with pageindex|.
            DataSet ds = BizOrderCostList.SearchOrderList(filter);
            if (ds != null && ds.Tables.Count > 0)
            {
                // The first table is renamed to match DataMember, so Merge fills the same table
                // the grid shows.
                ds.Tables[0].TableName = "fi_order_cost";
                #region 为ds的表中添加Selected列
                // Selected is a client-side tick column with default false, added unless the
                // result already has one; the grid's first column and every selection check read
                // it.
                if (!ds.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn column = new DataColumn("Selected", typeof(bool));
                    column.DefaultValue = false;
                    ds.Tables[0].Columns.Add(column);
                }
                #endregion

                // Merge adds the rows to the just-cleared DsOrderCost, and the grid is rebound to
                // the fi_order_cost table.
                DsOrderCost.Merge(ds);
                grdOrderList.DataSource = DsOrderCost;
                grdOrderList.DataMember = "fi_order_cost";
                grvHeader.BestFitColumns();
                // Removing before adding keeps exactly one subscription on the table, however many
                // searches run.
                DsOrderCost.Tables["fi_order_cost"].ColumnChanged -= new DataColumnChangeEventHandler(FrmOrderCostList_ColumnChanged);
                DsOrderCost.Tables["fi_order_cost"].ColumnChanged += new DataColumnChangeEventHandler(FrmOrderCostList_ColumnChanged);
            }
            // The pager's total is taken from the first cell of the second table; any failure
            // here, including a null or one-table result, is swallowed and RecordCount keeps its
            // old value.
            try
            {
                pgcOrderList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch { }
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="confirm"></param>
        private void Confirm(bool confirm)
        {
            // Posts a pending tick so the scans below see it.
            this.EndEdit();
            bool state = false;
            // Selected holds a bool whose string form is True or False; a DBNull value gives an
            // empty string and counts as not ticked.
            for (int i = 0; i < grvHeader.RowCount; i++)
            {
                if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    state = true;
                }
            }
            if (!state)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            if (confirm)
            {
                #region 做审核操作
                //检查是否为未审核的记录
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    // The audit is refused as a whole if any ticked row already has
                    // check_user_name filled; nothing is sent to the server then.
                    if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        string state1 = grvHeader.GetDataRow(i)["check_user_name"].ToString();
                        if (!string.IsNullOrEmpty(state1))
                        {
                            CMsgUtil.ShowMessage("请选择未审核的记录");
                            return;
                        }
                    }
                }
                string strCostIds = "";
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        // Ids are prepended with a trailing separator, so ticked ids 5 then 9 give
                        // 9;5;.
                        strCostIds = grvHeader.GetDataRow(i)["cost_id"].ToString() + ";" + strCostIds;
                    }
                }
                //审核当前记录
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // The rows are reloaded from the server by id rather than edited in the grid,
                    // and the audit date is the server's time.
                    DataSet ds = BizOrderCost.SelectById(strCostIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            dr.BeginEdit();
                            dr["check_user_id"] = CApp.CurrentSession.UserId;
                            dr["check_user_name"] = CApp.CurrentSession.UserName;
                            dr["check_date"] = CCltUtil.GetServerTime();
                            dr.EndEdit();
                        }
                        // AcceptChanges after a successful Update marks the reloaded rows
                        // unchanged; an exception from SelectById or Update goes to ShowError with
                        // the same exception id.
                        BizOrderCost.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                }
                #endregion
            }
            else
            {
                #region 做撤销审核操作
                //判断选中行是否包含未审核的记录
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        string state1 = grvHeader.GetDataRow(i)["check_user_name"].ToString();
                        // Un-auditing mirrors the audit check: every ticked row must already carry
                        // check_user_name.
                        if (string.IsNullOrEmpty(state1))
                        {
                            CMsgUtil.ShowMessage("请选择已审核的记录");
                            return;
                        }
                    }
                }
                string strCostIds = "";
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    if (grvHeader.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        strCostIds = grvHeader.GetDataRow(i)["cost_id"].ToString() + ";" + strCostIds;
                    }
                }
                //撤销审核当前记录
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizOrderCost.SelectById(strCostIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            dr.BeginEdit();
                            // Setting all three stamp fields to DBNull returns the record to
                            // unaudited; ColumnChanged treats a DBNull check_user_id as unaudited.
                            dr["check_user_id"] = DBNull.Value;
                            dr["check_user_name"] = DBNull.Value;
                            dr["check_date"] = DBNull.Value;
                            dr.EndEdit();
                        }
                        BizOrderCost.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                }
                #endregion
            }
            // Reached after either branch, on success or failure, but not after the early returns;
            // the reload clears the ticks and both id lists.
            this._SearchData(this._filter);
        }
        #endregion

        #region 数据搜索
        /// <summary>
        /// 打开筛选界面并搜索
        /// </summary>
        private void SearchData()
        {
            // Cancel leaves the list, filter and page unchanged; OK restarts at page 1 with the
            // dialog's ParamString.
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcOrderList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);        
            }

        }
        #endregion

        #region 是否选择
        /// <summary>
        /// 选择行
        /// </summary>
        /// <param name="selected"></param>
        private void SelectRow(bool selected)
        {
            this.EndEdit();
            if (grvHeader.RowCount < 1)
            {
                return;
            }
            // Focus is moved off the tick column before every row's tick is rewritten, so the
            // focused cell is not in the column being changed.
            if (this.grvHeader.FocusedColumn == this.colSelected)
            {
                this.grvHeader.FocusedColumn = this.colShipNo;
            }
            for (int iRow = 0; iRow < grvHeader.RowCount; iRow++)
            {
                // Each write raises ColumnChanged, so ticking all fills the id lists and unticking
                // all empties them.
                grvHeader.GetDataRow(iRow)[colSelected.FieldName] = selected;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            this.EndEdit();

            // Deletion relies on alUnconfirmIds, kept by FrmOrderCostList_ColumnChanged, and does
            // not rescan the grid; ticked audited rows are left out and stay in the grid.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            string strids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                // Joined with semicolons and no trailing separator: ids 5 and 9 give 5;9.
                strids = strids + (strids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            BizOrderCostList.DeleteVerifyList(strids);
            // Runs bottom-up because deleting a row takes it out of the view and shifts the
            // handles of later rows; the RowState test skips rows already deleted.
            for (int i = this.grvHeader.RowCount - 1; i >= 0; i--)
            {
                DataRow dr = this.grvHeader.GetDataRow(i);
                if (dr.RowState!= DataRowState.Deleted && alUnconfirmIds.Contains(dr["cost_id"].ToString()))
                {
                    dr.Delete();
                }
            }
            // The list is emptied after the local delete; the pager's RecordCount stays as it was
            // until the next search.
            this.alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }
        #endregion

        #region  各种按钮事件
        /// <summary>
        /// 关闭弹出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // New records open through the fi.OrderCostEdit key with action=new.
            base.NavigateForm("fi.OrderCostEdit", "action=new");
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the saved filter on the current page with the current finish flag.
            _SearchData(_filter);            
        }

        /// <summary>
        /// 审核按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm(true);
        }
     
        #region 撤销审核
        /// <summary>
        /// 撤销审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            Confirm(false);
        }
        #endregion

        #region 查找
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        #endregion

        #region 全不选
        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            this.SelectRow(false);
        }
        #endregion

        #region 全选
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.SelectRow(true);
        }
        #endregion

        #region 删除按钮
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
        #endregion

        #region 编辑操作
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlike EditData this does not post the active editor first; an audited row
            // (check_user_name filled) gets ;IsReadOnly=true added.
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            string cost_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["cost_id"].ToString();
            string state = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_name"].ToString();
           
            base.NavigateForm("fi.OrderCostEditEdit", "action=edit;costid=" + cost_id + (state != "" ? ";IsReadOnly=true" : ""));
            
        }
        #endregion

        #region 复制操作
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCopy_Click(object sender, EventArgs e)
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            string cost_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["cost_id"].ToString();

            // Opens the edit form in copy mode for the focused record's id; the audit state is not
            // checked here.
            base.NavigateForm("fi.OrderCostEditEdit", "action=copy;costid=" + cost_id + "");
        }
        #endregion
        #endregion

        #region 事件处理方法
        /// <summary>
        /// 数据改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOrderCostList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Only Selected ticks matter; changes to every other column are ignored.
            if (e.Column.ColumnName == "Selected")
            {
                #region 判断是否改变审核列表中的数据
                // ProposedValue is the new value; its text is compared with TRUE without regard to
                // case.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    // DBNull always converts to an empty string, so a row counts as audited
                    // exactly when check_user_id is not DBNull; the Contains test keeps each
                    // cost_id at most once.
                    if (e.Row["check_user_id"] != DBNull.Value || !string.IsNullOrEmpty(e.Row["check_user_id"].ToString()))
                    {
                        if (!this.alConfirmIds.Contains(e.Row["cost_id"].ToString()))
                            this.alConfirmIds.Add(e.Row["cost_id"].ToString());
                    }
                    else
                    {
                        if (!this.alUnconfirmIds.Contains(e.Row["cost_id"].ToString()))
                            this.alUnconfirmIds.Add(e.Row["cost_id"].ToString());
                    }
                }
                else
                {
                    // Removing an id that is not in the list does nothing, so unticking a row
                    // twice is harmless.
                    if (e.Row["check_user_id"] != DBNull.Value || !string.IsNullOrEmpty(e.Row["check_user_id"].ToString()))
                    {
                        this.alConfirmIds.Remove(e.Row["cost_id"].ToString());
                    }
                    else
                    {
                        this.alUnconfirmIds.Remove(e.Row["cost_id"].ToString());
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 分页查询数据
        /// </summary>
        void pgcFiPayList_PageClick(int pageIndex)
        {
            // The pageIndex argument is not read; _SearchData takes the page from
            // pgcOrderList.PageIndex and reuses the saved filter.
            this._SearchData(_filter);
        }

        /// <summary>
        /// 列表双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EditData();
        }
        /// <summary>
        /// Shows records flagged settled (T) with the saved filter; the page index is not reset.
        /// </summary>
        private void mnuCostFinishFlag_Click(object sender, EventArgs e)
        {
            this.CostFinishFlag = "T";
            this._SearchData(_filter);
        }

        /// <summary>
        /// Returns to records flagged unsettled (F), again keeping the filter and page index.
        /// </summary>
        private void mnuUnCostFinishFlag_Click(object sender, EventArgs e)
        {
            this.CostFinishFlag = "F";
            this._SearchData(_filter);
        }
        #endregion

        #region 导出excel表
        /// <summary>
        /// 导出excel表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Writes the grvHeader view to the chosen .xls file.
                grvHeader.ExportToExcelOld(dlgSave.FileName);
            }

        }
        #endregion
    }
}
