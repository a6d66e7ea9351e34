/*
 * Lists sale claim headers in a paged master-detail grid for searching, adding, editing, deleting,
 * auditing and un-auditing. LoadData, the filter dialog, refresh and pager clicks all go through
 * _SearchData, which appends paging parameters to the remembered filter, fetches header, detail
 * and count tables from the claim business object, relates headers to details and binds the header
 * table. Ticking the added Selected column fires a ColumnChanged handler that files each claim id
 * into alConfirmIds or alUnconfirmIds by audit_state. Confirm and DaleteData act only on those
 * lists, and each reload clears them. Business objects are created lazily on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace PrivoVik.Shipping.Client
{
    public partial class frmSaleClaimList : PrivoVik.Client.Common.Client.frmBase
    {
        private PrivoVik.Shipping.Common.IBizClaim bizClaimList;
        private frmSaleClaimFilter frmFilter;
        /// <summary>
        /// Backing fields for the lazily built business objects and dataset below; each stays null
        /// until its property is first read.
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizWONoOp;
        private PrivoVik.Shipping.Common.CDsSmShipHeader dsSmShipHeader;
        private PrivoVik.Shipping.Common.IBizShip m_bizHeader;
        private PrivoVik.Common.IBizBase m_bizDetail;
        private PrivoVik.Common.IBizBase m_bizSku;
        private PrivoVik.Common.IBizBase m_bizDoc;
        private PrivoVik.Common.IBizBase m_bizShipHeaderNew;
        /// <summary>
        /// Created in InitEvent over grdShipList and grvHeader; its GridDblClick opens the focused
        /// claim for editing.
        /// </summary>
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Last filter without the paging suffix, so refresh, pager clicks and the reload after
        /// auditing repeat the same search. _SearchData turns null into "" before storing it.
        /// </summary>
        private string _filter;

        public frmSaleClaimList()
        {
            InitializeComponent();
        }

        #region  属性
        /// <summary>
        /// Creates the claim-header business object by class name on first access and reuses it
        /// afterwards; the explicit cast throws if the created object does not implement IBizClaim.
        /// </summary>
        private PrivoVik.Shipping.Common.IBizClaim BizClaimList
        {
            get
            {
                if (this.bizClaimList == null)
                {
                    this.bizClaimList = (PrivoVik.Shipping.Common.IBizClaim)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmClaimHeader");
                }
                return this.bizClaimList;

            }
        }

        /// <summary>
        /// One dialog instance is kept, so its ParamString and entered conditions survive between
        /// searches and LoadData can initialise it without showing it.
        /// </summary>
        private frmSaleClaimFilter FrmFilter
        {
            get
            {
                if (this.frmFilter == null)
                {
                    this.frmFilter = new frmSaleClaimFilter();
                }
                return this.frmFilter;
            }
        }

        private PrivoVik.Common.IBizBase bizWONoOp
        {
            get
            {
                if (m_bizWONoOp == null)
                {
                    m_bizWONoOp = (IBizBase)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent");
                }
                return m_bizWONoOp;
            }
        }

        /// <summary>
        /// 出货单数据集
        /// </summary>
        private PrivoVik.Shipping.Common.CDsSmShipHeader DsSmShipHeader
        {
            get
            {
                if (this.dsSmShipHeader == null)
                {
                    // Starts from the ship-header dataset and merges empty detail and SKU datasets
                    // into it, so one DataSet carries all three schemas.
                    this.dsSmShipHeader = new CDsSmShipHeader();
                    dsSmShipHeader.Merge(new CDsSmShipDetail());
                    dsSmShipHeader.Merge(new CDsSmShipSku());
                }
                return this.dsSmShipHeader;
            }
        }

        /// <summary>
        /// 出货单Biz
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShip bizHeader
        {
            get
            {
                if (this.m_bizHeader == null)
                {
                    this.m_bizHeader = (PrivoVik.Shipping.Common.IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                }
                return this.m_bizHeader;
            }
        }

        /// <summary>
        /// 明细Biz
        /// </summary>
        private PrivoVik.Common.IBizBase bizDetail
        {
            get
            {
                if (this.m_bizDetail == null)
                {
                    this.m_bizDetail = (PrivoVik.Common.IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetail");
                }
                return this.m_bizDetail;
            }
        }

        /// <summary>
        /// SKU Biz
        /// </summary>
        private PrivoVik.Common.IBizBase bizSku
        {
            get
            {
                if (this.m_bizSku == null)
                {
                    this.m_bizSku = (PrivoVik.Common.IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku");

                }
                return this.m_bizSku;
            }

        }

        /// <summary>
        /// 生产流转卡
        /// </summary>
        private PrivoVik.Common.IBizBase bizDoc
        {
            get
            {
                if (m_bizDoc == null)
                {
                    // Uses "as", so an object that is not IBizBase yields null instead of
                    // throwing; the field then stays null and creation is attempted again on the
                    // next read.
                    m_bizDoc = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmDocHeader") as IBizBase;
                }
                return m_bizDoc;
            }
        }


        private PrivoVik.Common.IBizBase bizShipHeaderNew
        {
            get
            {
                if (m_bizShipHeaderNew == null)
                {
                    // Same lazy pattern with "as"; LinkShip_Click is the caller that looks up
                    // shipment ids through this object.
                    m_bizShipHeaderNew = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew") as IBizBase;
                }
                return m_bizShipHeaderNew;
            }
        }
        #endregion

        #region  初始化
        /// <summary>
        /// 加载明细界面
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            // The form Tag is set to "frmSaleClaimList" in the designer and keys the permission
            // check on the toolbar buttons.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);
            // Handlers are attached with +=, so each additional Init call would attach them again
            // and every click would then run twice.
            InitEvent();

            base.SetGridStyle(grdShipList, true);
            CGridLayoutManager.SetGridStyle(grdShipList);
        }

        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnCheck.Click += new EventHandler(btnConfirm_Click);
            this.btnUnCheck.Click += new EventHandler(btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            // Both pager events rerun the remembered filter; the pager already holds the new
            // PageIndex that _SearchData reads.
            this.pgcShip.SearchClick += new PageSearchDelegate(pgcShip_SearchClick);
            this.pgcShip.PageClick += new PageClickDelegate(pgcShip_PageClick);

            this.dbGridclick = new CGridDBClick(grdShipList, grvHeader);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            
            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            // LinkShip is the hyperlink editor on the ship_header_no column, so clicking a
            // shipment number opens that shipment.
            LinkShip.Click += new EventHandler(LinkShip_Click);
        }
        


        /// <summary>
        /// Searches only when the dialog returns OK.
        /// </summary>
        private void SearchData()
        {
            if (this.FrmFilter.ShowDialog() == DialogResult.OK)
            {
                // The page index is reset before searching because _SearchData reads
                // pgcShip.PageIndex when it builds the paging suffix; a new filter therefore
                // always starts at page 1.
                this.pgcShip.PageIndex = 1;
                _SearchData(this.FrmFilter.ParamString);
            }
        }

        private void _SearchData(string filter)
        {
            // The grid is about to be rebound to fresh rows whose Selected value is false, so ids
            // kept from the old rows would otherwise be audited or deleted without being ticked.
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();

            if (filter == null) filter = "";
            // The bare filter is stored before the suffix is appended, so repeated reloads never
            // stack paging parameters.
            _filter = filter;
            // Example: filter "a|1" with page 2 and size 30 becomes
            // "a|1;pageindex|2;pagesize|30;index_field|input_date;index_type|desc;". An empty
            // filter gives the same string without the leading "a|1;".
            filter += (filter == "" ? "" : ";") + "pageindex|" + pgcShip.PageIndex.ToString() + ";pagesize|" + pgcShip.PageSize.ToString() + ";index_field|input_date;index_type|desc;"; 
            DataSet dsData = this.BizClaimList.SearchClaimList(filter);
           

            if (dsData != null && dsData.Tables.Count > 0)
            {
                dsData.EnforceConstraints = false;
                // The result is read by position: headers, then details, then a single-cell record
                // count.
                dsData.Tables[0].TableName = "sm_claim_header";
                dsData.Tables[1].TableName = "sm_claim_detail";

                dsData.Tables[2].TableName = "table_count";
                // The relation name must stay "HeaderDetail" because the grid's level node uses
                // that RelationName to show grvHeaderDetail under each claim; both sides join on
                // claim_header_id.
                dsData.Relations.Add("HeaderDetail", dsData.Tables["sm_claim_header"].Columns["claim_header_id"], dsData.Tables["sm_claim_detail"].Columns["claim_header_id"]);
                try
                {
                    // Any failure to read or convert the count is swallowed, leaving the pager's
                    // previous RecordCount in place.
                    pgcShip.RecordCount = Convert.ToInt32(dsData.Tables[2].Rows[0][0]);
                }
                catch
                { }
                // The count table is dropped after use, so only header and detail tables remain.
                dsData.Tables.Remove(dsData.Tables["table_count"]);
            }

            if (dsData != null)
            {
                // Selected exists only on the client and backs the colSelected checkbox; the
                // default of false means every row starts unticked, matching the cleared id lists.
                DataColumn dcSelect = new DataColumn("Selected", typeof(bool));
                dcSelect.DefaultValue = false;
                dsData.Tables["sm_claim_header"].Columns.Add(dcSelect);
                grdShipList.DataSource = dsData.Tables["sm_claim_header"];
                
                // The handler goes on the newly bound table, so selection tracking follows each
                // reload.
                dsData.Tables["sm_claim_header"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingVerifyList_ColumnChanged);
            }
        }

        private void CopyData()
        {
            // A negative handle means there is no focused data row, so nothing is opened.
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            string strId = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["claim_header_id"].ToString();
            this.NavigateForm("sm.SaleClaimEdit", "action=copy;claim_header_id=" + strId);
        }
        private void EditData()
        {
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            string strId = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["claim_header_id"].ToString();
            string strNo = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["claim_header_no"].ToString();
            // Example: id 15 and number C001 give
            // "action=edit;claim_header_id=15;claim_header_no=C001".
            this.NavigateForm("sm.SaleClaimEdit", "action=edit;claim_header_id=" + strId + ";claim_header_no=" + strNo + "");
        }

        /// <summary>
        /// 审核、撤销审核
        /// </summary>
        /// <param name="confirm"></param>
        private void Confirm(bool confirm)
        {
            // Pushes any pending checkbox edit into the row first, so the ColumnChanged handler
            // has updated the id lists before they are read.
            EndEdit();
            if (confirm)
            {
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string strConfirmIds = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    // Joins the ids with ';', e.g. ids 7 and 9 give "7;9"; the same list is sent
                    // to SelectById.
                    strConfirmIds += (strConfirmIds == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizClaimList.SelectById(strConfirmIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            // Only rows whose id is in the list get audit_state "T" plus the
                            // current user and the server time.
                            if (alUnconfirmIds.Contains(dr["claim_header_id"].ToString()))
                            {
                                dr["audit_state"] = "T";
                                dr["audit_user_id"] = CApp.CurrentSession.UserId;
                                dr["audit_user_code"] = CApp.CurrentSession.UserName;
                                dr["audit_date"] = CCltUtil.GetServerTime();
                                dr.EndEdit();
                            }
                        }
                        this.BizClaimList.Update(ds);
                        ds.AcceptChanges();
                        // After a successful update the ids move to the audited list, so the
                        // selection state stays consistent until the reload below clears both
                        // lists.
                        alConfirmIds.AddRange(alUnconfirmIds);
                        alUnconfirmIds.Clear();
                        // The exception scope is closed only on success; on failure ShowError
                        // receives the same id.
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("审核成功");
                        
                    }
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                }
            }
            else
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string strConfirmIds = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    strConfirmIds += (strConfirmIds == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizClaimList.SelectById(strConfirmIds);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];
                            // Reverses the audit: audit_state becomes "F" and the user and date
                            // fields are cleared to DBNull.
                            if (alConfirmIds.Contains(dr["claim_header_id"].ToString()))
                            {
                                dr["audit_state"] = "F";
                                dr["audit_user_id"] =DBNull.Value;
                                dr["audit_user_code"] = DBNull.Value;
                                dr["audit_date"] = DBNull.Value;
                                dr.EndEdit();
                            }
                        }
                        this.BizClaimList.Update(ds);
                        ds.AcceptChanges();
                        alUnconfirmIds.AddRange(alConfirmIds);
                        alConfirmIds.Clear();
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("撤销审核成功");
                        
                    }
                }
                catch (Exception ex)
                {
                   CExceptionUtil.ShowError (exceptionId,ex);
                }
            }
            // Reached after success or after a caught error, so the grid always shows server state
            // again; the early returns for an empty list skip the reload.
            _SearchData(_filter);
        }

        private void DaleteData()
        {
            EndEdit();
            // Only unaudited selections are deleted, because ids of audited rows sit in
            // alConfirmIds and are never sent.
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            // Only Cancel aborts; any other answer continues with the delete.
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
            {
                return;
            }
            string strDeleteIds = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                strDeleteIds += (strDeleteIds == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }   
            // The server deletes first, and the rows are then removed locally without a reload.
            this.BizClaimList.DeleteClaimList(strDeleteIds);
            // The loop walks backwards because deleting a row can shrink the view and shift the
            // handles of later rows. The RowState check skips rows that are already deleted.
            for (int k = this.grvHeader.RowCount - 1; k >= 0; k--)
            {
                DataRow row = this.grvHeader.GetDataRow(k);
                if (row.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(row["claim_header_id"].ToString()))
                {
                    row.Delete();
                }
            }
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }

        private void EndEdit()
        {
            // PostEditor writes the active in-place editor's value into the bound row, and EndEdit
            // then commits the focused DataRow, so checkbox state is final before the lists are
            // used.
            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }

        }

        #endregion



        public override void LoadData(string args)
        {
            base.LoadData(args);
            // The filter comes from the navigation args without showing the dialog. Unlike
            // SearchData, the pager's current PageIndex is used unchanged.
            FrmFilter.InitFilter(args);

            _filter = FrmFilter.ParamString;
            _SearchData(_filter);
        }

        #region 全部选择/取消
        private void SelectAll(bool selected)
        {
            EndEdit();
            // Moves focus off the checkbox column, so no in-place editor remains open on Selected
            // while rows are set in code.
            if (grvHeader.FocusedColumn == colSelected)
            {
                grvHeader.FocusedColumn = colCust;
            }
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                // Each assignment raises ColumnChanged, so the id lists are rebuilt row by row;
                // only the RowCount rows the view currently shows are touched.
                grvHeader.GetDataRow(i)["Selected"] = selected;
            }
        }
        #endregion

        #region 事件方法

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.NavigateForm("sm.SaleClaimEdit", "action=new");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.DaleteData();
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcShip_PageClick(int pageIndex)
        {
            // pageIndex is not used directly; _SearchData reads the pager's own PageIndex.
            _SearchData(this._filter);
        }


        /// <summary>
        /// 查询
        /// </summary>
        private void pgcShip_SearchClick()
        {
            _SearchData(this._filter);
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // btnCheck is wired to this handler in InitEvent.
            this.Confirm(true);
        }
        /// <summary>
        /// 撤销审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            this.Confirm(false);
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

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.EditData();
        }

        #endregion

        /// <summary>
        /// 全部选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        /// <summary>
        /// 取消选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(this._filter);
        }

        /// <summary>
        /// alConfirmIds holds ticked claims whose audit_state is "T", and alUnconfirmIds holds all
        /// other ticked claims. The ids are stored as strings and are compared with server ids
        /// converted by ToString.
        /// </summary>
        ArrayList alConfirmIds = new ArrayList();
        ArrayList alUnconfirmIds = new ArrayList();
        ArrayList alLockIds = new ArrayList();
        ArrayList alUnLockIds = new ArrayList();

        /// <summary>
        /// Reacts only to the Selected column. The value true becomes "TRUE" after
        /// ToString().ToUpper() and adds the id; any other value removes it.
        /// </summary>
        private void frmShippingVerifyList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["audit_state"].ToString() == "T")
                    {
                        // The Contains check keeps an id from being added twice when a row is
                        // ticked again. ArrayList.Remove below does nothing when the id is absent.
                        if (!alConfirmIds.Contains(e.Row["claim_header_id"].ToString()))
                            alConfirmIds.Add(e.Row["claim_header_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["claim_header_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["claim_header_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["audit_state"].ToString() == "T")
                    {
                        alConfirmIds.Remove(e.Row["claim_header_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["claim_header_id"].ToString());
                    }
                }
            }
        }
    
         private void LinkShip_Click(object sender, EventArgs e)
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            // Looks up the shipment id by the row's ship_header_no and takes the first matching
            // row.
            DataSet ds = bizShipHeaderNew.SelectByField(new string[] { "ship_header_id" }, "ship_header_no", grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["ship_header_no"]);
            string strId = "";
            string strno = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["ship_header_no"].ToString();
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strId = ds.Tables[0].Rows[0]["ship_header_id"].ToString();
                }
            }
            // Example: id 42 and number S100 open frmShippingEditNew with
            // "action=edit;ship_header_id=42;ship_header_no=S100;".
            if (strId != "")
            {
                string para = "action=edit;ship_header_id=" + strId + ";ship_header_no=" + strno + ";";
                MainFrom.AddForm(new frmShippingEditNew(), para, true);
            }
            else
            {
                    // A message appears only when a shipment number exists but no id was found; an
                    // empty number does nothing.
                    if (strno != "")
                        CMsgUtil.ShowMessage("查找不到 " + strno + "出货单或您没有足够的权限查看！");
            }
        }
        

    }
}
