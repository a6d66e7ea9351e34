/*
 * A WinForms list screen for shipment headers. It pages through headers fetched by a server
 * object, shows each header's sku rows as a nested detail grid, and lets the user tick rows to
 * audit, unaudit, lock, unlock or delete them. Ticking a row fires a DataTable ColumnChanged
 * handler that sorts its ship_header_id into four ArrayLists by audit_state and lock_state. The
 * action methods read those lists, re-read the rows from the server, write new states and then
 * reload. _filter keeps the last filter so paging, refresh and post-action reloads repeat the same
 * query.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.Shipping.Client
{
	/// <summary>
	/// 出货清单列表
	/// </summary>
	public class frmShippingList : PrivoVik.Client.Common.Client.frmBase
	{
		#region 私有变量
		/// <summary>
		/// Created on first use by BizShipList; used for searching, reading rows by id, updating
		/// and deleting.
		/// </summary>
		IBizShip bizShipList;
		/// <summary>
		/// Built once by FrmFilter and kept, so LoadData and SearchData work on the same dialog and
		/// read its ParamString.
		/// </summary>
		frmShippingFilter frmFilter;
        /// <summary>
        /// Created on first use by bizWONoOp; DaleteData uses it to reset allocation rows tied to a
        /// deleted shipment.
        /// </summary>
        IBizBase m_bizWONoOp;
        /// <summary>
        /// Scratch DataSet that DaleteData clears and refills for each shipment it deletes.
        /// </summary>
        private CDsSmShipHeader dsSmShipHeader;
        /// <summary>
        /// Created on first use by bizHeader from the same server class as bizShipList, but as a
        /// separate instance; used for GenerateAccountRec, UpdatePoSkuState and SelectById during
        /// delete.
        /// </summary>
        private IBizShip m_bizHeader;
        /// <summary>
        /// Created on first use by bizDetail; DaleteData reads detail rows by ship_header_id with
        /// it.
        /// </summary>
        private IBizBase m_bizDetail;
        /// <summary>
        /// Created on first use by bizSku; DaleteData reads sku rows by ship_header_id with it.
        /// </summary>
        private IBizBase m_bizSku;
        /// <summary>
        /// Holds ship_header_id strings of ticked rows whose audit_state is "T";
        /// frmShippingVerifyList_ColumnChanged keeps it and the three lists below current, and each
        /// reload empties all four.
        /// </summary>
        System.Collections.ArrayList alConfirmIds = new System.Collections.ArrayList();//要成审核状态
		System.Collections.ArrayList alUnconfirmIds = new System.Collections.ArrayList();//要成未审核状态
        System.Collections.ArrayList alLockIds = new System.Collections.ArrayList();//要成锁单状态
        System.Collections.ArrayList alUnLockIds = new System.Collections.ArrayList();//要成未锁单状态
        IBizBase m_bizDoc;
        /// <summary>
        /// Routes double-clicks on grvHeader to EditData; wired in InitEvent.
        /// </summary>
        private CGridDBClick dbGridclick;
        /// <summary>
        /// The last filter without the paging keys; pager clicks, refresh and reloads after an
        /// action pass it back to _SearchData.
        /// </summary>
        string _filter;
        private System.ComponentModel.IContainer components;
        private CToolStrip tlpOperator;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnCopy;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnConfirm;
        private ToolStripButton btnUnconfirm;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnUnselectAll;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnClose;
        private CPageController pgcShip;
        private DevExpress.XtraGrid.GridControl grdShipList;        
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCust;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeaderDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSkuName;
        private ToolStripButton btnLock;
        private ToolStripButton btnUnlock;
        private ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn colPolName;
        private DevExpress.XtraGrid.Columns.GridColumn colPodName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditState;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipState;
        private CRepositoryItemLookUpEdit lkpShipState;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPackaging;
        private DevExpress.XtraGrid.Columns.GridColumn colMarks;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalGw;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNw;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCbm;
        private DevExpress.XtraGrid.Columns.GridColumn colQty20GpCont;
        private DevExpress.XtraGrid.Columns.GridColumn colQty40GpCont;
        private DevExpress.XtraGrid.Columns.GridColumn colQty40HqCont;
        private CRepositoryItemCheckEdit chkSelected;
        private CRepositoryItemLookUpEdit lkpPayTerm;
        private CRepositoryItemLookUpEdit lkpPriceTerm;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private CRepositoryItemLookUpEdit lkpCurrency;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkState;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrencya;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn Colinvoice_amount;
        private DevExpress.XtraGrid.Columns.GridColumn Colinvoice_currency;
        private DevExpress.XtraGrid.Columns.GridColumn colheaderQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private CRepositoryItemMemoEdit cRepositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colauditdate;
        private DevExpress.XtraGrid.Columns.GridColumn colactualdeliverydate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        #endregion
        #region 构造函数
        public frmShippingList()
		{
			InitializeComponent();
		}
		#endregion

        #region 私有属性
        /// <summary>
        /// Creates the server object on the first get and returns the same instance afterwards.
        /// </summary>
        IBizShip BizShipList
        {
            get
            {
                if (bizShipList == null)
                {
                    bizShipList = (IBizShip)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                }
                return bizShipList;
            }
        }

        /// <summary>
        /// Creates the filter dialog once, so the criteria it holds carry over between searches.
        /// </summary>
        frmShippingFilter FrmFilter
        {
            get
            {
                if (frmFilter == null)
                {
                    frmFilter = new frmShippingFilter();
                }
                return frmFilter;
            }
        }

        /// <summary>
        /// Creates the allocation-event server object on the first get.
        /// </summary>
        private IBizBase bizWONoOp
        {
            get 
            {
                if (this.m_bizWONoOp == null)
                {
                    this.m_bizWONoOp = (IBizBase)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent");
                }
                return m_bizWONoOp;
            }
        }

        /// <summary>
        /// Builds the scratch DataSet on the first get by merging the header, detail and sku
        /// schemas in that order. DaleteData reads Tables[0] as the header and Tables[2] as the sku
        /// rows, so it relies on this merge order.
        /// </summary>
        private CDsSmShipHeader DsSmShipHeader
        {
            get
            {
                if (this.dsSmShipHeader == null)
                {
                    this.dsSmShipHeader = new CDsSmShipHeader();
                    this.dsSmShipHeader.Merge(new CDsSmShipDetail());
                    this.dsSmShipHeader.Merge(new CDsSmShipSku());
                }
                return dsSmShipHeader;
            }
        }
        /// <summary>
        /// Creates a header server object on the first get; see m_bizHeader.
        /// </summary>
        private IBizShip bizHeader
        {
            get
            {
                if (this.m_bizHeader == null)
                {
                    this.m_bizHeader = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                }
                return m_bizHeader;
            }
        }
        /// <summary>
        /// Creates the detail server object on the first get.
        /// </summary>
        private IBizBase bizDetail
        {
            get
            {
                if (this.m_bizDetail == null)
                {
                    this.m_bizDetail = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetail");
                }
                return m_bizDetail;
            }
        }
        /// <summary>
        /// Creates the sku server object on the first get.
        /// </summary>
        private IBizBase bizSku
        {
            get
            {
                if (this.m_bizSku == null)
                {
                    this.m_bizSku = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku");
                }
                return m_bizSku;
            }
        } 
        /// <summary>
        /// Creates the document server object on the first get; the as-cast leaves null if the
        /// created object is not an IBizBase.
        /// </summary>
        private IBizBase bizDoc
        {
            get
            {
                if (this.m_bizDoc == null)
                {
                    this.m_bizDoc = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmDocHeader") as IBizBase;
                }
                return this.m_bizDoc;
            }
        } 
        #endregion
        
        #region 重载框架方法
        /// <summary>
        /// Called by the framework before LoadData. Toolbar permissions are checked using the
        /// form's Tag, which InitializeComponent sets, so the constructor must have run first.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            //权限控制
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);

			// Subscribes the handlers; a second call would attach every handler twice.
			InitEvent();
            SetGridStyle(grdShipList, true);
            //read grid layout
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(this.grdShipList);
        }
        /// <summary>
        /// Wires the toolbar buttons, the pager and the grid double-click to their handlers.
        /// </summary>
        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnconfirm.Click += new EventHandler(btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            pgcShip.SearchClick += new PageSearchDelegate(pgcShip_SearchClick);
            pgcShip.PageClick += new PageClickDelegate(pgcShip_PageClick);
            // The helper watches the grid and main view and raises GridDblClick, which opens the
            // focused row for editing.
            dbGridclick = new CGridDBClick(this.grdShipList, this.grvHeader);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

            this.btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            this.btnLock.Click += new EventHandler(btnLock_Click);
            this.btnUnlock.Click += new EventHandler(btnUnlock_Click);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Runs a search only if the user confirms the filter dialog; Cancel leaves the grid and
        /// page as they are.
        /// </summary>
        private void SearchData()
        {
            if (this.FrmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts from the first page.
                this.pgcShip.PageIndex = 1;
                this._SearchData(this.FrmFilter.ParamString);
            }
        }
        /// <summary>
        /// 按条件查找数据
        /// </summary>
        private void _SearchData(string filter)
        {
            // The grid is about to be rebound to a fresh table whose Selected column starts false,
            // so the audit and lock lists are emptied to keep them in step with it.
            this.alUnconfirmIds.Clear();
            this.alConfirmIds.Clear();
            this.alLockIds.Clear();
            this.alUnLockIds.Clear();
            if (filter == null)
                filter = "";
            _filter = filter;
            // Appends paging and sort keys in key|value pairs split by ";". For example, filter
            // "a|1" on page 2 with size 30 becomes
            // "a|1;pageindex|2;pagesize|30;index_field|input_date;index_type|desc;". An empty
            // filter starts straight at "pageindex|".
            filter = filter +
                (filter == "" ? "" : ";") +
                "pageindex|" + pgcShip.PageIndex.ToString() +
                ";pagesize|" + pgcShip.PageSize.ToString() +
                ";index_field|input_date" +
                ";index_type|desc;";
            // The result is read as three tables by position: header rows, sku rows, then a
            // single-cell total count.
            DataSet ds = this.BizShipList.SearchShippingList(filter);
            if (ds != null && ds.Tables.Count > 0)
            {
                // Constraint checking is turned off before the relation is added, so sku rows
                // without a matching header on this page do not raise errors.
                ds.EnforceConstraints = false;
                // Tables are renamed by position, so the server must return them in header, sku,
                // count order.
                ds.Tables[0].TableName = "sm_ship_header";
                ds.Tables[1].TableName = "sm_ship_sku";
                ds.Tables[2].TableName = "table_count";
                // The relation name must match gridLevelNode2.RelationName so grvHeaderDetail
                // shows each header's sku rows beneath it.
                ds.Relations.Add("HeaderDetail",
                    ds.Tables["sm_ship_header"].Columns["ship_header_id"],
                    ds.Tables["sm_ship_sku"].Columns["ship_header_id"]);
                // If the count cell is missing or not numeric, the error is swallowed and the
                // pager keeps its previous RecordCount.
                try
                {
                    pgcShip.RecordCount = System.Convert.ToInt32(ds.Tables[2].Rows[0][0]);
                }
                catch
                {
                }
                // Only the header and sku tables stay in the DataSet bound to the grid.
                ds.Tables.Remove(ds.Tables["table_count"]);
            }
            if (ds != null)
            {
                ///加载数据到页面样式
                DataColumn dcSelected = new DataColumn("Selected", typeof(bool));
                dcSelected.DefaultValue = false;
                ds.Tables["sm_ship_header"].Columns.Add(dcSelected);
                //加载数据到页面样式
                grdShipList.DataSource = ds.Tables["sm_ship_header"];
                // The handler is attached to each newly fetched table; it feeds the four id lists
                // from the Selected checkbox.
                ds.Tables["sm_ship_header"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingVerifyList_ColumnChanged);
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void CopyData()
        {
            // Acts on the focused row only; a negative handle means no data row is focused, so
            // nothing happens.
            int rowIndex = this.grvHeader.FocusedRowHandle;
            if (rowIndex < 0)
                return;
            string id = this.grvHeader.GetDataRow(rowIndex)["ship_header_id"].ToString();
            // Opens the edit screen through its form key with action=copy and the source header
            // id.
            this.NavigateForm("sm.ShippingEdit", "action=copy;ship_header_id=" + id);
        }

        /// <summary>
        /// 编辑记录
        /// </summary>
        private void EditData()
        {
            // Opens frmShippingEdit for the focused row, passing its id and number as action=edit
            // arguments.
            int rowIndex = this.grvHeader.FocusedRowHandle;
            if (rowIndex < 0)
                return;
            string id = this.grvHeader.GetDataRow(rowIndex)["ship_header_id"].ToString();
            string shipHeaderNo = this.grvHeader.GetDataRow(rowIndex)["ship_header_no"].ToString();
            string args = String.Format("action=edit;ship_header_id={0};ship_header_no={1}", id.ToString(), shipHeaderNo.ToString());
            this.MainFrom.AddForm(
                new PrivoVik.Shipping.Client.frmShippingEdit(),
                args,
                true);
        }

        /// <summary>
        /// Audits (true) or unaudits (false) the ticked rows. Each branch reads ids from the list
        /// matching the current state, loads those headers from the server, sets the audit fields,
        /// saves, and moves the ids to the other list. The grid is reloaded at the end either way.
        /// </summary>
        private void Confirm(bool confirm)
        {
            // Commits a checkbox change still in the editor so the id lists include the last
            // click.
            EndEdit();
            if (confirm)
            {
                // Only ticked rows that are not yet audited can be audited.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                // Joins the ids with ";" for SelectById, e.g. ids 5 and 9 give "5;9".
                string filter = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    filter = filter +
                        (filter == "" ? "" : ";") +
                        alUnconfirmIds[i].ToString();
                }
                int exept = CExceptionUtil.BeginException();
                try
                {
                    // Rows are re-read from the server instead of edited in the grid, so the
                    // update carries the server's current values.
                    DataSet ds = BizShipList.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            // Only rows whose id is in the list are changed, even if the server
                            // returns more.
                            if (alUnconfirmIds.Contains(dr["ship_header_id"].ToString()))
                            {
                                dr["audit_state"] = "T";
                                dr["audit_user_id"] = CApp.CurrentSession.UserId;
                                dr["audit_user_code"] = CApp.CurrentSession.UserName;
                                dr["audit_date"] = CCltUtil.GetServerTime();
                                dr.EndEdit();
                                // When the office's fi.SmGenerateAccountRec setting is "T" and the
                                // row has a sales order number, an account record is generated.
                                // Any ";" in so_no becomes "," because ";" splits the pairs; so_no
                                // "S1;S2" yields
                                // "so_no|S1,S2;ship_header_no|…;operate_type|addship;".
                                if (CFunctionConfigUtil.CurrentConfig["fi.SmGenerateAccountRec", CApp.CurrentSession.OfficeID].ToString() == "T" && !string.IsNullOrEmpty(dr["so_no"].ToString()))
                                {
                                    string para = "so_no|" + dr["so_no"].ToString().Replace(";", ",") + ";ship_header_no|" + dr["ship_header_no"] + ";operate_type|addship;";
                                    this.bizHeader.GenerateAccountRec(para);
                                }
                            }
                        }
                        // Saves all changed rows in one call, then marks them unchanged locally.
                        this.BizShipList.Update(ds);
                        ds.AcceptChanges();
                        // On success the ids move to the audited list; the reload at the end
                        // empties both lists anyway.
                        this.alConfirmIds.AddRange(alUnconfirmIds);
                        this.alUnconfirmIds.Clear();
                        // The exception scope is closed here on success; on failure ShowError
                        // receives the same token.
                        CExceptionUtil.EndException(exept);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exept, ex);
                }
            }
            else
            {
                // Mirror of the audit branch: clears the audit user and date and sends
                // operate_type delship. Here only the config flag is checked, not whether so_no is
                // empty.
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string filter = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    filter = filter +
                        (filter == "" ? "" : ";") +
                        alConfirmIds[i].ToString();
                }
                int exept = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            if (alConfirmIds.Contains(dr["ship_header_id"].ToString()))
                            {
                                dr["audit_state"] = "F";
                                dr["audit_user_id"] = DBNull.Value;
                                dr["audit_user_code"] = DBNull.Value;
                                dr["audit_date"] = DBNull.Value;
                                dr.EndEdit();
                                if (CFunctionConfigUtil.CurrentConfig["fi.SmGenerateAccountRec", CApp.CurrentSession.OfficeID].ToString() == "T")
                                {
                                    string para = "so_no|" + dr["so_no"].ToString().Replace(";", ",") + ";ship_header_no|" + dr["ship_header_no"] + ";operate_type|delship;";
                                    this.bizHeader.GenerateAccountRec(para);
                                }
                            }
                        }
                        this.BizShipList.Update(ds);
                        ds.AcceptChanges();
                        this.alUnconfirmIds.AddRange(alConfirmIds);
                        this.alConfirmIds.Clear();
                        CExceptionUtil.EndException(exept);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exept, ex);
                }
            }
            // Reloads with the saved filter whether the action succeeded, failed or returned
            // nothing.
            _SearchData(_filter);
        }

        /// <summary>
        /// 删除选择的记录
        /// </summary>
        private void DaleteData()
        {
            // Deletes ticked unaudited shipments. It first blocks on any related document, then
            // asks for confirmation. For each id it restores purchase-order sku state and
            // allocation rows, then deletes all ids in one server call and removes them from the
            // grid.
            EndEdit();
            // At least one ticked row must be unaudited.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }


            // Checks every ticked row, audited or not, for related documents before anything is
            // changed.
            DataRow[] drs = (this.grdShipList.DataSource as DataTable).Select("Selected = 'True' ");
            foreach (DataRow dr in drs)
            {
                // Looks up documents linked to this header, fetching only doc_id and doc_type.
                DataSet ds = (bizDoc as IBizBase).SelectByField(new string[] { "doc_id", "doc_type" }, "ship_header_id", dr["ship_header_id"]);


                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Two or more linked documents give one message; exactly one gives a message
                    // picked by whether doc_type is "1". Either way the whole delete stops before
                    // any data changes.
                    if (ds.Tables[0].Rows.Count >= 2)
                    {
                        CMsgUtil.ShowMessage("已经存在相应的报关/结汇单证无法删除!");
                        return;
                    }
                    else if (ds.Tables[0].Rows.Count <= 1)
                    {
                        if (ds.Tables[0].Rows[0]["doc_type"].ToString() == "1")
                        {
                            CMsgUtil.ShowMessage("已经存在相应的报关单证无法删除!");
                        }
                        else
                        {
                            CMsgUtil.ShowMessage("已经存在相应的结汇单证无法删除!");
                        }
                        return;
                    }
                }

            }

            // Cancel leaves everything untouched.
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
            {
                return;
            }


            // Collects the ids processed so far, joined by ";", for the single DeleteShippingList
            // call.
            string filterId = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                // Cleared each pass so the scratch tables hold only the current shipment's header,
                // detail and sku rows.
                this.DsSmShipHeader.Clear();
                DataSet smshipheader = bizHeader.SelectById(alUnconfirmIds[i].ToString());
                if (smshipheader == null || smshipheader.Tables.Count <= 0 || smshipheader.Tables[0].Rows.Count <= 0)
                {
                    // A missing header stops the loop. Shipments already reset earlier in this
                    // loop are deleted first, so their reset state matches the delete.
                    if (filterId != "")
                        this.BizShipList.DeleteShippingList(filterId);
                    CMsgUtil.ShowMessage("出货单[" + alUnconfirmIds[i].ToString() + "]已经被删除!");
                    this._SearchData(this._filter);
                    return;
                }
                // The id is added before its related data is reset, so it is always part of the
                // final delete.
                filterId = filterId +
                    (filterId == "" ? "" : ";") +
                    alUnconfirmIds[i].ToString();
                if (smshipheader != null && smshipheader.Tables.Count > 0)
                {
                    this.DsSmShipHeader.Merge(smshipheader);
                }
                DataSet smshipdetail = this.bizDetail.SelectByField("ship_header_id", alUnconfirmIds[i].ToString());
                if (smshipdetail != null && smshipdetail.Tables.Count > 0)
                {
                    this.DsSmShipHeader.Merge(smshipdetail);
                }
                DataSet smshipsku = this.bizSku.SelectByField("ship_header_id", alUnconfirmIds[i].ToString());
                if (smshipsku != null && smshipsku.Tables.Count > 0)
                {
                    this.DsSmShipHeader.Merge(smshipsku);
                }

                // Builds a list of distinct po_no values, each new one added at the front. Rows
                // with A, B, A give "A;", then "B;A;". The third row is skipped because ";B;A;"
                // already contains ";A;".
                String pos = "";
                // Clone copies only the schema; ImportRow then copies every sku row, duplicates
                // included, into the table sent to the server.
                DataTable skus = DsSmShipHeader.Tables[2].Clone();
                foreach (DataRow dr in DsSmShipHeader.Tables[2].Rows)
                {
                    if (!(";" + pos).Contains(";" + dr["po_no"].ToString() + ";"))
                    {
                        pos = dr["po_no"].ToString() + ";" + pos;
                    }
                    skus.ImportRow(dr);
                }
                // Passes the order numbers and their sku rows so the server can update
                // purchase-order sku state for this shipment.
                this.bizHeader.UpdatePoSkuState(pos, skus);

                // Reads the allocation number from the first header row; an empty or blank value
                // skips the reset.
                string anoids = "";
                if (this.DsSmShipHeader.Tables[0].Rows[0]["allocation_no"].ToString() != "")
                {
                    anoids = this.DsSmShipHeader.Tables[0].Rows[0]["allocation_no"].ToString();
                }
                if (anoids.Trim() != "")
                {
                    // Every allocation-event row with this number gets its invoice number and use
                    // fields cleared and its status set to "B"; GetChanges sends only the edited
                    // rows.
                    DataSet anoids_ape = bizWONoOp.SelectByField("allocation_no", anoids);
                    if (anoids_ape != null && anoids_ape.Tables.Count > 0 && anoids_ape.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drtmp in anoids_ape.Tables[0].Rows)
                        {
                            drtmp.BeginEdit();
                            drtmp["invoice_no"] = "";
                            drtmp["allocation_status"] = "B";
                            drtmp["use_date"] = System.DBNull.Value;
                            drtmp["use_user_code"] = "";
                            drtmp.EndEdit();
                        }
                        this.bizWONoOp.Update(anoids_ape.GetChanges());
                    }
                }

            }

            // All collected shipments are deleted in one call after every per-shipment reset has
            // run.
            this.BizShipList.DeleteShippingList(filterId);

            // Goes from the last row to the first so the handles of rows not yet visited stay
            // valid as deleted rows leave the view.
            for (int i = this.grvHeader.RowCount - 1; i >= 0; i--)
            {
                DataRow dr = grvHeader.GetDataRow(i);
                // Rows already marked deleted are skipped, since reading their fields would throw.
                if (dr.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(dr["ship_header_id"].ToString()))
                {
                    dr.Delete();
                }
            }
            // The deleted ids leave the list; the other lists and the grid are not reloaded here.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }

        /// <summary>
        /// PostEditor writes the active in-cell editor's value to the row, then EndEdit commits the
        /// focused row's pending edit so the lists see it.
        /// </summary>
        private void EndEdit()
        {

            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
        }
        #endregion

        #region 业务逻辑方法
        /// <summary>
		/// 按指定的参数加载
		/// </summary>
		public override void LoadData(string args)
		{
			// Called by the framework with the form's arguments after Init.
			base.LoadData(args);
            // The arguments seed the filter dialog, and its ParamString becomes the first query.
            FrmFilter.InitFilter(args);
            // The filter is stored as it is and reused for paging and refresh; _SearchData puts
            // the ";" before the paging keys.
            this._filter = FrmFilter.ParamString;
			this._SearchData(this._filter);
		}

        /// <summary>
        /// Ticks or unticks every row shown on the current page. Each assignment raises
        /// ColumnChanged, so the id lists follow.
        /// </summary>
        private void SelectAll(bool selected)
        {
            EndEdit();
            // Moves focus off the checkbox column so no open editor there holds an old value while
            // the rows are set directly.
            if (grvHeader.FocusedColumn == colSelected)
            {
                grvHeader.FocusedColumn = colCust;
            }
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                grvHeader.GetDataRow(i)["Selected"] = selected;
            }
        }

        #region 锁单
        /// <summary>
        /// 锁单
        /// </summary>
        private void LockData(bool locked)
        {
            #region 
            // With an empty grid, returns without a message.
            if (this.grvHeader.RowCount < 1)
            {
                return;
            }
            EndEdit();


            #region 
            // Same flow as Confirm, applied to lock_state and the lock user and date fields, with
            // alUnLockIds and alLockIds in place of the audit lists.
            if (locked)
            {
                if (this.alUnLockIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未锁单的数据");
                    return;
                }
                string filter = "";
                for (int i = 0; i < this.alUnLockIds.Count; i++)
                {
                    filter = filter +
                        (filter == "" ? "" : ";") +
                        this.alUnLockIds[i].ToString();
                }
                int exept = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            // Only rows in the not-locked list are changed.
                            if (alUnLockIds.Contains(dr["ship_header_id"].ToString()))
                            {
                                dr["lock_state"] = "T";
                                dr["lock_user_id"] = CApp.CurrentSession.UserId;
                                dr["lock_user_name"] = CApp.CurrentSession.UserName;
                                dr["lock_date"] = CCltUtil.GetServerTime();
                                dr.EndEdit();
                            }
                        }
                        // Saves and accepts, then moves the ids to the locked list before the
                        // reload empties both lists.
                        this.BizShipList.Update(ds);
                        ds.AcceptChanges();
                        this.alLockIds.AddRange(alUnLockIds);
                        this.alUnLockIds.Clear();
                        CExceptionUtil.EndException(exept);
                        CMsgUtil.ShowMessage("锁单成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exept, ex);
                }
            }
            #endregion
            #region
            else
            {
                // Unlocking requires at least one ticked row that is locked.
                if (alLockIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择锁单的数据");
                    return;
                }
                string filter = "";
                for (int i = 0; i < alLockIds.Count; i++)
                {
                    filter = filter +
                        (filter == "" ? "" : ";") +
                        alLockIds[i].ToString();
                }
                int exept = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            if (alLockIds.Contains(dr["ship_header_id"].ToString()))
                            {
                                // Clears the lock fields so the row reads as not locked after the
                                // reload.
                                dr["lock_state"] = "F";
                                dr["lock_user_id"] = DBNull.Value;
                                dr["lock_user_name"] = DBNull.Value;
                                dr["lock_date"] = DBNull.Value;
                                dr.EndEdit();
                            }
                        }
                        this.BizShipList.Update(ds);
                        ds.AcceptChanges();
                        this.alUnLockIds.AddRange(alLockIds);
                        this.alLockIds.Clear();
                        CExceptionUtil.EndException(exept);
                        CMsgUtil.ShowMessage("撤销锁单成功");
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exept, ex);
                }
            }
            #endregion
            // The reload clears the audit and lock lists.
            _SearchData(_filter);




            #endregion
        }
        #endregion

        #endregion

        #region 事件处理

        

		/// <summary>
		/// Opens the filter dialog; see SearchData.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			SearchData();
		}
			
		/// <summary>
		/// Opens the edit screen through its form key with action=new.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
            this.NavigateForm("sm.ShippingEdit", "action=new");
		}

        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.CopyData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditData();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.DaleteData();  
        }

        /// <summary>
        /// The page number argument is not used; _SearchData reads pgcShip.PageIndex, which the
        /// pager has already changed.
        /// </summary>
        private void pgcShip_PageClick(Int32 pageIndex)
        {
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Reruns the current query on the current page.
        /// </summary>
        private void pgcShip_SearchClick()
        {
            this._SearchData(this._filter);
        }     

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm(true);
        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            Confirm(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double-click edits the focused row, like the Edit button.
        /// </summary>
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.EditData();
        }

       

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// Reloads the current page with the saved filter; all ticks and id lists are reset.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Keeps the four id lists in step with the Selected column. On tick, the row's id goes
        /// into one audit list (by whether audit_state is "T") and one lock list (by whether
        /// lock_state is "T"), skipping duplicates. On untick it is removed from the matching
        /// lists. A row with audit "F" and lock "T" that gets ticked lands in alUnconfirmIds and
        /// alLockIds.
        /// </summary>
        private void frmShippingVerifyList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // The proposed value is compared as text, so a boolean true reads as "TRUE" and
                // anything else counts as an untick.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["audit_state"].ToString() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["ship_header_id"].ToString()))
                            alConfirmIds.Add(e.Row["ship_header_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["ship_header_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["ship_header_id"].ToString());
                    }
                    if (e.Row["lock_state"].ToString() == "T")
                    {
                        if (!alLockIds.Contains(e.Row["ship_header_id"].ToString()))
                            alLockIds.Add(e.Row["ship_header_id"].ToString());
                    }
                    else
                    {
                        if (!alUnLockIds.Contains(e.Row["ship_header_id"].ToString()))
                            alUnLockIds.Add(e.Row["ship_header_id"].ToString());
                    }
                }
                else
                {
                    // Removal follows the row's current state; ArrayList.Remove does nothing if
                    // the id is absent.
                    if (e.Row["audit_state"].ToString() == "T")
                    {
                        alConfirmIds.Remove(e.Row["ship_header_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["ship_header_id"].ToString());
                    }
                    if (e.Row["lock_state"].ToString() == "T")
                    {
                        alLockIds.Remove(e.Row["ship_header_id"].ToString());
                    }
                    else
                    {
                        alUnLockIds.Remove(e.Row["ship_header_id"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks the ticked locked rows.
        /// </summary>
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            LockData(false);
        }

        /// <summary>
        /// Locks the ticked unlocked rows.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            LockData(true);
        }     

        #endregion

        #region 代码自动生成内容
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container's components before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.grvHeaderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colShipState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpShipState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.grdShipList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPayTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPriceTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPriceTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colheaderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Colinvoice_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colinvoice_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrencya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colShipAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colauditdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactualdeliverydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cRepositoryItemMemoEdit1 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lkpCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnlock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcShip = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvHeaderDetail
            // 
            this.grvHeaderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailPoNo,
            this.colDetailSupplierName,
            this.colDetailSkuName,
            this.colDetailQuantity,
            this.colShipState});
            this.grvHeaderDetail.GridControl = this.grdShipList;
            this.grvHeaderDetail.Name = "grvHeaderDetail";
            this.grvHeaderDetail.OptionsView.ShowDetailButtons = false;
            this.grvHeaderDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailPoNo
            // 
            this.colDetailPoNo.Caption = "采购订单号";
            this.colDetailPoNo.FieldName = "po_no";
            this.colDetailPoNo.Name = "colDetailPoNo";
            this.colDetailPoNo.OptionsColumn.ReadOnly = true;
            this.colDetailPoNo.Visible = true;
            this.colDetailPoNo.VisibleIndex = 0;
            // 
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "供应商名称";
            this.colDetailSupplierName.FieldName = "cust_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 1;
            // 
            // colDetailSkuName
            // 
            this.colDetailSkuName.Caption = "产品";
            this.colDetailSkuName.FieldName = "sku_name_cn";
            this.colDetailSkuName.Name = "colDetailSkuName";
            this.colDetailSkuName.OptionsColumn.ReadOnly = true;
            this.colDetailSkuName.Visible = true;
            this.colDetailSkuName.VisibleIndex = 2;
            // 
            // colDetailQuantity
            // 
            this.colDetailQuantity.Caption = "数量";
            this.colDetailQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colDetailQuantity.DisplayFormat.FormatString = "###,#.#00";
            this.colDetailQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailQuantity.FieldName = "quantity";
            this.colDetailQuantity.Name = "colDetailQuantity";
            this.colDetailQuantity.OptionsColumn.ReadOnly = true;
            this.colDetailQuantity.Visible = true;
            this.colDetailQuantity.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "###,#.#00";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "###,#.#00";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colShipState
            // 
            this.colShipState.Caption = "出货状态";
            this.colShipState.ColumnEdit = this.lkpShipState;
            this.colShipState.FieldName = "ship_state";
            this.colShipState.Name = "colShipState";
            this.colShipState.OptionsColumn.ReadOnly = true;
            this.colShipState.Visible = true;
            this.colShipState.VisibleIndex = 4;
            // 
            // lkpShipState
            // 
            this.lkpShipState.AutoHeight = false;
            this.lkpShipState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShipState.CodeTableName = "bs_codedict_shipstate";
            this.lkpShipState.Name = "lkpShipState";
            // 
            // grdShipList
            // 
            this.grdShipList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdShipList.EmbeddedNavigator.Name = "";
            this.grdShipList.FormsUseDefaultLookAndFeel = false;
            // 
            // gridLevelNode2
            // 
            gridLevelNode2.LevelTemplate = this.grvHeaderDetail;
            gridLevelNode2.RelationName = "HeaderDetail";
            this.grdShipList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdShipList.Location = new System.Drawing.Point(0, 68);
            this.grdShipList.MainView = this.grvHeader;
            this.grdShipList.Name = "grdShipList";
            this.grdShipList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemMemoEdit1,
            this.cRepositoryItemLookUpEdit2});
            this.grdShipList.Size = new System.Drawing.Size(778, 479);
            this.grdShipList.TabIndex = 3;
            this.grdShipList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku,
            this.gridView1,
            this.grvHeaderDetail});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colInvoiceNo,
            this.colSoNo,
            this.colCust,
            this.colShipDate,
            this.colOperator,
            this.colPolName,
            this.colPodName,
            this.colPayTerm,
            this.colPriceTerm,
            this.colheaderQuantity,
            this.Colinvoice_amount,
            this.Colinvoice_currency,
            this.colamount,
            this.colcurrencya,
            this.colShipAmount,
            this.colCurrency,
            this.colAuditState,
            this.colAudit,
            this.colId,
            this.colMarks,
            this.colRemark,
            this.colauditdate,
            this.colactualdeliverydate,
            this.gridColumn1});
            this.grvHeader.GridControl = this.grdShipList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsDetail.ShowDetailTabs = false;
            this.grvHeader.OptionsLayout.LayoutVersion = "4";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowFooter = true;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.OptionsFilter.AllowFilter = false;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 1;
            this.colInvoiceNo.Width = 125;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.OptionsFilter.AllowFilter = false;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 2;
            this.colSoNo.Width = 108;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 3;
            this.colCust.Width = 110;
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "出货日期";
            this.colShipDate.FieldName = "ship_date";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.ReadOnly = true;
            this.colShipDate.OptionsFilter.AllowFilter = false;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 4;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "签约人";
            this.colOperator.FieldName = "signer_name";
            this.colOperator.Name = "colOperator";
            this.colOperator.OptionsColumn.ReadOnly = true;
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 5;
            // 
            // colPolName
            // 
            this.colPolName.Caption = "装运港";
            this.colPolName.FieldName = "pol_name";
            this.colPolName.Name = "colPolName";
            this.colPolName.OptionsColumn.ReadOnly = true;
            this.colPolName.Visible = true;
            this.colPolName.VisibleIndex = 7;
            // 
            // colPodName
            // 
            this.colPodName.Caption = "卸货港";
            this.colPodName.FieldName = "pod_name";
            this.colPodName.Name = "colPodName";
            this.colPodName.OptionsColumn.ReadOnly = true;
            this.colPodName.Visible = true;
            this.colPodName.VisibleIndex = 8;
            // 
            // colPayTerm
            // 
            this.colPayTerm.Caption = "收汇方式";
            this.colPayTerm.ColumnEdit = this.lkpPayTerm;
            this.colPayTerm.FieldName = "pay_term";
            this.colPayTerm.Name = "colPayTerm";
            this.colPayTerm.OptionsColumn.ReadOnly = true;
            this.colPayTerm.Visible = true;
            this.colPayTerm.VisibleIndex = 9;
            // 
            // lkpPayTerm
            // 
            this.lkpPayTerm.AutoHeight = false;
            this.lkpPayTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.Name = "lkpPayTerm";
            // 
            // colPriceTerm
            // 
            this.colPriceTerm.Caption = "价格条款";
            this.colPriceTerm.ColumnEdit = this.lkpPriceTerm;
            this.colPriceTerm.FieldName = "price_term";
            this.colPriceTerm.Name = "colPriceTerm";
            this.colPriceTerm.OptionsColumn.ReadOnly = true;
            this.colPriceTerm.Visible = true;
            this.colPriceTerm.VisibleIndex = 10;
            // 
            // lkpPriceTerm
            // 
            this.lkpPriceTerm.AutoHeight = false;
            this.lkpPriceTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.Name = "lkpPriceTerm";
            // 
            // colheaderQuantity
            // 
            this.colheaderQuantity.Caption = "数量";
            this.colheaderQuantity.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colheaderQuantity.DisplayFormat.FormatString = "####,###.###";
            this.colheaderQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colheaderQuantity.FieldName = "quantity";
            this.colheaderQuantity.GroupFormat.FormatString = "###,###.###";
            this.colheaderQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colheaderQuantity.Name = "colheaderQuantity";
            this.colheaderQuantity.OptionsColumn.ReadOnly = true;
            this.colheaderQuantity.Visible = true;
            this.colheaderQuantity.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Mask.EditMask = "#########0.###";
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // Colinvoice_amount
            // 
            this.Colinvoice_amount.Caption = "发票金额";
            this.Colinvoice_amount.ColumnEdit = this.repositoryItemSpinEdit4;
            this.Colinvoice_amount.FieldName = "invoice_amount";
            this.Colinvoice_amount.MinWidth = 12;
            this.Colinvoice_amount.Name = "Colinvoice_amount";
            this.Colinvoice_amount.OptionsColumn.ReadOnly = true;
            this.Colinvoice_amount.Visible = true;
            this.Colinvoice_amount.VisibleIndex = 18;
            // 
            // Colinvoice_currency
            // 
            this.Colinvoice_currency.Caption = "发票币别";
            this.Colinvoice_currency.FieldName = "invoice_currency";
            this.Colinvoice_currency.MinWidth = 12;
            this.Colinvoice_currency.Name = "Colinvoice_currency";
            this.Colinvoice_currency.Visible = true;
            this.Colinvoice_currency.VisibleIndex = 19;
            // 
            // colamount
            // 
            this.colamount.Caption = "订单金额";
            this.colamount.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.ReadOnly = true;
            this.colamount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colamount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 11;
            // 
            // colcurrencya
            // 
            this.colcurrencya.Caption = "订单币别";
            this.colcurrencya.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colcurrencya.FieldName = "currency";
            this.colcurrencya.Name = "colcurrencya";
            this.colcurrencya.OptionsColumn.ReadOnly = true;
            this.colcurrencya.Visible = true;
            this.colcurrencya.VisibleIndex = 12;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colShipAmount
            // 
            this.colShipAmount.Caption = "出货金额";
            this.colShipAmount.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colShipAmount.DisplayFormat.FormatString = "###,###.##";
            this.colShipAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShipAmount.FieldName = "ship_amount";
            this.colShipAmount.GroupFormat.FormatString = "###,###.##";
            this.colShipAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShipAmount.Name = "colShipAmount";
            this.colShipAmount.OptionsColumn.ReadOnly = true;
            this.colShipAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colShipAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colShipAmount.Visible = true;
            this.colShipAmount.VisibleIndex = 13;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "出货币别";
            this.colCurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colCurrency.FieldName = "ship_currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 14;
            // 
            // colAuditState
            // 
            this.colAuditState.Caption = "当前状态";
            this.colAuditState.FieldName = "state";
            this.colAuditState.Name = "colAuditState";
            this.colAuditState.OptionsColumn.ReadOnly = true;
            this.colAuditState.Visible = true;
            this.colAuditState.VisibleIndex = 15;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkState;
            this.colAudit.FieldName = "audit_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 16;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // colId
            // 
            this.colId.Caption = "出货单号";
            this.colId.FieldName = "ship_header_no";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colMarks
            // 
            this.colMarks.Caption = "唛头";
            this.colMarks.FieldName = "marks";
            this.colMarks.Name = "colMarks";
            this.colMarks.OptionsColumn.ReadOnly = true;
            this.colMarks.Visible = true;
            this.colMarks.VisibleIndex = 17;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 20;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colauditdate
            // 
            this.colauditdate.Caption = "审核日期";
            this.colauditdate.FieldName = "audit_date";
            this.colauditdate.Name = "colauditdate";
            this.colauditdate.Visible = true;
            this.colauditdate.VisibleIndex = 21;
            // 
            // colactualdeliverydate
            // 
            this.colactualdeliverydate.Caption = "实际出货日期";
            this.colactualdeliverydate.FieldName = "actual_delivery_date";
            this.colactualdeliverydate.Name = "colactualdeliverydate";
            this.colactualdeliverydate.Visible = true;
            this.colactualdeliverydate.VisibleIndex = 22;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "业务类型";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn1.FieldName = "document_type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 23;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_DocumentType";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#####################0.##";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // cRepositoryItemMemoEdit1
            // 
            this.cRepositoryItemMemoEdit1.Name = "cRepositoryItemMemoEdit1";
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
            this.grvSku.GridControl = this.grdShipList;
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
            // gridView1
            // 
            this.gridView1.GridControl = this.grdShipList;
            this.gridView1.Name = "gridView1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "###,#.##";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "###,#.##";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // lkpCurrency
            // 
            this.lkpCurrency.AutoHeight = false;
            this.lkpCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpCurrency.Name = "lkpCurrency";
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator3,
            this.btnLock,
            this.btnUnlock,
            this.toolStripSeparator5,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpOperator.Location = new System.Drawing.Point(0, 0);
            this.tlpOperator.Name = "tlpOperator";
            this.tlpOperator.Size = new System.Drawing.Size(778, 43);
            this.tlpOperator.TabIndex = 1;
            this.tlpOperator.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.Shipping.Client.Properties.Resources.查找;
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
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Shipping.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.Shipping.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Shipping.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Shipping.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Shipping.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.Shipping.Client.Properties.Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = global::PrivoVik.Shipping.Client.Properties.Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnLock
            // 
            this.btnLock.Image = global::PrivoVik.Shipping.Client.Properties.Resources.锁定;
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(33, 40);
            this.btnLock.Text = "锁定";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLock.Visible = false;
            // 
            // btnUnlock
            // 
            this.btnUnlock.Image = global::PrivoVik.Shipping.Client.Properties.Resources.解锁;
            this.btnUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(33, 40);
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnlock.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.Shipping.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.Shipping.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Shipping.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcShip
            // 
            this.pgcShip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcShip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcShip.Location = new System.Drawing.Point(0, 43);
            this.pgcShip.Margin = new System.Windows.Forms.Padding(1);
            this.pgcShip.Name = "pgcShip";
            this.pgcShip.PageIndex = 0;
            this.pgcShip.PageSize = 30;
            this.pgcShip.RecordCount = 0;
            this.pgcShip.SearchButtonVisible = false;
            this.pgcShip.SearchEditStyle = false;
            this.pgcShip.SearchEditVisiable = false;
            this.pgcShip.SearchVisible = false;
            this.pgcShip.Size = new System.Drawing.Size(778, 25);
            this.pgcShip.TabIndex = 2;
            // 
            // frmShippingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 547);
            this.Controls.Add(this.grdShipList);
            this.Controls.Add(this.pgcShip);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmShippingList";
            this.Tag = "frmShippingDetail";
            this.Text = "出货清单列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
