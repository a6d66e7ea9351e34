/*
 * Shows a paged list of sale orders and lets the user run batch actions on the rows they check.
 * Searches run on a background worker: _SearchData builds a filter string with paging, fetches a
 * DataSet from the order service, and adds a Selected column; the completed handler then binds it
 * to the grid. A ColumnChanged handler on that column sorts each checked order id into
 * alConfirmIds (can_purchase is "T") or alUnconfirmIds. Confirm, unconfirm, lock, delete and
 * checker reset read those lists, call the service with the ids joined by ";", and then patch the
 * bound rows locally instead of searching again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SaleOrder.Common;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>
    /// 订单列表
    /// </summary>
    public class FrmSaleOrderList : frmBase
    {
        #region 公共变量的定义
        ///业务实体
        private IBizSaleOrderOperator m_bizSsOperator;
        /// <summary>
        /// Creates the sale-order service object by type name through CApp.CreateObject on first
        /// use and keeps it for the form's lifetime. Every batch action and search goes through
        /// this one instance.
        /// </summary>
        private IBizSaleOrderOperator bizSsOperator
        {
            get
            {
                if (m_bizSsOperator == null)
                {
                    m_bizSsOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
                }
                return m_bizSsOperator;
            }
        }

        private IBizBase m_bizOperator = null;
        /// <summary>
        /// Created lazily from a type name like the operator above. Only ResetChecker uses it, to
        /// load and save header rows by id.
        /// </summary>
        private IBizBase bizOperator
        {
            get
            {
                if (m_bizOperator == null)
                {
                    m_bizOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
                }
                return m_bizOperator;
            }
        }

        private FrmSaleOrderFilter m_frmFilter = null;
        /// <summary>
        /// The filter dialog is created once and reused, so the criteria the user entered stay in
        /// place between searches.
        /// </summary>
        private FrmSaleOrderFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmSaleOrderFilter();
                }
                return m_frmFilter;
            }
        }
        private PrivoVik.Shipping.Common.IBizShip m_bizShipHeader = null;
        /// <summary>
        /// Created lazily like the other service objects.
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShip bizShipHeader
        {
            get
            {
                if (m_bizShipHeader == null)
                {
                    m_bizShipHeader = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader") as PrivoVik.Shipping.Common.IBizShip;
                }
                return m_bizShipHeader;
            }
        }
        ///参量
        private ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// Holds the ids of checked orders whose can_purchase was not "T" when they were checked;
        /// alConfirmIds holds the checked ones that were "T". _SearchData clears both, and Confirm
        /// moves ids from one list to the other after it succeeds.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();
        /// <summary>
        /// Filter criteria without paging. SearchData and LoadData set it, and _SearchData stores
        /// it again before it adds pageindex and pagesize to a local copy.
        /// </summary>
        private string _filter;

        /// <summary>
        /// Points to the same DataSet as ds after each search. ResetChecker queries it for checked
        /// rows.
        /// </summary>
        private DataSet dsTmp;

        /// <summary>
        /// Backing field for ObjCheck, created lazily.
        /// </summary>
        private IBizBase m_ObjCheck = null;

        /// <summary>
        /// Turns a double-click on grvHeader into a GridDblClick event, which opens the focused
        /// order for editing.
        /// </summary>
        private CGridDBClick dbGridclick;

        #endregion
        #region Form加载，初始化控件

        /// <summary>
        /// Only builds the designer controls. Permissions, events and grid setup wait until Init.
        /// </summary>
        public FrmSaleOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the hosting shell after construction. InitEvent must run only once, because
        /// each call adds another set of handlers and a second CGridDBClick.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            ///控制工具条用户权限
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpSaleOrder);
            ///设置事件句柄
            InitEvent();

            //设置Grid的DataMember
            grdSaleOrder.DataMember = "so_header";
            ///'设置格式
            this.SetGridStyle(grdSaleOrder, true);
            // The config switch that follows sets column visibility after the shared grid styling,
            // so it decides the final layout.
            CGridLayoutManager.SetGridStyle(grdSaleOrder);


            //根据配置判断是否显示更多信息
            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                // With so.ConfigOrder set to "T", the two-stage evaluation and confirmation
                // columns and the status column replace the single confirmed-date column, and the
                // batch confirm buttons are hidden. The return skips the opposite setup below.
                colconfirmeddate.Visible = false;
                colconfirmeddate.OptionsColumn.ShowInCustomizationForm = false;

                btnConfirm.Visible = false;
                btnUnconfirm.Visible = false;

                gridColumn4.Visible = true;
                gridColumn4.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn5.Visible = true;
                gridColumn5.OptionsColumn.ShowInCustomizationForm = true;
                colStatus.Visible = true;
                colStatus.OptionsColumn.ShowInCustomizationForm = true;
                return;
            }
           

            // Reached when the config value is anything other than "T". The three two-stage
            // columns are hidden and also removed from the customization form, so the user cannot
            // bring them back.
            gridColumn4.Visible = false;
            gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            gridColumn5.Visible = false;
            gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
            colStatus.Visible = false;
            colStatus.OptionsColumn.ShowInCustomizationForm = false;
            colconfirmeddate.Visible = true;
            colconfirmeddate.OptionsColumn.ShowInCustomizationForm = true;
        }
        /// <summary>
        /// 根据配置判断是否显示更多信息
        /// </summary>
        private void SetConfigOrder()
        {
            // Called from LoadData. Both lines in each branch act on gridColumn4: its field is
            // vice_manager_confirm, and it sits at index 12 in the order the columns were added to
            // grvHeader.
            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                grvHeader.Columns["vice_manager_confirm"].Visible = true;
                grvHeader.Columns[12].Visible = true;
            }
            else
            {
                grvHeader.Columns["vice_manager_confirm"].Visible = false;
                grvHeader.Columns[12].Visible = false;
            }
        }

        /// <summary>
        /// Wires toolbar, paging and double-click handlers. The background worker's own handlers
        /// are attached in InitializeComponent.
        /// </summary>
        private void InitEvent()
        {
            btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            btnRefresh.Click+=new EventHandler(btnRefresh_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            btnUnLock.Click += new EventHandler(btnUnLock_Click);
            // Both confirm buttons use btnCon_Click and btnUnCon_Click.
            btnConfirm.Click += new System.EventHandler(this.btnCon_Click);
            btnUnconfirm.Click += new System.EventHandler(this.btnUnCon_Click);
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //翻页代理
            this.pgcSaleOrder.SearchClick += new PageSearchDelegate(this.pgcSaleOrder_SearchClick);
            // Paging and search clicks only restart the worker. _SearchData reads the controller's
            // current PageIndex and PageSize itself.
            this.pgcSaleOrder.PageClick += new PageClickDelegate(this.pgcSaleOrder_PageClick);
            //列表双击代理
            this.dbGridclick = new CGridDBClick(this.grdSaleOrder,this.grvHeader);
            this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);
            btnUnselectAll.Click+=new EventHandler(btnUnselectAll_Click);
            btnSelectAll.Click+=new EventHandler(btnSelectAll_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }
        /// <summary>
        /// Lock and unlock act only on checked orders that are confirmed.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            Lock(true);
        }
        private void btnUnLock_Click(object sender, EventArgs e)
        {
            Lock(false);
        }
        private void btnCon_Click(object sender, System.EventArgs e)
        {
            Confirm(true);
        }

        private void btnUnCon_Click(object sender, System.EventArgs e)
        {
            Confirm(false);
        }
        /// <summary>
        /// 锁定 解锁 订单
        /// </summary>
        /// <param name="IsLock"></param>
        private void Lock(bool IsLock)
        {
            // Commits a pending check-box edit so the id lists include the row being edited.
            EndEdit();

            if (alConfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择审核的数据");
                return;
            }

            // Joins ids with ";" and no trailing separator: ids "12" and "15" give "12;15".
            string soId = "";
            for (int i = 0; i < alConfirmIds.Count; i++)
            {
                soId += (soId == "" ? "" : ";") + alConfirmIds[i].ToString();
            }

            int ID = CExceptionUtil.BeginException();
            try
            {
                //批量锁定或解锁
                bizSsOperator.ConfirmOrder(soId, IsLock);

                // Loops over the view's visible rows, so grouped or filtered-out rows are not
                // touched. lock_date takes the client clock.
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    DataRow row = grvHeader.GetDataRow(i);
                    if (alConfirmIds.Contains(row["so_id"].ToString()))
                    {
                        row["lock"] = IsLock?"T":"F";
                        row["lock_date"] =DateTime.Now;
                        row.EndEdit();
                    }
                }
                if (IsLock)
                {
                    CMsgUtil.ShowMessage("锁定成功");

                }
                else
                {
                    CMsgUtil.ShowMessage("解锁成功");

                }
                // EndException is reached only when the service call and the row updates succeed;
                // any exception goes to ShowError with the same ID.
                CExceptionUtil.EndException(ID);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(ID, ex);

            }
        }
        /// <summary>
        /// Runs a search only when the user accepts the dialog. Cancel leaves the grid and _filter
        /// as they were.
        /// </summary>
        private void SearchData()
        {
            //判断是否正确填写各查询项，
            //如果正确，则根据条件查找出相应记录，在Grid中显示
            //如果不正确，则提示信息
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always restarts at page 1.
                this.pgcSaleOrder.PageIndex = 1;
                //根据返回的条件查询信息
                this._filter = this.frmFilter.ParamString;

                // Throws if the worker is still running from an earlier search, because
                // BackgroundWorker allows only one run at a time.
                backgroundWorker1.RunWorkerAsync();

            }
        }

        /// <summary>
        /// Written by _SearchData on the worker thread and read by the completed handler on the UI
        /// thread.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Runs on the worker thread. With filter "a|1", page 2 and page size 30, the server gets
        /// "a|1;pageindex|2;pagesize|30;"; with an empty filter it gets "pageindex|1;pagesize|30;".
        /// </summary>
        private void _SearchData(string filter)
        {
            
            // Both id lists are cleared before the fetch because a new result set replaces every
            // checked row.
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();

            if (filter == null) filter = "";
            this._filter = filter;

            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcSaleOrder.PageIndex.ToString() + ";pagesize|" + pgcSaleOrder.PageSize.ToString() + ";";

            // If the service returns null, ds and dsTmp stay null, and the completed handler's
            // empty catch swallows the failed bind.
            ds = bizSsOperator.SearchOrder(filter);
            if (ds != null)
            {
                // Selected is a client-only column that defaults to false. It drives the check
                // boxes and, through ColumnChanged, the id lists.
                DataColumn colselected=new DataColumn("Selected",typeof(bool));
                colselected.DefaultValue=false;

                ds.Tables[0].Columns.Add(colselected);
                // The handler is attached to each new table. Tables from earlier searches are
                // dropped along with their handlers.
                ds.Tables[0].ColumnChanged+=new DataColumnChangeEventHandler(FrmSaleOrderList_ColumnChanged);


                dsTmp = ds;
                //'设置符合条件记录总数
                try
                {
                    // Expects the total record count in the first cell of the second table. A
                    // missing table or row shows the exception text, and the grid still loads.
                    pgcSaleOrder.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowMessage(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the edit form for the focused row. so_id 42 and so_no "SO-001" give
        /// "action=edit;soid=42;sono=SO-001". With no focused data row, the handle is negative and
        /// nothing happens.
        /// </summary>
        private void EditData()
        {
            if(grvHeader.FocusedRowHandle<0)return;
            string so_id=this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["so_id"].ToString();
            string sono=this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["so_no"].ToString();

            string args=string.Format("action=edit;soid={0};sono={1}",so_id.ToString(),sono.ToString());

            this.MainFrom.AddForm(new FrmSaleOrderEdit(),args,true);
        }

        /// <summary>
        /// Passes only the order id; the "so.SaleOrder" form is expected to load the rest.
        /// </summary>
        private void CopyData()
        {
            if (grvHeader.FocusedRowHandle < 0) return;
            string so_id = this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["so_id"].ToString();
            this.NavigateForm("so.SaleOrder", "action=copy;soid=" + so_id);
        }

        /// <summary>
        /// 列表中选中订单后批量审核或撤消审核
        /// </summary>
        private void Confirm(bool confirm)
        {
            // Posts the active check-box editor so that its last toggle reaches ColumnChanged
            // before the lists are read.
            EndEdit();

            if (confirm)
            {
                // Confirming uses only the checked rows that are not confirmed; confirmed rows in
                // the selection are ignored.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }

                string soId = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    soId += (soId == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }

                int ID = CExceptionUtil.BeginException();
                try
                {
                    //批量审核
                    bizSsOperator.ConfirmOrders(soId, confirm);

                    for (int i = 0; i < grvHeader.RowCount; i++)
                    {
                        DataRow row = grvHeader.GetDataRow(i);
                        if (alUnconfirmIds.Contains(row["so_id"].ToString()))
                        {
                            // Updates the local row to match the server so the confirm columns
                            // refresh without a new query.
                            row["can_purchase"] = "T";
                            row.EndEdit();
                        }
                    }

                    // The confirmed ids stay checked, so they move to alConfirmIds and can be
                    // unconfirmed or locked right away.
                    alConfirmIds.AddRange(alUnconfirmIds);
                    alUnconfirmIds.Clear();

                    CExceptionUtil.EndException(ID);
                    CMsgUtil.ShowMessage("审核成功");

                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(ID, ex);

                }
                // Ends the confirm branch; the unconfirm branch below mirrors it with the lists
                // swapped and can_purchase set to "F".
                return;
            }
            else
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }

                string soId = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    soId += (soId == "" ? "" : ";") + alConfirmIds[i].ToString();
                }

                int ID = CExceptionUtil.BeginException();
                try
                {
                    //批量撤销审核
                    bizSsOperator.ConfirmOrders(soId, confirm);

                    for (int i = 0; i < grvHeader.RowCount; i++)
                    {
                        DataRow row = grvHeader.GetDataRow(i);
                        if (alConfirmIds.Contains(row["so_id"].ToString()))
                        {
                            row["can_purchase"] = "F";
                            row.EndEdit();
                        }
                    }

                    // Once unconfirmed, the rows are treated as unconfirmed, so they can be
                    // deleted or confirmed again while still checked.
                    alUnconfirmIds.AddRange(alConfirmIds);
                    alConfirmIds.Clear();

                    CExceptionUtil.EndException(ID);
                    CMsgUtil.ShowMessage("撤销审核成功");

                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(ID, ex);

                }
            }
                
        }


        /// <summary>
        /// 列表中选中订单删除
        /// </summary>
        private void DaleteData()
        {
            EndEdit();

            
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }

                // Cancel aborts before any id string is built or the server is called.
                if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                string soId = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    soId += (soId == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }

                int ID = CExceptionUtil.BeginException();
                try
                {
                    bizSsOperator.DeleteOrder(soId);

                    // Runs backward because deleting a row removes it from the view and shifts the
                    // handles after it.
                    for (int i = grvHeader.RowCount - 1; i >= 0; i--)
                    {
                        DataRow row = grvHeader.GetDataRow(i);
                        // Skips rows already in the Deleted state, since reading so_id from a
                        // deleted DataRow throws.
                        if (row.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(row["so_id"].ToString()))
                        {
                            row.Delete();
                        }
                    }
                    // Clears the list without events: deleted rows raise no Selected change, so
                    // the ids have to be removed by hand.
                    alUnconfirmIds.Clear();
                    CExceptionUtil.EndException(ID);
                    CMsgUtil.ShowMessage("删除成功");
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(ID, ex);
                }
                
        }

        /// <summary>
        /// Commits the grid's in-place editor and ends the focused row's edit. Batch actions call
        /// it before reading the id lists.
        /// </summary>
        private void EndEdit()
        {
            this.grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Called by the shell with form arguments. An optional frmname entry sets the tab caption.
        /// The filter dialog starts from the same arguments, so the first search uses them without
        /// showing the dialog.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);

            Hashtable ht = CUtil.ParseFormArgs(args);
            if (ht.Contains("frmname"))
            {
                this.settabname(ht["frmname"].ToString());
            }
            this.frmFilter.InitFilter(args);
            // _SearchData adds the ";" separator before paging is appended.
            this._filter = frmFilter.ParamString;
            backgroundWorker1.RunWorkerAsync();
            // Runs right after the search starts, not after it ends. Column visibility does not
            // depend on the data.
            SetConfigOrder();
        }
        #endregion

        #region 公用方法的定义

        /// <summary>
        /// Sets Selected on every visible row. Each assignment goes through ColumnChanged, so both
        /// id lists follow. Any exception in the loop is swallowed, and rows already set keep their
        /// values.
        /// </summary>
        private void SelectAll(bool selected)
        {
            EndEdit();

            // Moves focus off the check-box column so an open editor on that cell is not holding a
            // value while the rows are changed underneath it.
            if (grvHeader.FocusedColumn == colSelected)
            {
                grvHeader.FocusedColumn = colSoNO;
            }
		
            try
            {
                for (int i = 0; i < grvHeader.RowCount; i++)
                {
                    grvHeader.GetDataRow(i)["Selected"] = selected;
                }
            }
            catch
            { 
            }
        }
        /// <summary>
        /// Assigns the checker configured for the common signer to every checked order.
        /// </summary>
        private void ResetChecker()
        {
            EndEdit();
            if (dsTmp != null)
            {
                // Reads the checked rows straight from the table, confirmed ones included. The
                // check below only needs at least one of them to be unconfirmed.
                DataRow[] drs = dsTmp.Tables[0].Select("Selected = 'True'");
                if (drs.Length == 0)
                {
                    CMsgUtil.ShowMessage("请选择需要重置的数据");
                    return;
                }
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                // Every checked row must have the same signer_name, because one checker lookup
                // applies to all of them.
                string signer = drs[0]["signer_name"].ToString();
                foreach (DataRow dr in drs)
                {
                    if (signer != dr["signer_name"].ToString())
                    {
                        CMsgUtil.ShowWarning("对不起，签约人不一致，请重新选择");
                        return;
                    }
                }

                string soId = string.Empty;
                // Looks up the checker record by the first row's signer_id. If nothing is found,
                // an error is shown and no order changes.
                DataSet dsUser = ObjCheck.SelectByField("op_user_id",drs[0]["signer_id"].ToString());
                if (dsUser != null && dsUser.Tables.Count>0 && dsUser.Tables[0].Rows.Count > 0)
                {
                    string checker = dsUser.Tables[0].Rows[0]["checker_id"].ToString();

                    foreach (DataRow dr in drs)
                    {
                        soId += (soId == "" ? "" : ";") + dr["so_id"].ToString();
                    }

                    // Reloads the orders from the header service by the joined ids and saves only
                    // the changed rows. The grid does not show the new checker until the next
                    // search.
                    DataSet ds = this.bizOperator.SelectById(soId);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dr.BeginEdit();
                            dr["checker_id"] = checker;
                            dr.EndEdit();
                        }
                        this.bizOperator.Update(ds.GetChanges());
                        ds.AcceptChanges();
                        CMsgUtil.ShowMessage("重置成功");
                    }
                }
                else
                {
                    CMsgUtil.ShowError("请先指定该业务员所对应的核对人信息");
                    return;
                }

            }
        }
        #endregion

        #region 按钮和菜单事件处理方法定义
        /// <summary>
        /// The toolbar's search button opens the filter dialog first.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // A new order takes no id; the target form gets only the action.
            NavigateForm("so.SaleOrderNew", "action=new;");
        }
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            this.CopyData();
        }
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DaleteData();
        }

        /// <summary>
        /// The page index is read from the controller inside _SearchData, so this ignores
        /// pageIndex.
        /// </summary>
        private void pgcSaleOrder_PageClick(int pageIndex)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void pgcSaleOrder_SearchClick()
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(true);
        }

        private void btnUnconfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(false);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
       
        //双击编辑
        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.EditData();
        }

        /// <summary>
        /// The row handle is read but nothing is applied to the row.
        /// </summary>
        private void grvHeader_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;

        }

        /// <summary>
        /// Keeps the two id lists in step with the Selected check boxes. A row goes into
        /// alConfirmIds when can_purchase is "T" and into alUnconfirmIds otherwise, judged by its
        /// value at the moment of toggling. Each true adds the id once and each false removes it, so
        /// the batch actions act only on what these lists hold.
        /// </summary>
        private void FrmSaleOrderList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["can_purchase"].ToString() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["so_id"].ToString()))
                            alConfirmIds.Add(e.Row["so_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["so_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["so_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["can_purchase"].ToString() == "T")
                    {
                        alConfirmIds.Remove(e.Row["so_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["so_id"].ToString());
                    }
                } 
            }
        }

        private void btnSelectAll_Click(object sender,EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender,EventArgs e)
        {
            SelectAll(false);
        }

        private void btnRefresh_Click(object sender,EventArgs e)
        {
            this.btnRefresh.Enabled = false;

            this.backgroundWorker1.RunWorkerAsync();

        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            ResetChecker();
        }

        /// <summary>
        /// Created lazily by type name; ResetChecker uses it to find the checker for a signer.
        /// </summary>
        private IBizBase ObjCheck
        {
            get
            {
                if (m_ObjCheck == null)
                {
                    m_ObjCheck = CApp.CreateObject("PrivoVik.BaseData.Server." + "CBizBsCheck") as IBizBase;
                }
                return m_ObjCheck;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Any wait dialog left in the shared CCltUtil slot is closed
        /// before a new one is created, and the new one is closed again after the search.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }

            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            this._SearchData(_filter);

            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
        }

        /// <summary>
        /// Binds the new result after the worker finishes. Setting DataSource to null first forces
        /// the grid to rebind even when the same table object comes back.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // After a completed run IsBusy is normally false, so the bind and the re-enabling
                // of Refresh go ahead.
                if (!this.backgroundWorker1.IsBusy)
                {
                    grdSaleOrder.DataSource = null;
                    // A failed search leaves ds null or without tables; the empty catch then skips
                    // the bind and leaves btnRefresh disabled.
                    grdSaleOrder.DataSource = ds.Tables[0];

                    grvHeader.BestFitColumns();

                    btnRefresh.Enabled = true;
                }
            }
            catch { }

        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer-owned container that is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CToolStrip tlpSaleOrder;
        private CPageController pgcSaleOrder;
        private DevExpress.XtraGrid.GridControl grdSaleOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNO;
        private DevExpress.XtraGrid.Columns.GridColumn colCust;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSigner;
        private DevExpress.XtraGrid.Columns.GridColumn colQouteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountUsd;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIsProject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colMarks;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmed;
        private CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripButton btnLock;
        private System.Windows.Forms.ToolStripButton btnUnLock;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colChecker;
        private CRepositoryItemLookUpEdit lkpUser;
        private System.Windows.Forms.ToolStripButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colSignerId;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirmeddate;
        private DevExpress.XtraGrid.Columns.GridColumn colamountrmb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;

        /// <summary>
        /// Disposes designer components when the form is disposed explicitly, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Several columns show "T"/"F" strings as check boxes through
        /// repositoryItemCheckEdit1, and gridColumn5 and colConfirmed are both bound to
        /// can_purchase. The pager starts with a page size of 30, and the worker's DoWork and
        /// completed handlers are attached here, not in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSaleOrder = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQouteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAmountUsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamountrmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfirmeddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.lkpUser = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlpSaleOrder = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnLock = new System.Windows.Forms.ToolStripButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcSaleOrder = new PrivoVik.Client.Controls.CPageController();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUser)).BeginInit();
            this.tlpSaleOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuCode,
            this.colSkuNameEn,
            this.colSkuModel,
            this.colSkuSpec,
            this.colQuantity,
            this.colMainUom});
            this.grvSku.GridControl = this.grdSaleOrder;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuCode
            // 
            this.colSkuCode.Caption = "样品编码";
            this.colSkuCode.FieldName = "sku_code";
            this.colSkuCode.Name = "colSkuCode";
            this.colSkuCode.Visible = true;
            this.colSkuCode.VisibleIndex = 0;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "样品英文名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 1;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "型号";
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 2;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.Visible = true;
            this.colSkuSpec.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 5;
            // 
            // grdSaleOrder
            // 
            this.grdSaleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaleOrder.EmbeddedNavigator.Name = "";
            this.grdSaleOrder.FormsUseDefaultLookAndFeel = false;
            this.grdSaleOrder.Location = new System.Drawing.Point(0, 68);
            this.grdSaleOrder.MainView = this.grvHeader;
            this.grdSaleOrder.Name = "grdSaleOrder";
            this.grdSaleOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemCheckEdit1,
            this.lkpUser,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdSaleOrder.Size = new System.Drawing.Size(1028, 460);
            this.grdSaleOrder.TabIndex = 2;
            this.grdSaleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colSoNO,
            this.colCust,
            this.colIsProject,
            this.colQouteDate,
            this.colShipmentDeadline,
            this.colSigner,
            this.gridColumn3,
            this.colCurrency,
            this.colAmount,
            this.colAmountUsd,
            this.colamountrmb,
            this.gridColumn4,
            this.gridColumn5,
            this.colStatus,
            this.gridColumn1,
            this.gridColumn2,
            this.colConfirmed,
            this.colMarks,
            this.colChecker,
            this.colSignerId,
            this.colconfirmeddate,
            this.gridColumn6,
            this.colShipDate});
            this.grvHeader.GridControl = this.grdSaleOrder;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "3";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowFooter = true;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // colSoNO
            // 
            this.colSoNO.Caption = "订单编号";
            this.colSoNO.FieldName = "so_no";
            this.colSoNO.Name = "colSoNO";
            this.colSoNO.OptionsColumn.ReadOnly = true;
            this.colSoNO.OptionsFilter.AllowFilter = false;
            this.colSoNO.Visible = true;
            this.colSoNO.VisibleIndex = 1;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 2;
            this.colCust.Width = 99;
            // 
            // colIsProject
            // 
            this.colIsProject.Caption = "工程单";
            this.colIsProject.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsProject.FieldName = "is_project";
            this.colIsProject.Name = "colIsProject";
            this.colIsProject.OptionsColumn.ReadOnly = true;
            this.colIsProject.OptionsFilter.AllowFilter = false;
            this.colIsProject.Visible = true;
            this.colIsProject.VisibleIndex = 3;
            this.colIsProject.Width = 52;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colQouteDate
            // 
            this.colQouteDate.Caption = "签约日期";
            this.colQouteDate.FieldName = "sign_date";
            this.colQouteDate.Name = "colQouteDate";
            this.colQouteDate.OptionsColumn.ReadOnly = true;
            this.colQouteDate.OptionsFilter.AllowFilter = false;
            this.colQouteDate.Visible = true;
            this.colQouteDate.VisibleIndex = 4;
            // 
            // colShipmentDeadline
            // 
            this.colShipmentDeadline.Caption = "装运期限";
            this.colShipmentDeadline.FieldName = "shipment_deadline";
            this.colShipmentDeadline.Name = "colShipmentDeadline";
            this.colShipmentDeadline.OptionsColumn.ReadOnly = true;
            this.colShipmentDeadline.OptionsFilter.AllowFilter = false;
            this.colShipmentDeadline.Visible = true;
            this.colShipmentDeadline.VisibleIndex = 5;
            // 
            // colSigner
            // 
            this.colSigner.Caption = "签约人";
            this.colSigner.FieldName = "signer_name";
            this.colSigner.Name = "colSigner";
            this.colSigner.OptionsColumn.ReadOnly = true;
            this.colSigner.OptionsFilter.AllowFilter = false;
            this.colSigner.Visible = true;
            this.colSigner.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "签约人部门";
            this.gridColumn3.FieldName = "signer_office_code";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.OptionsFilter.AllowFilter = false;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 9;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "订单金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 10;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "n2";
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colAmountUsd
            // 
            this.colAmountUsd.Caption = "折美元金额";
            this.colAmountUsd.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmountUsd.FieldName = "amount_usd";
            this.colAmountUsd.Name = "colAmountUsd";
            this.colAmountUsd.OptionsColumn.ReadOnly = true;
            this.colAmountUsd.OptionsFilter.AllowFilter = false;
            this.colAmountUsd.Visible = true;
            this.colAmountUsd.VisibleIndex = 11;
            // 
            // colamountrmb
            // 
            this.colamountrmb.Caption = "折RMB金额";
            this.colamountrmb.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colamountrmb.FieldName = "amount_rmb";
            this.colamountrmb.Name = "colamountrmb";
            this.colamountrmb.OptionsColumn.ReadOnly = true;
            this.colamountrmb.Visible = true;
            this.colamountrmb.VisibleIndex = 12;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "订单评估审核";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "vice_manager_confirm";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "订单确认审核";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "can_purchase";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 14;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "当前状态";
            this.colStatus.FieldName = "status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 15;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "锁定";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "lock";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 16;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "锁定时间";
            this.gridColumn2.FieldName = "lock_date";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 17;
            // 
            // colConfirmed
            // 
            this.colConfirmed.Caption = "审核";
            this.colConfirmed.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colConfirmed.FieldName = "can_purchase";
            this.colConfirmed.Name = "colConfirmed";
            this.colConfirmed.OptionsColumn.ReadOnly = true;
            this.colConfirmed.Visible = true;
            this.colConfirmed.VisibleIndex = 18;
            // 
            // colMarks
            // 
            this.colMarks.Caption = "唛头";
            this.colMarks.FieldName = "marks";
            this.colMarks.Name = "colMarks";
            // 
            // colChecker
            // 
            this.colChecker.Caption = "核对人";
            this.colChecker.FieldName = "is_check_user_code";
            this.colChecker.Name = "colChecker";
            this.colChecker.OptionsColumn.ReadOnly = true;
            this.colChecker.Visible = true;
            this.colChecker.VisibleIndex = 8;
            // 
            // colSignerId
            // 
            this.colSignerId.Caption = "singer_id";
            this.colSignerId.FieldName = "singer_id";
            this.colSignerId.Name = "colSignerId";
            this.colSignerId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colconfirmeddate
            // 
            this.colconfirmeddate.Caption = "审核日期";
            this.colconfirmeddate.FieldName = "confirmed_date";
            this.colconfirmeddate.Name = "colconfirmeddate";
            this.colconfirmeddate.OptionsColumn.ReadOnly = true;
            this.colconfirmeddate.Visible = true;
            this.colconfirmeddate.VisibleIndex = 19;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "业务类型";
            this.gridColumn6.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn6.FieldName = "document_type";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 20;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_DocumentType";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            // 
            // lkpUser
            // 
            this.lkpUser.AutoHeight = false;
            this.lkpUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUser.CodeTableName = "bs_user";
            this.lkpUser.Name = "lkpUser";
            // 
            // tlpSaleOrder
            // 
            this.tlpSaleOrder.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSaleOrder.IsStyleControl = true;
            this.tlpSaleOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnUnconfirm,
            this.btnLock,
            this.btnUnLock,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.btnReset,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpSaleOrder.Location = new System.Drawing.Point(0, 0);
            this.tlpSaleOrder.Name = "tlpSaleOrder";
            this.tlpSaleOrder.Size = new System.Drawing.Size(1028, 43);
            this.tlpSaleOrder.TabIndex = 0;
            this.tlpSaleOrder.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.查找1;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Image = Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = Properties.Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = Properties.Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnLock
            // 
            this.btnLock.Image = Properties.Resources.审核;
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLock.Visible = false;
            // 
            // btnUnLock
            // 
            this.btnUnLock.Image = Properties.Resources.撤消审核;
            this.btnUnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnLock.Name = "btnUnLock";
            this.btnUnLock.Size = new System.Drawing.Size(57, 40);
            this.btnUnLock.Text = "撤销锁定";
            this.btnUnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnLock.Visible = false;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnReset
            // 
            this.btnReset.Image = Properties.Resources.领用;
            this.btnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(33, 40);
            this.btnReset.Text = "重置";
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReset.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcSaleOrder
            // 
            this.pgcSaleOrder.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcSaleOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSaleOrder.Location = new System.Drawing.Point(0, 43);
            this.pgcSaleOrder.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSaleOrder.Name = "pgcSaleOrder";
            this.pgcSaleOrder.PageIndex = 0;
            this.pgcSaleOrder.PageSize = 30;
            this.pgcSaleOrder.ParamString = "";
            this.pgcSaleOrder.RecordCount = 0;
            this.pgcSaleOrder.SearchButtonVisible = false;
            this.pgcSaleOrder.SearchEditStyle = false;
            this.pgcSaleOrder.SearchEditVisiable = false;
            this.pgcSaleOrder.SearchVisible = false;
            this.pgcSaleOrder.Size = new System.Drawing.Size(1028, 25);
            this.pgcSaleOrder.TabIndex = 1;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "船期";
            this.colShipDate.FieldName = "so_ship_date";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.ReadOnly = true;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 21;
            // 
            // FrmSaleOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1028, 528);
            this.Controls.Add(this.grdSaleOrder);
            this.Controls.Add(this.pgcSaleOrder);
            this.Controls.Add(this.tlpSaleOrder);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSaleOrderList";
            this.Tag = "FrmSaleOrderList";
            this.Text = "订单列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUser)).EndInit();
            this.tlpSaleOrder.ResumeLayout(false);
            this.tlpSaleOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
