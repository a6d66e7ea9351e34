/*
 * Lists allocation-event rows page by page in a grid and moves them through the WONoStatus stages
 * (Blank, Use, ReceiveBack, WriteOff, Drawback, SendBack) with dialogs, saving each change through
 * bizWONoOp. Every search refills the one dsWONo table. Its client-side Selected column feeds
 * arlSelectedRow through woNo_ColumnChanged. The multi-row actions read that list, while Use,
 * WriteOff and double-click act only on the focused row. Actions on ticked rows first call
 * EndEdit, so a checkbox still being edited is committed and listed. Each save sends
 * dsWONo.GetChanges() and then accepts the changes, or rejects them if the server call throws.
 * Receiving rows back also writes reminder rows through autoRemind.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmWriteOffNo : frmBase
    {
        public FrmWriteOffNo()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// Backing field for dsWONo. The shown code never reassigns it once created; searches clear
        /// and refill it, so the grid and the ColumnChanged handler stay attached to the same
        /// table.
        /// </summary>
        private CDsRpAllocationEvent m_dsWONo = null;
        /// <summary>
        /// Created on first use. A Selected column with default false is added to its InnerTable
        /// here rather than coming from the search result; the grid's checkbox column and
        /// woNo_ColumnChanged both work on that column.
        /// </summary>
        private CDsRpAllocationEvent dsWONo
        {
            get
            {
                if (m_dsWONo == null)
                {
                    m_dsWONo = new CDsRpAllocationEvent();
                    DataColumn col = new DataColumn("Selected", typeof(bool));
                    col.DefaultValue = false;
                    m_dsWONo.InnerTable.Columns.Add(col);
                }
                return m_dsWONo;
            }
        }
        private IBizRpAllocationEventOperator m_bizWONoOp = null;
        /// <summary>
        /// The server operator is created from its class name. The `as` cast gives null if the
        /// object does not implement IBizRpAllocationEventOperator. It is cached after the first
        /// access.
        /// </summary>
        private IBizRpAllocationEventOperator bizWONoOp
        {
            get
            {
                if (m_bizWONoOp == null)
                {
                    m_bizWONoOp = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEventOperator")
                        as IBizRpAllocationEventOperator;
                }
                return m_bizWONoOp;
            }
        }
        private FrmWriteOffNoFilter m_frmFilter = null;
        /// <summary>
        /// The filter dialog is created once and kept, so Init, Refresh and SearchData all read the
        /// ParamString of the same instance.
        /// </summary>
        private FrmWriteOffNoFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmWriteOffNoFilter();
                }
                return m_frmFilter;
            }
        }
        private FrmWoNoShow m_frmWoNoShow = null;
        private FrmWoNoShow frmWoNoShow
        {
            get
            {
                if (m_frmWoNoShow == null)
                {
                    m_frmWoNoShow = new FrmWoNoShow();
                }
                return m_frmWoNoShow;
            }
        }
        private IBizBase m_bizSo = null;
        /// <summary>
        /// Used by Use to write the allocation number onto the ship headers that share the row's
        /// invoice number.
        /// </summary>
        private IBizBase bizSo
        {
            get
            {
                if (m_bizSo == null)
                {
                    m_bizSo = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader") 
                        as IBizBase;
                }
                return m_bizSo;
            }
        }
        private IBizBase m_bizSmDetail = null;
        /// <summary>
        /// The class is chosen from the "sm.NewShip" setting for the current office: "F" picks
        /// CBizSmShipDetail, any other value picks CBizSmShipDetailNew. The setting is read on
        /// every access, but the object is created only once, so a later change of the setting does
        /// not swap it.
        /// </summary>
        private IBizBase bizSmDetail
        {
            get {
                if (CFunctionConfigUtil.CurrentConfig["sm.NewShip", CApp.CurrentSession.OfficeID].ToString() == "F")
                {
                    if (m_bizSmDetail == null)
                    {
                        m_bizSmDetail = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetail") as IBizBase;
                    }
                }
                else
                {
                    if (m_bizSmDetail == null)
                    {
                        m_bizSmDetail = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetailNew") as IBizBase;
                    }
                }
                return m_bizSmDetail;
            }
        }
        private IBizBase m_bizDoc = null;
        private IBizBase bizDoc
        {
            get {
                if (m_bizDoc == null)
                {
                    m_bizDoc = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmDocHeader") as IBizBase;
                }
                return m_bizDoc;
            }
        }
        private FrmWONoBuy m_frmBuy = null;
        /// <summary>
        /// Created once and reused on every Buy. The other action dialogs below (frmOp, frmUse,
        /// frmReceiveBack, frmBatchUpdate, frmWriteOff) follow the same pattern.
        /// </summary>
        private FrmWONoBuy frmBuy
        {
            get
            {
                if (m_frmBuy == null)
                {
                    m_frmBuy = new FrmWONoBuy();
                }
                return m_frmBuy;
            }
        }
        private FrmWONoOp m_frmOp = null;
        private FrmWONoOp frmOp
        {
            get
            {
                if (m_frmOp == null)
                {
                    m_frmOp = new FrmWONoOp();
                }
                return m_frmOp;
            }
        }
        private FrmWONoUse m_frmUse = null;
        private FrmWONoUse frmUse
        {
            get
            {
                if (m_frmUse == null)
                {
                    m_frmUse = new FrmWONoUse();
                }
                return m_frmUse;
            }
        }
        private FrmWONoReceiveBack m_frmReceiveBack = null;
        private FrmWONoReceiveBack frmReceiveBack
        {
            get
            {
                if (m_frmReceiveBack == null)
                {
                    m_frmReceiveBack = new FrmWONoReceiveBack();
                }
                return m_frmReceiveBack;
            }
        }
        private FrmWONoBatchUpdate m_frmBatchUpdate = null;
        private FrmWONoBatchUpdate frmBatchUpdate
        {
            get
            {
                if (m_frmBatchUpdate == null)
                {
                    m_frmBatchUpdate = new FrmWONoBatchUpdate();
                }
                return m_frmBatchUpdate;
            }
        }
        private ArrayList m_arlSelectedRow = null;
        /// <summary>
        /// Holds the rows whose Selected is true, in the order they were ticked. woNo_ColumnChanged
        /// maintains it, and it is emptied on each search and after a successful delete. DrawBack,
        /// SendBack, BatchUpdate and DeleteData work from this list.
        /// </summary>
        private ArrayList arlSelectedRow
        {
            get
            {
                if (m_arlSelectedRow == null)
                {
                    m_arlSelectedRow = new ArrayList();
                }
                return m_arlSelectedRow;
            }
        }
        private FrmWONOWriteOff m_frmWriteOff = null;
        private FrmWONOWriteOff frmWriteOff 
        {
            get 
            {
                if (m_frmWriteOff == null) 
                {
                    m_frmWriteOff = new FrmWONOWriteOff();
                }
                return m_frmWriteOff;
            }
        }
        CDsBsSchedule m_dsSchedule = null;
        /// <summary>
        /// Collects the reminder rows that autoRemind writes. It is accepted after each successful
        /// save, so the next call sends only its own new rows.
        /// </summary>
        public CDsBsSchedule dsSchedule
        {
            get
            {
                if (m_dsSchedule == null)
                {
                    m_dsSchedule = new CDsBsSchedule();
                }
                return m_dsSchedule;
            }
        }
        private DataSet m_dsUser = null;
        /// <summary>
        /// The full user list, fetched once with an empty condition and then kept. autoRemind looks
        /// up reminder recipients in its bs_user table.
        /// </summary>
        private DataSet dsUser
        {
            get
            {
                if (m_dsUser == null)
                {
                    m_dsUser = bizUser.Select("");
                }
                return m_dsUser;
            }
        }
        private IBizBase m_bizSchedule = null;
        private IBizBase bizSchedule
        {
            get
            {
                if (m_bizSchedule == null)
                {
                    m_bizSchedule = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSchedule")
                        as IBizBase;
                }
                return m_bizSchedule;
            }
        }
        private IBizBase m_bizUser = null;
        private IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser")
                        as IBizBase;
                }
                return m_bizUser;
            }
        }
        private SaveFileDialog m_dlgSave = null;
        /// <summary>
        /// Reused save dialog whose filter allows only .xls files; btnExport_Click uses it.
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
        #endregion
        /// <summary>
        /// Turns grid double-clicks into a call to EditData for the focused row.
        /// </summary>
        private PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        /// <summary>
        /// Steps in order: loads the "WONo Status" code list into the Status lookup so the column
        /// shows display_value for each stored code_cd; binds the grid to dsWONo's table; applies
        /// toolbar permissions keyed by the form's Tag; wires the events; then loads the first page
        /// with the filter dialog's current ParamString.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            IBizBase bizCodedict = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") 
                as IBizBase;
            DataSet ds = bizCodedict.SelectByField("type_id", "WONo Status");
            replueStatus.DataSource = ds.Tables["bs_codedict"];
            this.grdList.DataSource = dsWONo.InnerTable;
            this.SetGridStyle(grdList, true);
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlsWriteOff);
            IniEvent();
            CGridLayoutManager.SetGridStyle(this.grdList);
            _SearchData(frmFilter.ParamString);
        }
        /// <summary>
        /// Connects every toolbar button, the pager and the grid double-click to their handlers.
        /// </summary>
        private void IniEvent()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            pgcWriteOff.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcWriteOff_PageClick);
            // Hooked on the table rather than the grid, so ticks set by code (SelectAll,
            // BatchUpdate) reach the list as well as mouse clicks.
            dsWONo.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(woNo_ColumnChanged);
            btnBuy.Click += new EventHandler(btnBuy_Click);
            btnUse.Click += new EventHandler(btnUse_Click);
            btnReceiveBack.Click += new EventHandler(btnReceiveBack_Click);
            btnWriteOff.Click += new EventHandler(btnWriteOff_Click);
            btnDrawback.Click += new EventHandler(btnDrawback_Click);
            btnSendBack.Click += new EventHandler(btnSendBack_Click);
            btnBatchUpdate.Click += new EventHandler(btnBanchUpdate_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnUnselect.Click += new EventHandler(btnUnselect_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            this.dbGridclick = new PrivoVik.Client.Controls.CGridDBClick(grdList, grvList);
            this.dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
            btnExport.Click += new EventHandler(btnExport_Click);
        }
        /// <summary>
        /// Searches only when the filter dialog returns OK. The page goes back to 1 because the new
        /// condition may give fewer pages.
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcWriteOff.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }
        /// <summary>
        /// The last filter without the paging prefix, kept so page clicks can reload the same
        /// condition on another page.
        /// </summary>
        private string _filter = "";
        private void _SearchData(string filter)
        {
            // A null filter is stored as "", so the query then holds only the paging part.
            _filter = filter == null ? "" : filter;
            // Paging goes in front of the condition. For example, page 2, size 30 and filter "x|1"
            // give "pageindex|2;pagesize|30;x|1".
            filter = "pageindex|" + pgcWriteOff.PageIndex.ToString()
                + ";pagesize|" + pgcWriteOff.PageSize.ToString() + ";" + _filter;
            DataSet ds = bizWONoOp.SearchWONo(filter);
            // A null result leaves the grid, the selection list and the record count as they were.
            if (ds != null)
            {
                // Renamed so that Merge maps the result onto the dataset's table of that name.
                ds.Tables[0].TableName = "rp_allocation_event";
                dsWONo.Clear();
                // The old rows are gone after Clear, so the selection list is emptied to match.
                this.arlSelectedRow.Clear();
                // Constraint checking is switched off so the typed dataset's constraints do not
                // stop the merge of server rows.
                this.dsWONo.EnforceConstraints = false;
                this.dsWONo.Merge(ds);
                try
                {
                    // The first cell of the second table is taken as the total row count for the
                    // pager. If it is missing or not a number, the previous count stays.
                    pgcWriteOff.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
        }
        /// <summary>
        /// Builds the whole range of new numbers locally and sends it in one Update. The rows reach
        /// the grid only if the server accepts them.
        /// </summary>
        private void Buy()
        {
            if (frmBuy.ShowForm() == DialogResult.OK)
            {
                // WONoFrom must parse as an int. A non-numeric value throws here, before the try
                // block.
                int bgNo = Convert.ToInt32(frmBuy.WONoFrom);
                CDsRpAllocationEvent ds = new CDsRpAllocationEvent();
                for (int i = 0; i < frmBuy.WONoNum; i++)
                {
                    DataRow drw = ds.InnerTable.NewRow();
                    drw["allocation_id"] = CUtil.NewId();
                    // Numbers are zero-padded to nine digits. For example, WONoFrom "120" with
                    // WONoNum 3 gives 000000120, 000000121 and 000000122. A number longer than
                    // nine digits keeps all of its digits.
                    drw["allocation_no"] = bgNo.ToString().PadLeft(9, '0');
                    // New numbers start as Blank, the only status Use accepts.
                    drw["allocation_status"] = WONoStatus.Blank;
                    drw["buy_date"] = frmBuy.BuyDate;
                    drw["buy_user_code"] = frmBuy.BuyUserCode;
                    drw["buy_user_id"] = frmBuy.BuyUserId;
                    drw["use_of_port"] = frmBuy.UseOfPort;
                    drw["input_date"] = DateTime.Now;
                    drw["input_user_id"] = CApp.CurrentSession.UserId;
                    drw["input_user_code"] = CApp.CurrentSession.UserCode;
                    drw.EndEdit();
                    bgNo++;
                    ds.InnerTable.Rows.Add(drw);
                }
                int iTryID = CExceptionUtil.BeginException();
                try
                {
                    bizWONoOp.Update(ds);
                    // Accepting before the merge makes the merged rows Unchanged, so the next
                    // GetChanges on dsWONo does not send them again.
                    ds.AcceptChanges();
                    dsWONo.Merge(ds);
                    CExceptionUtil.EndException(iTryID);
                }
                catch {
                    // Any failure, whatever its cause, is reported with this same fixed message
                    // about duplicate numbers, not with the exception's own text.
                    Exception ex = new Exception("添加进重复的核销单号");
                    CExceptionUtil.ShowError(iTryID, ex);
                }
            }
        }
        /// <summary>
        /// Acts on the focused row only, not on the ticked rows. The use dialog is filled from the
        /// row, so existing use data can be seen and edited.
        /// </summary>
        private void Use()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            // The status is compared upper-cased; any status other than Blank stops here with a
            // message.
            if (dr["allocation_status"].ToString().ToUpper() != WONoStatus.Blank)
            {
                CMsgUtil.ShowMessage("核销单状态不是空白，不能再领用。");
                return;
            }
            frmUse.Forwarder = dr["forwarder"].ToString();
            frmUse.SendDate = dr["send_date"];
            frmUse.PortShipment = dr["port_shipment"].ToString();
            frmUse.UseDate = dr["use_date"];
            frmUse.UseUserId = dr["use_user_id"].ToString();
            frmUse.UseUserCode = dr["use_user_code"].ToString();
            frmUse.SoNo = dr["so_no"].ToString();
            frmUse.PoNO = dr["invoice_no"].ToString();
            frmUse.PodName = dr["pod_name"].ToString();
            frmUse.ProducingArea = dr["producing_area"].ToString();
            frmUse.UseReason = dr["use_reason"].ToString();
            frmUse.BillNo = dr["bl_no"].ToString();
            frmUse.Amount = dr["custom_amount"].ToString();
            frmUse.Currency = dr["custom_currency"].ToString();
            frmUse.ShipAmount = dr["invoice_amount"].ToString();
            // Only OK writes back; cancelling leaves the row untouched.
            if (frmUse.ShowForm() == DialogResult.OK)
            {
                // A forwarder with no invoice number keeps the row Blank (for example forwarder
                // "X" with invoice ""). Any invoice number moves the row to Use. Forwarder, send
                // date and port are stored in both cases.
                if (frmUse.Forwarder != "" && frmUse.PoNO == "")
                {
                    dr["allocation_status"] = WONoStatus.Blank;
                    dr["forwarder"] = frmUse.Forwarder;
                    dr["send_date"] = frmUse.SendDate;
                    dr["port_shipment"] = frmUse.PortShipment;
                }
                else
                {
                    dr["allocation_status"] = WONoStatus.Use;
                }
                dr["forwarder"] = frmUse.Forwarder;
                dr["send_date"] = frmUse.SendDate;
                dr["port_shipment"] = frmUse.PortShipment;
                dr["use_date"] = frmUse.UseDate;
                dr["use_user_id"] = frmUse.UseUserId;
                dr["use_user_code"] = frmUse.UseUserCode;
                dr["so_no"] = frmUse.SoNo;
                dr["invoice_no"] = frmUse.PoNO;
                dr["pod_name"] = frmUse.PodName;
                dr["producing_area"] = frmUse.ProducingArea;
                dr["use_reason"] = frmUse.UseReason;
                dr["bl_no"] = frmUse.BillNo;
                dr["custom_amount"] = frmUse.Amount;
                dr["custom_currency"] = frmUse.Currency;
                dr["invoice_amount"] = frmUse.ShipAmount;
                dr["customs_no"] = frmUse.CustomsNo;
                dr["ship_currency"] = frmUse.ShipCurrency;
                dr["ship_date"] = frmUse.ShipDate;
                dr.EndEdit();
                int iTryID = CExceptionUtil.BeginException();
                try
                {
                    //核销单绑定销售
                    DataSet dsShip = dr["invoice_no"].ToString() == "" ? null : bizSo.SelectByField("invoice_no", dr["invoice_no"].ToString());
                    // Every ship header with the same invoice number gets this allocation number.
                    // With no invoice number, no lookup is made and no header changes.
                    if (dsShip != null && dsShip.Tables.Count > 0
                        && dsShip.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drShip in dsShip.Tables[0].Rows)
                        {
                            drShip.BeginEdit();
                            drShip["allocation_no"] = dr["allocation_no"].ToString();
                            drShip.EndEdit();
                        }
                        // The ship headers are saved first, then the allocation row's changes.
                        bizSo.Update(dsShip.GetChanges());
                    }
                    bizWONoOp.Update(dsWONo.GetChanges());
                    dsWONo.AcceptChanges();
                    CExceptionUtil.EndException(iTryID);
                }
                catch (Exception ex)
                {
                    // Rejecting all of dsWONo undoes this row's edits, so the grid shows its
                    // earlier values again.
                    dsWONo.RejectChanges();
                    CExceptionUtil.ShowError(iTryID, ex);
                }
            }
        }
        /// <summary>
        /// Works on the ticked rows found by a Select on Selected, not on arlSelectedRow.
        /// </summary>
        private void ReceiveBack()
        {
            EndEdit();
            // Every ticked row must be in Use. The first row that is not stops the whole action
            // before the dialog opens, so no row changes.
            foreach (DataRow drw in dsWONo.Tables[0].Select("Selected = True"))
            {
                if (drw["allocation_status"].ToString().ToUpper() != WONoStatus.Use)
                {
                    CMsgUtil.ShowMessage("核销单状态不是领用，不能再收回。"); return;
                }
            }
            if (frmReceiveBack.ShowForm() == DialogResult.OK)
            {
                // Each row is saved separately inside its own try. A failed save rejects only the
                // changes pending at that moment, and later rows are still processed.
                foreach (DataRow dr in dsWONo.Tables[0].Select("Selected = True"))
                {
                    dr["recieve_back_date"] = frmReceiveBack.ReceiveBackDate;
                    dr["allocation_status"] = WONoStatus.ReceiveBack;
                    dr.EndEdit();
                    // Reminders are created before the row is saved. autoRemind swallows its own
                    // errors, so a reminder failure does not stop the save.
                    autoRemind(dr);
                    int iTryID = CExceptionUtil.BeginException();
                    try
                    {
                        bizWONoOp.Update(dsWONo.GetChanges());
                        dsWONo.AcceptChanges();
                        CExceptionUtil.EndException(iTryID);
                    }
                    catch (Exception ex)
                    {
                        dsWONo.RejectChanges();
                        CExceptionUtil.ShowError(iTryID, ex);
                    }
                }
                // Shown once after the loop, whenever the dialog was confirmed.
                CMsgUtil.ShowMessage("收回并自动提醒成功!");
            }
        }
        /// <summary>
        /// Like Use, this acts only on the focused row, and the row must be in ReceiveBack status.
        /// </summary>
        private void WriteOff()
        {
            EndEdit();
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            if (dr["allocation_status"].ToString().ToUpper() != WONoStatus.ReceiveBack)
            {
                CMsgUtil.ShowMessage("核销单状态不是收回，不能再核销。"); return;
            }
            // The dialog is pre-filled with bl_no, custom_amount, custom_currency and
            // invoice_amount. After OK those values are written back together with the new date,
            // user and custom_no.
            frmWriteOff.BlNO = grvList.GetDataRow(grvList.FocusedRowHandle)["bl_no"].ToString();
            frmWriteOff.CustomAmount = grvList.GetDataRow(grvList.FocusedRowHandle)["custom_amount"].ToString();
            frmWriteOff.CustomCurrency = grvList.GetDataRow(grvList.FocusedRowHandle)["custom_currency"].ToString();
            frmWriteOff.InvoiceAmount = grvList.GetDataRow(grvList.FocusedRowHandle)["invoice_amount"].ToString();
            if (frmWriteOff.ShowForm() == DialogResult.OK)
            {
                dr["allocation_status"] = WONoStatus.WriteOff;
                dr["wo_date"] = frmWriteOff.Date;
                dr["wo_user_id"] = frmWriteOff.UserId;
                dr["wo_user_code"] = frmWriteOff.UserCode;
                dr["custom_no"] = frmWriteOff.CustomNO;
                dr["bl_no"] = frmWriteOff.BlNO;
                dr["custom_amount"] = frmWriteOff.CustomAmount;
                dr["custom_currency"] = frmWriteOff.CustomCurrency;
                dr["invoice_amount"] = frmWriteOff.InvoiceAmount;
                dr.EndEdit();
                int iTryID = CExceptionUtil.BeginException();
                try
                {
                    bizWONoOp.Update(dsWONo.GetChanges());
                    dsWONo.AcceptChanges();
                    CExceptionUtil.EndException(iTryID);
                }
                catch (Exception ex)
                {
                    dsWONo.RejectChanges();
                    CExceptionUtil.ShowError(iTryID, ex);
                }
            }
        }
        /// <summary>
        /// Commits what the grid editor holds, so a checkbox just clicked reaches the row and fires
        /// ColumnChanged, updating arlSelectedRow before an action reads it. RefreshData then
        /// redraws the view.
        /// </summary>
        private void EndEdit()
        {
            grvList.PostEditor();
            // A negative handle means no data row is focused, so there is no row to end editing
            // on.
            if (grvList.FocusedRowHandle >= 0)
            {
                grvList.GetDataRow(grvList.FocusedRowHandle).EndEdit();
            }
            grvList.RefreshData();
        }
        /// <summary>
        /// Only ticked rows in WriteOff status get drawn back. The others are named, and the user
        /// can go on with the valid ones.
        /// </summary>
        private void DrawBack()
        {
            EndEdit();
            if (arlSelectedRow.Count < 1)
            {
                return;
            }
            ArrayList al = new ArrayList();
            string success = "";
            string fail = "";
            foreach (DataRow drw in arlSelectedRow)
            {
                if (drw["allocation_status"].ToString().ToUpper() != WONoStatus.WriteOff)
                {
                    // Builds comma-separated lists. For example, ticked 000000001 in WriteOff and
                    // 000000002 in Use give success "000000001" and fail "000000002", and the
                    // question names both.
                    fail += (fail == "" ? "" : ",") + drw["allocation_no"].ToString();
                }
                else
                {
                    success += (success == "" ? "" : ",") + drw["allocation_no"].ToString();
                    al.Add(drw);
                }
            }
            if (success == "")
            {
                CMsgUtil.ShowMessage("选中的核销单号状态不是核销，不能退税。");
                return;
            }
            if (fail != "")
            {
                if (CMsgUtil.ShowQuestion(fail + "状态不是核销，不能退税。\r\n"
                    + success + "可以退税，是否继续？", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            // Date and user come from the shared frmOp dialog, opened in Drawback mode. Only the
            // rows collected in al are changed.
            if (frmOp.ShowForm(WONoStatus.Drawback) == DialogResult.OK)
            {
                DateTime dt = frmOp.Date;
                foreach (DataRow drw in al)
                {
                    drw["allocation_status"] = WONoStatus.Drawback;
                    drw["drawback_date"] = dt;
                    drw["drawback_user_id"] = frmOp.UserId;
                    drw["drawback_user_code"] = frmOp.UserCode;
                    drw.EndEdit();
                }
                int iTryID = CExceptionUtil.BeginException();
                try
                {
                    bizWONoOp.Update(dsWONo.GetChanges());
                    dsWONo.AcceptChanges();
                    CExceptionUtil.EndException(iTryID);
                }
                catch (Exception ex)
                {
                    dsWONo.RejectChanges();
                    CExceptionUtil.ShowError(iTryID, ex);
                }
            }
        }
        /// <summary>
        /// Eligibility depends on an empty sendback_date, not on the status, so a row in any status
        /// can be sent back once.
        /// </summary>
        private void SendBack()
        {
            EndEdit();
            if (arlSelectedRow.Count < 1)
            {
                return;
            }
            ArrayList al = new ArrayList();
            string success = "";
            string fail = "";
            foreach (DataRow drw in arlSelectedRow)
            {
                // A DBNull sendback_date marks a row that has not yet been sent back.
                if (drw["sendback_date"] != System.DBNull.Value)
                {
                    fail += (fail == "" ? "" : ",") + drw["allocation_no"].ToString();
                }
                else
                {
                    success += (success == "" ? "" : ",") + drw["allocation_no"].ToString();
                    al.Add(drw);
                }
            }
            if (success == "")
            {
                CMsgUtil.ShowMessage("选中的核销单号都已退还，不能再退还。"); return;
            }
            if (fail != "")
            {
                // Rows already sent back are only reported; the remaining rows still go on to the
                // confirmation.
                CMsgUtil.ShowMessage(fail + "已退还，不能再退还。");
            }
            // A No answer or a cancelled frmOp dialog leaves every row unchanged.
            if (CMsgUtil.ShowQuestion("确定要将" + success + "退还吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (frmOp.ShowForm(WONoStatus.SendBack) == DialogResult.OK)
                {
                    DateTime dt = frmOp.Date;
                    foreach (DataRow drw in al)
                    {
                        drw["allocation_status"] = WONoStatus.SendBack;
                        drw["sendback_date"] = dt;
                        drw["sendback_user_id"] = frmOp.UserId;
                        drw["sendback_user_code"] = frmOp.UserCode;
                        drw.EndEdit();
                    }
                    int iTryID = CExceptionUtil.BeginException();
                    try
                    {
                        bizWONoOp.Update(dsWONo.GetChanges());
                        dsWONo.AcceptChanges();
                        CExceptionUtil.EndException(iTryID);
                    }
                    catch (Exception ex)
                    {
                        dsWONo.RejectChanges();
                        CExceptionUtil.ShowError(iTryID, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Result of SetState for one row: which groups of stored data BatchUpdate may clear, and
        /// whether the chosen target status is allowed.
        /// </summary>
        private struct state
        {
            public bool bCanClearBlank;
            public bool bCanClearUse;
            public bool bCanClearReceiveBack;
            public bool bCanClearIsClearWriteOff;
            public bool bCanClearDrawBack;
            public bool bCanClearSendBack;
            public bool bCanForward;
        }
        /// <summary>
        /// Shared scratch value. Each SetState call overwrites it, and BatchUpdate reads it right
        /// after.
        /// </summary>
        private state canState = new state();
        /// <summary>
        /// The right to clear grows with how far the row has gone. Use allows clearing use data;
        /// ReceiveBack adds receive-back data; WriteOff adds write-off data; Drawback adds drawback
        /// data; SendBack allows every group. Allowed targets are earlier stages. For example, a
        /// WriteOff row with target Use may go forward and may clear use, receive-back and
        /// write-off data, but not drawback or send-back data. An unknown status sets every flag to
        /// false.
        /// </summary>
        private void SetState(string status, string newstatus)
        {
            if (!String.IsNullOrEmpty(status))
            {
                switch (status)
                {
                    case WONoStatus.Blank://空白
                        canState.bCanClearBlank = true;
                        canState.bCanClearUse = false;
                        canState.bCanClearReceiveBack = false;
                        canState.bCanClearIsClearWriteOff = false;
                        canState.bCanClearDrawBack = false;
                        canState.bCanClearSendBack = false;
                        canState.bCanForward = false;
                        break;
                    case WONoStatus.Use://领用
                        canState.bCanClearBlank = true;
                        canState.bCanClearDrawBack = false;
                        canState.bCanClearIsClearWriteOff = false;
                        canState.bCanClearReceiveBack = false;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearUse = true;
                        if (newstatus == WONoStatus.Blank)
                        {
                            canState.bCanForward = true;
                        }
                        else
                        {
                            canState.bCanForward = false;
                        }
                        break;
                    case WONoStatus.ReceiveBack://收回
                        canState.bCanClearBlank = true;
                        canState.bCanClearDrawBack = false;
                        canState.bCanClearIsClearWriteOff = false;
                        canState.bCanClearReceiveBack = true;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearUse = true;
                        if (newstatus == WONoStatus.Blank || newstatus == WONoStatus.Use)
                        {
                            canState.bCanForward = true;
                        }
                        else
                        {
                            canState.bCanForward = false;
                        }
                        break;
                    case WONoStatus.WriteOff://核销
                        canState.bCanClearBlank = true;
                        canState.bCanClearDrawBack = false;
                        canState.bCanClearIsClearWriteOff = true;
                        canState.bCanClearReceiveBack = true;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearUse = true;
                        if (newstatus == WONoStatus.Blank || newstatus == WONoStatus.Use
                            || newstatus == WONoStatus.ReceiveBack)
                        {
                            canState.bCanForward = true;
                        }
                        else
                        {
                            canState.bCanForward = false;
                        }
                        break;
                    case WONoStatus.Drawback://退税
                        canState.bCanClearBlank = true;
                        canState.bCanClearDrawBack = true;
                        canState.bCanClearIsClearWriteOff = true;
                        canState.bCanClearReceiveBack = true;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearUse = true;
                        if (newstatus == WONoStatus.Blank || newstatus == WONoStatus.Use
                            || newstatus == WONoStatus.ReceiveBack || newstatus == WONoStatus.WriteOff)
                        {
                            canState.bCanForward = true;
                        }
                        else
                        {
                            canState.bCanForward = false;
                        }
                        break;
                    case WONoStatus.SendBack://退还
                        canState.bCanClearBlank = true;
                        canState.bCanClearDrawBack = true;
                        canState.bCanClearIsClearWriteOff = true;
                        canState.bCanClearReceiveBack = true;
                        canState.bCanClearSendBack = true;
                        canState.bCanClearUse = true;
                        if (newstatus == WONoStatus.Blank || newstatus == WONoStatus.Use
                            || newstatus == WONoStatus.ReceiveBack || newstatus == WONoStatus.Drawback 
                            || newstatus == WONoStatus.SendBack)
                        {
                            canState.bCanForward = true;
                        }
                        else
                        {
                            canState.bCanForward = false;
                        }
                        break;
                    default:
                        canState.bCanClearBlank = false;
                        canState.bCanClearDrawBack = false;
                        canState.bCanClearIsClearWriteOff = false;
                        canState.bCanClearReceiveBack = false;
                        canState.bCanClearSendBack = false;
                        canState.bCanClearUse = false;
                        canState.bCanForward = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Checks each ticked row against SetState, applies the batch dialog's clear options and
        /// target status, and saves them all together only if no row was refused.
        /// </summary>
        private void BatchUpdate()
        {
            EndEdit();
            if (arlSelectedRow.Count < 1)
            {
                return;
            }
            if (frmBatchUpdate.ShowForm() == DialogResult.OK)
            {
                string msg = "";
                foreach (DataRow drw in arlSelectedRow)
                {
                    // canState is recalculated from each row's status; the status is changed
                    // only when a target status was chosen.
                    SetState(drw["allocation_status"].ToString(), frmBatchUpdate.Status);
                    // Clearing use data also empties the sale order, invoice, port, amount,
                    // currency, producing area and forwarder fields.
                    if (frmBatchUpdate.IsClearUse && canState.bCanClearUse)
                    {
                        drw["use_date"] = System.DBNull.Value;
                        drw["use_user_id"] = System.DBNull.Value;
                        drw["use_user_code"] = System.DBNull.Value;
                        drw["use_reason"] = System.DBNull.Value;
                        drw["so_no"] = System.DBNull.Value;
                        drw["invoice_no"] = System.DBNull.Value;
                        drw["pod_name"] = System.DBNull.Value;
                        drw["pod_id"] = System.DBNull.Value;
                        drw["send_date"] = System.DBNull.Value;
                        drw["port_shipment"] = System.DBNull.Value;
                        drw["invoice_amount"] = System.DBNull.Value;
                        drw["producing_area"] = System.DBNull.Value;
                        drw["custom_amount"] = System.DBNull.Value;
                        drw["custom_currency"] = System.DBNull.Value;
                        drw["forwarder"] = System.DBNull.Value;
                    }
                    else if (frmBatchUpdate.IsClearUse && !canState.bCanClearUse)
                    {
                        msg += "不能清空领用数据：" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    if (frmBatchUpdate.IsClearReceiveBack && canState.bCanClearReceiveBack)
                    {
                        // Clearing receive-back data also empties custom_no and bl_no, the fields
                        // WriteOff fills.
                        drw["recieve_back_date"] = System.DBNull.Value;
                        drw["custom_no"] = System.DBNull.Value;
                        drw["bl_no"] = System.DBNull.Value;
                    }
                    else if (frmBatchUpdate.IsClearReceiveBack && !canState.bCanClearReceiveBack)
                    {
                        msg += "不能清空收回数据：" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    if (frmBatchUpdate.IsClearWriteOff && canState.bCanClearIsClearWriteOff)
                    {
                        drw["wo_date"] = System.DBNull.Value;
                        drw["wo_user_id"] = System.DBNull.Value;
                        drw["wo_user_code"] = System.DBNull.Value;
                    }
                    else if (frmBatchUpdate.IsClearWriteOff && !canState.bCanClearIsClearWriteOff)
                    {
                        msg += "不能清空核销数据：" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    if (frmBatchUpdate.IsClearDrawBack && canState.bCanClearDrawBack)
                    {
                        drw["drawback_date"] = System.DBNull.Value;
                        drw["drawback_user_id"] = System.DBNull.Value;
                        drw["drawback_user_code"] = System.DBNull.Value;
                    }
                    else if (frmBatchUpdate.IsClearDrawBack && !canState.bCanClearDrawBack)
                    {
                        msg += "不能清空退税数据：" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    if (frmBatchUpdate.IsClearSendBack && canState.bCanClearSendBack)
                    {
                        drw["sendback_date"] = System.DBNull.Value;
                        drw["sendback_user_id"] = System.DBNull.Value;
                        drw["sendback_user_code"] = System.DBNull.Value;
                    }
                    else if (frmBatchUpdate.IsClearSendBack && !canState.bCanClearSendBack)
                    {
                        msg += "不能清空退还数据：" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    // The status is changed only if it is an allowed target and no message has
                    // been collected so far; with no target status chosen it stays as it is.
                    if (canState.bCanForward && String.IsNullOrEmpty(msg))
                    {
                        drw["allocation_status"] = frmBatchUpdate.Status;
                    }
                    else if (!String.IsNullOrEmpty(frmBatchUpdate.Status))
                    {
                        msg += "无法更新状态 :" + drw["allocation_no"].ToString() + "\r\n";
                    }
                    drw.EndEdit();
                }

                // If any message was collected, the rows' changes are undone (they stay ticked and
                // listed), it is shown and nothing is sent to the server.
                if (!String.IsNullOrEmpty(msg))
                {
                    foreach (DataRow drw in arlSelectedRow)
                    {
                        drw.RejectChanges();
                        // Setting Selected again keeps the row ticked even where RejectChanges
                        // reverted the tick.
                        drw["Selected"] = true;
                    }
                    CMsgUtil.ShowMessage(msg);
                    return;
                }
                // Reached only when every ticked row passed all of its checks.
                int iTryID = CExceptionUtil.BeginException();
                try
                {
                    bizWONoOp.Update(dsWONo.GetChanges());
                    dsWONo.AcceptChanges();
                    CExceptionUtil.EndException(iTryID);
                }
                catch (Exception ex)
                {
                    dsWONo.RejectChanges();
                    CExceptionUtil.ShowError(iTryID, ex);
                }
            }
        }
        /// <summary>
        /// Deletes every ticked row after a single confirmation. On failure RejectChanges restores
        /// the rows and the list is kept; on success the list is cleared because the rows are gone.
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            if (arlSelectedRow.Count < 1)
            {
                return;
            }
            if (CMsgUtil.ShowQuestion("确认要删除吗?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            foreach (DataRow drw in arlSelectedRow)
            {
                drw.Delete();
            }
            int iTryID = CExceptionUtil.BeginException();
            try
            {
                bizWONoOp.Update(dsWONo.GetChanges());
                dsWONo.AcceptChanges();
                arlSelectedRow.Clear();
                CExceptionUtil.EndException(iTryID);
            }
            catch (Exception ex)
            {
                dsWONo.RejectChanges();
                CExceptionUtil.ShowError(iTryID, ex);
            }
        }
        /// <summary>
        /// Walks the view's rows by handle from 0 to RowCount-1, so only rows the view currently
        /// shows are ticked or unticked. Each assignment fires woNo_ColumnChanged, which keeps
        /// arlSelectedRow in step.
        /// </summary>
        private void SelectAll(bool selected)
        {
            for (int i = 0; i < grvList.RowCount; i++)
            {
                grvList.GetDataRow(i)["Selected"] = selected;
                grvList.GetDataRow(i).EndEdit();
            }
        }
        /// <summary>
        /// Opens the detail form for the focused row as a modal dialog. A negative handle (no data
        /// row focused) does nothing. The same form instance is reused.
        /// </summary>
        private void EditData()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            frmWoNoShow.Showfrm(grvList.GetDataRow(grvList.FocusedRowHandle));
            frmWoNoShow.ShowDialog();
        }
        /// <summary>
        /// Adds one schedule reminder per id taken from use_user_id and buy_user_id, which makes
        /// two rows per call, and saves them. Any failure is swallowed, so the receive-back goes on
        /// without reminders.
        /// </summary>
        private void autoRemind(DataRow drwWoNo)
        {
            try
            {
                // The ids are joined with ';' and split again. For example, "u1" and "u2" give two
                // entries; an empty id still gives an entry.
                String mailAdress = drwWoNo["use_user_id"].ToString() +";"+ drwWoNo["buy_user_id"].ToString();
                String[]  mailAdressList = mailAdress.Split(';');
                for (int i = 0; i < mailAdressList.Length; i++)
                {
                    DataRow drwSchedule = dsSchedule.InnerTable.NewRow();
                    drwSchedule["schedule_id"] = CUtil.NewId();
                    drwSchedule["schedule_title"] = "核销单：" + drwWoNo["allocation_no"].ToString();
                    // The reminder starts at server time and its alarm is one minute later, with
                    // need_alarm "T" and is_close "F".
                    drwSchedule["start_date"] = CCltUtil.GetServerTime();
                    drwSchedule["grand"] = "2";
                    drwSchedule["alarm_minute"] = "1";
                    drwSchedule["need_alarm"] = "T";
                    drwSchedule["biz_id"] = drwWoNo["allocation_id"];
                    drwSchedule["biz_type"] = "";
                    drwSchedule["schedule_content"] = "核销单收回";
                    drwSchedule["input_user_id"] = CApp.CurrentSession.UserId;
                    drwSchedule["input_user_code"] = CApp.CurrentSession.UserName;
                    drwSchedule["input_office_id"] = CApp.CurrentSession.OfficeID;
                    drwSchedule["input_office_code"] = CApp.CurrentSession.OfficeCode;
                    drwSchedule["input_date"] = DateTime.Now;
                    drwSchedule["is_close"] = "F";
                    drwSchedule["alarm_time"] = CCltUtil.GetServerTime().AddMinutes(1);//提前提醒分钟数
                    // Single quotes are doubled so an id cannot break the Select filter. If no
                    // user matches, the reminder row is saved without actor fields.
                    DataRow[] drws = dsUser.Tables["bs_user"].Select("user_id='" + mailAdressList[i].Replace("'", "''") + "'");
                    if (drws.Length > 0)
                    {
                        drwSchedule["actor_id"] = drws[0]["user_id"];
                        drwSchedule["actor_code"] = drws[0]["user_code"];
                        drwSchedule["actor_office_id"] = drws[0]["office_id"];
                        drwSchedule["actor_office_code"] = drws[0]["office_code"];
                    }
                    drwSchedule.EndEdit();
                    dsSchedule.InnerTable.Rows.Add(drwSchedule);
                }
                // The whole dsSchedule is sent. AcceptChanges afterwards keeps earlier reminders
                // from being sent again on the next call.
                bizSchedule.Update(dsSchedule);
                dsSchedule.AcceptChanges();
            }
            catch { }
        }

        #region 事件函数
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        /// <summary>
        /// Goes back to page 1 with the filter dialog's current ParamString, not with _filter.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            pgcWriteOff.PageIndex = 1;
            _SearchData(frmFilter.ParamString);
        }
        /// <summary>
        /// The pageIndex argument is not read. _SearchData takes the page from
        /// pgcWriteOff.PageIndex and reuses the last filter.
        /// </summary>
        private void pgcWriteOff_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }
        private void btnBuy_Click(object sender, EventArgs e)
        {
            Buy();
        }
        private void btnUse_Click(object sender, EventArgs e)
        {
            Use();
        }
        private void btnReceiveBack_Click(object sender, EventArgs e)
        {
            ReceiveBack();
        }
        private void btnWriteOff_Click(object sender, EventArgs e)
        {
            WriteOff();
        }
        /// <summary>
        /// Keeps arlSelectedRow in step with every change of the Selected column, whether from grid
        /// clicks, SelectAll or BatchUpdate's re-tick.
        /// </summary>
        private void woNo_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // ProposedValue is compared as text, so both true and "True" count as selected.
                // A row already listed is not added again, so one Remove takes it off the list.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (!arlSelectedRow.Contains(e.Row))
                        arlSelectedRow.Add(e.Row);
                }
                else
                {
                    arlSelectedRow.Remove(e.Row);
                }
            }
        }
        private void btnDrawback_Click(object sender, EventArgs e)
        {
            DrawBack();
        }
        private void btnSendBack_Click(object sender, EventArgs e)
        {
            SendBack(); 
        }
        private void btnBanchUpdate_Click(object sender, EventArgs e)
        {
            BatchUpdate();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }
        /// <summary>
        /// Exports the grid view to the chosen .xls file; cancelling the dialog does nothing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grvList.ExportToExcelOld(dlgSave.FileName);
            }
        }
        #endregion
    }
}
