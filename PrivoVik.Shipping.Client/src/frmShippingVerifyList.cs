/*
 * Lists shipment follow-up and inspection records in a paged master-detail grid and runs bulk
 * actions on the rows the user ticks. _SearchData fetches one page from the server using the saved
 * filter plus paging and finish-flag keys. It links header rows to detail rows through the
 * HeaderDetail relation and adds an unbound Selected column. Ticking a row raises ColumnChanged,
 * which files its shipment_id into id lists by audit and lock state. Confirm, LockData, DaleteData
 * and the status menu handlers read those lists and save through the server objects, and all but
 * DaleteData call _SearchData at their end, which empties the lists. EndEdit, or moving focus off
 * the Selected column, must come first so the last tick reaches the lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using PrivoVik.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
    public class frmShippingVerifyList :PrivoVik.Client.Common.Client.frmBase
    {
        #region 基础属性
        /// <summary>
        /// Ids of ticked rows whose audit_state is T; Confirm(false) un-audits these.
        /// frmShippingVerifyList_ColumnChanged fills and empties it, and every reload clears it.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();	//已审核的ID列表
        /// <summary>
        /// Ids of ticked rows whose audit_state is anything but T; Confirm(true) and DaleteData act
        /// on these.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();
        /// <summary>
        /// Filled and emptied together with alUnconfirmIds, so it also holds unaudited ticked ids;
        /// the four status-change menu items act on it and clear it afterwards.
        /// </summary>
        private ArrayList alselectIds = new ArrayList();	//已审核,但是选择的ID列表
        /// <summary>
        /// Ids of ticked rows whose lock_state is T; these are what LockData(false) unlocks.
        /// </summary>
        private ArrayList alLockIds = new ArrayList();//已审核，锁单
        /// <summary>
        /// Ids of ticked rows whose lock_state is not T; these are what LockData(true) locks.
        /// </summary>
        private ArrayList alUnLockIds = new ArrayList();//已审核，未锁单
        private System.ComponentModel.IContainer components;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CPageController pgcShip;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkState;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.GridControl grdShipList;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpCompleteState;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeaderDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDeliverDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailActualDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSkuName;
        private System.Windows.Forms.ToolStripButton btnLock;
        private System.Windows.Forms.ToolStripButton btnUnlock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillState;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkLocked;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpqcname;
        private DevExpress.XtraGrid.Columns.GridColumn colsigner_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsigner_name2;
        private DevExpress.XtraGrid.Columns.GridColumn colsupplier_name;
        private DevExpress.XtraGrid.Columns.GridColumn colinput_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsign_date2;
        private DevExpress.XtraGrid.Columns.GridColumn colreceipt_date;
        private DevExpress.XtraGrid.Columns.GridColumn colship_date;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colshipment_deadline;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ToolStripDropDownButton btnViewDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCostFinishFlag;
        private System.Windows.Forms.ToolStripMenuItem mnuUnCostFinishFlag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton btnOutput;
        /// <summary>
        /// Backing field for DsSmShipVerifyHeader; read it through the property so the detail table
        /// is present.
        /// </summary>
        private PrivoVik.Shipping.Common.CDsSmShipVerifyHeader dsSmShipVerifyHeader;
        /// <summary>
        /// Backing field for ObjShipVerify, created on first access.
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShipVerfity objShipVerify;
        private PrivoVik.Common.IBizBase objShipVerifyDetail;
        private System.Windows.Forms.SaveFileDialog m_dlgSave;
        /// <summary>
        /// Backing field for BizShipList, created on first access.
        /// </summary>
        private PrivoVik.Shipping.Common.IBizShipVerfity bizShipList;
        /// <summary>
        /// Backing field for FrmFilter; one dialog instance serves the whole life of the form.
        /// </summary>
        private frmShippingVerifyFilter frmFilter;
        private PrivoVik.Finance.Common.IBizFiGeneralOp bizFiGeneralOp;
        /// <summary>
        /// Created in InitEvent and held here so the double-click wrapper lives as long as the
        /// form.
        /// </summary>
        private PrivoVik.Client.Controls.CGridDBClick dbGridclick;
        /// <summary>
        /// The filter last chosen, without paging or finish-flag keys; every reload passes it to
        /// _SearchData again.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Sent as finish_flag on each search; SearchData resets it to empty, and the two 跟单状态 menu
        /// items set it to one of their two texts.
        /// </summary>
        private string CostFinishFlag = "";//已完成  未完成
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        /// <summary>
        /// The data set behind the grid from the last search; its header table carries the extra
        /// Selected column that OutputData filters on.
        /// </summary>
        private DataSet ds;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit5;
        private System.Windows.Forms.ToolStripButton btncreateship;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        #endregion
        #region 设计器自动代码
        /// <summary>
        /// Releases the designer's component container only on the disposing path, before the base
        /// form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, pager and grid. grvHeader shows one row per shipment;
        /// grvHeaderDetail is attached through a level node whose relation name HeaderDetail must
        /// equal the relation _SearchData adds, or no detail rows appear under a header.
        /// colSelected is bound to the field Selected, which _SearchData adds rather than the
        /// server. Check editors with ValueChecked T and ValueUnchecked F show string flag columns
        /// such as audit_state as boxes. The pager starts at 30 rows per page, and the form Tag is
        /// the key Init passes to the permission check.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShippingVerifyList));
            this.grvHeaderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailActualDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDeliverDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkLocked = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.grdShipList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colBillState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsigner_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsigner_name2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colinput_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colsign_date2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsupplier_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreceipt_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colship_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipment_deadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lkpCompleteState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpqcname = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.btncreateship = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuCostFinishFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnCostFinishFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcShip = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpqcname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvHeaderDetail
            // 
            this.grvHeaderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailActualDate,
            this.colDetailDeliverDate,
            this.colDetailSupplierName,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.colDetailPoNo,
            this.colDetailSkuName,
            this.gridColumn7});
            this.grvHeaderDetail.GridControl = this.grdShipList;
            this.grvHeaderDetail.Name = "grvHeaderDetail";
            this.grvHeaderDetail.OptionsLayout.LayoutVersion = "4";
            this.grvHeaderDetail.OptionsView.ShowDetailButtons = false;
            this.grvHeaderDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailActualDate
            // 
            this.colDetailActualDate.Caption = "操作时间";
            this.colDetailActualDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colDetailActualDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDetailActualDate.FieldName = "operate_time";
            this.colDetailActualDate.MinWidth = 50;
            this.colDetailActualDate.Name = "colDetailActualDate";
            this.colDetailActualDate.OptionsColumn.ReadOnly = true;
            this.colDetailActualDate.Visible = true;
            this.colDetailActualDate.VisibleIndex = 0;
            // 
            // colDetailDeliverDate
            // 
            this.colDetailDeliverDate.Caption = "操作人";
            this.colDetailDeliverDate.FieldName = "operator_code";
            this.colDetailDeliverDate.Name = "colDetailDeliverDate";
            this.colDetailDeliverDate.OptionsColumn.ReadOnly = true;
            this.colDetailDeliverDate.Visible = true;
            this.colDetailDeliverDate.VisibleIndex = 1;
            // 
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "状态值";
            this.colDetailSupplierName.FieldName = "value_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 2;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "异常情况";
            this.gridColumn15.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn15.FieldName = "excep_type";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_exceptype";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "异常情况说明";
            this.gridColumn16.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn16.FieldName = "excep_content";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "上级批示";
            this.gridColumn17.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn17.FieldName = "lead_comment";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "落实情况";
            this.gridColumn18.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn18.FieldName = "Condition";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            // 
            // colDetailPoNo
            // 
            this.colDetailPoNo.Caption = "跟单状态";
            this.colDetailPoNo.FieldName = "item_name";
            this.colDetailPoNo.Name = "colDetailPoNo";
            this.colDetailPoNo.OptionsColumn.ReadOnly = true;
            // 
            // colDetailSkuName
            // 
            this.colDetailSkuName.Caption = "系统控制";
            this.colDetailSkuName.ColumnEdit = this.chkLocked;
            this.colDetailSkuName.FieldName = "is_system_control";
            this.colDetailSkuName.Name = "colDetailSkuName";
            this.colDetailSkuName.OptionsColumn.ReadOnly = true;
            // 
            // chkLocked
            // 
            this.chkLocked.AutoHeight = false;
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkLocked.ValueChecked = "T";
            this.chkLocked.ValueUnchecked = "F";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "备注";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn7.FieldName = "remark";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // grdShipList
            // 
            this.grdShipList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShipList.EmbeddedNavigator.Name = "";
            this.grdShipList.FormsUseDefaultLookAndFeel = false;
            gridLevelNode2.LevelTemplate = this.grvHeaderDetail;
            gridLevelNode2.RelationName = "HeaderDetail";
            this.grdShipList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdShipList.Location = new System.Drawing.Point(0, 68);
            this.grdShipList.MainView = this.grvHeader;
            this.grdShipList.Name = "grdShipList";
            this.grdShipList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkState,
            this.lkpCompleteState,
            this.chkSelected,
            this.chkLocked,
            this.repositoryItemSpinEdit1,
            this.lkpqcname,
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoExEdit2,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit5,
            this.repositoryItemCheckEdit1});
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
            this.colBillState,
            this.gridColumn12,
            this.colShipmetNo,
            this.colsigner_name,
            this.colsigner_name2,
            this.gridColumn11,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colAudit,
            this.colQuantity1,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn2,
            this.colinput_user_name,
            this.colsign_date2,
            this.colsupplier_name,
            this.gridColumn13,
            this.gridColumn14,
            this.colSignDate,
            this.colreceipt_date,
            this.gridColumn4,
            this.gridColumn23,
            this.colship_date,
            this.gridColumn3,
            this.gridColumn1,
            this.colshipment_deadline,
            this.gridColumn19,
            this.colSoNo,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.grvHeader.GridControl = this.grdShipList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsDetail.ShowDetailTabs = false;
            this.grvHeader.OptionsLayout.LayoutVersion = "14";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 39;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colBillState
            // 
            this.colBillState.Caption = "跟单状态";
            this.colBillState.FieldName = "complete_state";
            this.colBillState.Name = "colBillState";
            this.colBillState.OptionsColumn.ReadOnly = true;
            this.colBillState.Visible = true;
            this.colBillState.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "采购订单号";
            this.gridColumn12.FieldName = "po_no";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // colShipmetNo
            // 
            this.colShipmetNo.Caption = "跟单验货单号";
            this.colShipmetNo.FieldName = "shipment_no";
            this.colShipmetNo.Name = "colShipmetNo";
            this.colShipmetNo.OptionsColumn.ReadOnly = true;
            this.colShipmetNo.OptionsFilter.AllowFilter = false;
            this.colShipmetNo.Visible = true;
            this.colShipmetNo.VisibleIndex = 3;
            this.colShipmetNo.Width = 152;
            // 
            // colsigner_name
            // 
            this.colsigner_name.Caption = "业务员";
            this.colsigner_name.FieldName = "business_name";
            this.colsigner_name.Name = "colsigner_name";
            this.colsigner_name.OptionsColumn.ReadOnly = true;
            this.colsigner_name.Visible = true;
            this.colsigner_name.VisibleIndex = 4;
            // 
            // colsigner_name2
            // 
            this.colsigner_name2.Caption = "采购员";
            this.colsigner_name2.FieldName = "purchase_signer_name";
            this.colsigner_name2.Name = "colsigner_name2";
            this.colsigner_name2.OptionsColumn.ReadOnly = true;
            this.colsigner_name2.Visible = true;
            this.colsigner_name2.VisibleIndex = 5;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "异常情况";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn11.FieldName = "excep_type";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "异常情况说明";
            this.gridColumn8.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn8.FieldName = "excep_content";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "上级指示";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn9.FieldName = "lead_comment";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "落实情况";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.gridColumn10.FieldName = "Condition";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审单";
            this.colAudit.ColumnEdit = this.chkState;
            this.colAudit.FieldName = "audit_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 10;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // colQuantity1
            // 
            this.colQuantity1.Caption = "数量";
            this.colQuantity1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity1.DisplayFormat.FormatString = "#,##.###";
            this.colQuantity1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1.FieldName = "quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.ReadOnly = true;
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 11;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "石种";
            this.gridColumn6.FieldName = "materials";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "加工方式";
            this.gridColumn5.FieldName = "sku_model";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "质检小组";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.gridColumn2.FieldName = "group_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_verifyGroup";
            this.cRepositoryItemLookUpEdit3.HideSelection = false;
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colinput_user_name
            // 
            this.colinput_user_name.Caption = "跟单验货员";
            this.colinput_user_name.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colinput_user_name.FieldName = "verify_signer_name";
            this.colinput_user_name.Name = "colinput_user_name";
            this.colinput_user_name.OptionsColumn.AllowEdit = false;
            this.colinput_user_name.OptionsColumn.ReadOnly = true;
            this.colinput_user_name.Visible = true;
            this.colinput_user_name.VisibleIndex = 15;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_verifyUser";
            this.cRepositoryItemLookUpEdit4.HideSelection = false;
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colsign_date2
            // 
            this.colsign_date2.Caption = "采购下单日期";
            this.colsign_date2.FieldName = "purchase_date";
            this.colsign_date2.Name = "colsign_date2";
            this.colsign_date2.OptionsColumn.ReadOnly = true;
            this.colsign_date2.Visible = true;
            this.colsign_date2.VisibleIndex = 16;
            // 
            // colsupplier_name
            // 
            this.colsupplier_name.Caption = "供应商";
            this.colsupplier_name.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.colsupplier_name.FieldName = "supplier_name";
            this.colsupplier_name.Name = "colsupplier_name";
            this.colsupplier_name.OptionsColumn.ReadOnly = true;
            this.colsupplier_name.Visible = true;
            this.colsupplier_name.VisibleIndex = 17;
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "生产负责人";
            this.gridColumn13.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.gridColumn13.FieldName = "build_relate_user_code";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "生产负责人手机";
            this.gridColumn14.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.gridColumn14.FieldName = "build_relate_user_tel";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 19;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "销售订单签约日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.OptionsFilter.AllowFilter = false;
            // 
            // colreceipt_date
            // 
            this.colreceipt_date.Caption = "采购交期";
            this.colreceipt_date.FieldName = "receipt_date";
            this.colreceipt_date.Name = "colreceipt_date";
            this.colreceipt_date.OptionsColumn.ReadOnly = true;
            this.colreceipt_date.Visible = true;
            this.colreceipt_date.VisibleIndex = 20;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "最迟交期";
            this.gridColumn4.FieldName = "long_time";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 21;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "预排船期";
            this.gridColumn23.FieldName = "ready_ship_date";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // colship_date
            // 
            this.colship_date.Caption = "船期";
            this.colship_date.FieldName = "ship_date";
            this.colship_date.Name = "colship_date";
            this.colship_date.OptionsColumn.ReadOnly = true;
            this.colship_date.Visible = true;
            this.colship_date.VisibleIndex = 23;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "更改交期";
            this.gridColumn3.FieldName = "update_time";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 24;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "单证员";
            this.gridColumn1.FieldName = "doc_men_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 25;
            // 
            // colshipment_deadline
            // 
            this.colshipment_deadline.Caption = "客户交期";
            this.colshipment_deadline.FieldName = "cust_update_time";
            this.colshipment_deadline.Name = "colshipment_deadline";
            this.colshipment_deadline.OptionsColumn.ReadOnly = true;
            this.colshipment_deadline.Visible = true;
            this.colshipment_deadline.VisibleIndex = 26;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "客户等级";
            this.gridColumn19.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn19.FieldName = "cust_grade";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 27;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_custgrand";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "负责人";
            this.gridColumn20.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.gridColumn20.FieldName = "responmen";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 28;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "负责人手机";
            this.gridColumn21.ColumnEdit = this.cRepositoryItemTextEdit1;
            this.gridColumn21.FieldName = "responmen_tel";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 29;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "完成时间";
            this.gridColumn22.FieldName = "finish_time";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 30;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "审单异常";
            this.gridColumn24.ColumnEdit = this.chkState;
            this.gridColumn24.FieldName = "diff";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 31;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "未跟单天数";
            this.gridColumn25.FieldName = "day";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 32;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "业务类型";
            this.gridColumn26.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.gridColumn26.FieldName = "document_type";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 33;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_DocumentType";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "是否工程单";
            this.gridColumn27.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn27.FieldName = "is_project";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 34;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ReadOnly = true;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // lkpCompleteState
            // 
            this.lkpCompleteState.AutoHeight = false;
            this.lkpCompleteState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.Name = "lkpCompleteState";
            // 
            // lkpqcname
            // 
            this.lkpqcname.AutoHeight = false;
            this.lkpqcname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpqcname.CodeTableName = "bs_user";
            this.lkpqcname.Name = "lkpqcname";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // 
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.btncreateship,
            this.toolStripSeparator6,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.btnOutput,
            this.toolStripSeparator4,
            this.btnViewDelete,
            this.toolStripDropDownButton1,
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
            this.btnCopy.Tag = "btnCopy";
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
            this.btnLock.Tag = "btnLock";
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
            this.btnUnlock.Tag = "btnUnLock";
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnlock.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btncreateship
            // 
            this.btncreateship.Image = global::PrivoVik.Shipping.Client.Properties.Resources.跳转至;
            this.btncreateship.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncreateship.Name = "btncreateship";
            this.btncreateship.Size = new System.Drawing.Size(81, 40);
            this.btncreateship.Tag = "btncreateship";
            this.btncreateship.Text = "生成出货信息";
            this.btncreateship.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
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
            // btnOutput
            // 
            this.btnOutput.Image = global::PrivoVik.Shipping.Client.Properties.Resources.修改组别;
            this.btnOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(33, 40);
            this.btnOutput.Tag = "btnOutput";
            this.btnOutput.Text = "导出";
            this.btnOutput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnViewDelete
            // 
            this.btnViewDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCostFinishFlag,
            this.mnuUnCostFinishFlag});
            this.btnViewDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnViewDelete.Image")));
            this.btnViewDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewDelete.Name = "btnViewDelete";
            this.btnViewDelete.Size = new System.Drawing.Size(66, 40);
            this.btnViewDelete.Tag = "btnViewDelete";
            this.btnViewDelete.Text = "跟单状态";
            this.btnViewDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuCostFinishFlag
            // 
            this.mnuCostFinishFlag.Name = "mnuCostFinishFlag";
            this.mnuCostFinishFlag.Size = new System.Drawing.Size(130, 22);
            this.mnuCostFinishFlag.Tag = "mnuCostFinishFlag";
            this.mnuCostFinishFlag.Text = "已完成订单";
            // 
            // mnuUnCostFinishFlag
            // 
            this.mnuUnCostFinishFlag.Name = "mnuUnCostFinishFlag";
            this.mnuUnCostFinishFlag.Size = new System.Drawing.Size(130, 22);
            this.mnuUnCostFinishFlag.Tag = "mnuUnCostFinishFlag";
            this.mnuUnCostFinishFlag.Text = "在跟订单";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(90, 40);
            this.toolStripDropDownButton1.Tag = "btnViewDelete";
            this.toolStripDropDownButton1.Text = "跟单状态转换";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripDropDownButton1_MouseDown);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem1.Tag = "";
            this.toolStripMenuItem1.Text = "转为未跟单";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Tag = "";
            this.toolStripMenuItem2.Text = "转为跟单中";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "转为部分跟单";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = "转为已跟单";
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
            // frmShippingVerifyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 547);
            this.Controls.Add(this.grdShipList);
            this.Controls.Add(this.pgcShip);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmShippingVerifyList";
            this.Tag = "frmShippingVerifyList";
            this.Text = "跟单验货清单列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpqcname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// 出货信息
        /// </summary>
        public frmShippingVerifyList()
        {
            // Only the controls are built here; Init wires the handlers and LoadData runs the
            // first search.
            InitializeComponent();
        }
        /// <summary>
        /// Created on first use and reused by DaleteData and the four status menu handlers, which
        /// Clear it before loading each shipment. Merging an empty detail set into the header set
        /// adds the sm_ship_verify_detail table, so both tables exist before any data is merged in.
        /// </summary>
        private PrivoVik.Shipping.Common.CDsSmShipVerifyHeader DsSmShipVerifyHeader
        {
            get
            {
                if (dsSmShipVerifyHeader == null)
                {
                    dsSmShipVerifyHeader = new PrivoVik.Shipping.Common.CDsSmShipVerifyHeader();
                    dsSmShipVerifyHeader.Merge(new PrivoVik.Shipping.Common.CDsSmShipVerifyDetail());
                }
                return dsSmShipVerifyHeader;
            }
        }
        /// <summary>
        /// 出货服务类
        /// </summary>
        public PrivoVik.Shipping.Common.IBizShipVerfity ObjShipVerify
        {
            get
            {
                if (objShipVerify == null)
                {
                    // Built on first access from a class name through CApp.CreateObject and cast
                    // to the shipping interface; it serves single-shipment loads, UpdatePoSkuState
                    // during delete, and SaveData in the status items.
                    objShipVerify = (PrivoVik.Shipping.Common.IBizShipVerfity)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader");
                }
                return objShipVerify;
            }
        }
        /// <summary>
        /// 出货服务类
        /// </summary>
        public PrivoVik.Common.IBizBase ObjShipVerifyDetail
        {
            get
            {
                if (objShipVerifyDetail == null)
                {
                    // Used only for SelectByField on shipment_id, to load the detail rows of one
                    // shipment.
                    objShipVerifyDetail = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyDetail");
                }
                return objShipVerifyDetail;
            }
        }
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new System.Windows.Forms.SaveFileDialog();
                    // Only .xls is offered, which suits the old-format export that OutputData
                    // writes.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        private PrivoVik.Shipping.Common.IBizShipVerfity BizShipList
        {
            get
            {
                if (bizShipList == null)
                {
                    // Created from the same server class name as ObjShipVerify but kept in its own
                    // field; it serves the list search, batch loads by id, Update and the batch
                    // delete.
                    bizShipList = (PrivoVik.Shipping.Common.IBizShipVerfity)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader");
                }
                return bizShipList;
            }
        }
        private frmShippingVerifyFilter FrmFilter
        {
            get
            {
                if (frmFilter == null)
                {
                    // One filter dialog is kept, so LoadData's InitFilter and each later search
                    // read ParamString from the same instance.
                    frmFilter = new frmShippingVerifyFilter();
                }
                return frmFilter;
            }
        }
        private PrivoVik.Finance.Common.IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    // The cast uses 'as', so the field stays null if the created object lacks the
                    // interface, and the next access tries to create it again; Confirm calls
                    // MaintainPoAccountPay on it.
                    bizFiGeneralOp = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as PrivoVik.Finance.Common.IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }

        /// <summary>
        /// Runs the base set-up, applies toolbar permissions, then wires events and styles the
        /// grid.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            // The form's Tag is the key under which the toolbar's permissions are checked.
            PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpOperator);

            // The create-shipment button is shown when the sm.NewShip setting for the session's
            // office is T; this line only ever makes it visible.
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["sm.NewShip", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                btncreateship.Visible = true;
            }

            // Handlers are wired here rather than in the constructor, so nothing on the toolbar
            // responds until Init has run.
            this.InitEvent();
            base.SetGridStyle(this.grdShipList, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(this.grdShipList);
        }

        /// <summary>
        /// Subscribes every toolbar, pager, grid and menu handler. It must run once only: a second
        /// call would subscribe each handler again and run every action twice.
        /// </summary>
        private void InitEvent()
        {
            btnSearch.Click += new EventHandler(this.btnSearch_Click);
            btnAdd.Click += new EventHandler(this.btnAdd_Click);
            btnCopy.Click += new EventHandler(this.btnCopy_Click);
            btnDelete.Click += new EventHandler(this.btnDelete_Click);
            btnEdit.Click += new EventHandler(this.btnEdit_Click);
            btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            btnUnconfirm.Click += new EventHandler(this.btnUnconfirm_Click);
            btnClose.Click += new EventHandler(this.btnClose_Click);
            // Both pager events reload through _SearchData with the stored filter; the pager's own
            // PageIndex supplies the page.
            pgcShip.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pgcShip_SearchClick);
            pgcShip.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcShip_PageClick);

            // A double-click on a header row opens that shipment through EditData.
            dbGridclick = new PrivoVik.Client.Controls.CGridDBClick(grdShipList, grvHeader);
            dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);

            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            btnUnlock.Click += new EventHandler(btnUnlock_Click);

            mnuCostFinishFlag.Click += new EventHandler(mnuCostFinishFlag_Click);
            mnuUnCostFinishFlag.Click += new EventHandler(mnuUnCostFinishFlag_Click);
            // These status items do not post the grid editor themselves; the dropdown's MouseDown
            // handler moves focus off the Selected column first.
            toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
            toolStripMenuItem2.Click += new EventHandler(toolStripMenuItem2_Click);
            toolStripMenuItem3.Click += new EventHandler(toolStripMenuItem3_Click);
            toolStripMenuItem4.Click += new EventHandler(toolStripMenuItem4_Click);
            btnOutput.Click += new EventHandler(btnOutput_Click);
            btncreateship.Click += new EventHandler(btncreateship_Click);
        }
        /// <summary>
        /// 查找
        /// </summary>
        private void SearchData()
        {
            // Cancel does nothing. On OK the pager goes back to page 1 and the finish flag set by
            // the 跟单状态 menu is cleared before the new filter is applied.
            if (FrmFilter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pgcShip.PageIndex = 1;
                CostFinishFlag = "";
                _SearchData(FrmFilter.ParamString);
            }
        }
        //查找
        private void _SearchData(string filter)
        {
            // The grid rows are about to be replaced, so the audit and lock lists are emptied to
            // keep ids from the previous page out of later actions.
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();
            alselectIds.Clear();
            alLockIds.Clear();
            alUnLockIds.Clear();
            // A null filter is treated as an empty one.
            if (filter == null)
            {
                filter = "";
            }

            // The filter is kept without paging keys, so each reload can add the page that is
            // current at that time.
            _filter = filter;

            // Appends paging and finish-flag keys as key|value pairs split by ';'. With _filter
            // 'x|1', page 2, size 30 and no flag this gives
            // 'x|1;pageindex|2;pagesize|30;finish_flag|;'; an empty filter gives
            // 'pageindex|2;pagesize|30;finish_flag|;'.
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcShip.PageIndex.ToString() + ";pagesize|" + pgcShip.PageSize.ToString() + ";finish_flag|" + CostFinishFlag + ";";
            // The old set is dropped first; if the search returns null, ds stays null and the grid
            // keeps its previous source.
            ds = null;
            ds = BizShipList.SearchVerifyList(filter);
            if (ds != null && ds.Tables.Count > 0)
            {
                // Constraints are switched off before the relation is added, so rows that break
                // the header-detail key do not raise constraint errors.
                ds.EnforceConstraints = false;
                // The server's tables are identified by position: header, then detail, then a
                // one-cell row count. They are renamed so later code can use names.
                ds.Tables[0].TableName = "sm_ship_verify_header";
                ds.Tables[1].TableName = "sm_ship_verify_detail";
                ds.Tables[2].TableName = "table_count";

                // HeaderDetail is the relation name the grid level node looks for, which is how
                // grvHeaderDetail finds each header's detail rows.
                ds.Relations.Add("HeaderDetail", ds.Tables["sm_ship_verify_header"].Columns["shipment_id"], ds.Tables["sm_ship_verify_detail"].Columns["shipment_id"]);

                try
                {
                    // The total drives the pager. If the count cell is missing or not numeric, the
                    // error is swallowed and RecordCount keeps its last value.
                    pgcShip.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]);
                }
                catch
                {
                }

                // The count table is removed once read, so only header and detail remain for the
                // grid and for OutputData's Tables[0].
                ds.Tables.Remove(ds.Tables["table_count"]);
            }
            if (ds != null)
            {
                // The Selected column is added on each reload with default false, so every fresh
                // row starts unticked, in step with the id lists that were just cleared.
                DataColumn colSelected = new DataColumn("Selected", typeof(bool));
                colSelected.DefaultValue = false;
                ds.Tables["sm_ship_verify_header"].Columns.Add(colSelected);
                // Only the header table is bound; detail rows reach grvHeaderDetail through the
                // relation, not through a second binding.
                this.grdShipList.DataSource = ds.Tables["sm_ship_verify_header"].DefaultView;

                PrivoVik.Client.Controls.CMustInputGrid mGrid = new PrivoVik.Client.Controls.CMustInputGrid(this.grdShipList, null);
                mGrid.SetColumnPermission();
                // Subscribed on each new header table; from here on, every change to Selected
                // updates the five id lists.
                ds.Tables["sm_ship_verify_header"].ColumnChanged += new DataColumnChangeEventHandler(this.frmShippingVerifyList_ColumnChanged);
            }
        }

        private void CopyData()
        {
            // A negative handle means no row or a group row has focus, so nothing opens.
            if (grvHeader.FocusedRowHandle < 0) return;
            string id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["shipment_id"].ToString();
            // Opens the form registered as sm.ShippingVerifyEdit with arguments such as
            // 'action=copy;shipment_id=123'.
            NavigateForm("sm.ShippingVerifyEdit", "action=copy;shipment_id=" + id);
        }
        private void EditData()
        {
            if (grvHeader.FocusedRowHandle < 0) return;
            string id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["shipment_id"].ToString();
            NavigateForm("sm.ShippingVerifyEdit", "action=edit;shipment_id=" + id);
        }

        /// <summary>
        /// Audits (confirm true) or un-audits the shipments in the matching list. The records are
        /// reloaded from the server by id rather than taken from the grid, so the grid rows are not
        /// edited here. After Update the page is reloaded, which clears every id list.
        /// </summary>
        private void Confirm(bool confirm)
        {
            // Posts a pending tick so the ColumnChanged handler has filed the last row before the
            // lists are read.
            EndEdit();
            string id = "";
            if (confirm)
            {
                // Only rows ticked while their audit_state was not T are in alUnconfirmIds.
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    // Ids are joined with ';', so ids A and B become 'A;B' for SelectById.
                    ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }
                // BeginException returns an id that goes to EndException on success or to
                // ShowError in the catch.
                int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    // This local ds hides the form's ds field, so the grid's data set is not
                    // touched by the edits below.
                    DataSet ds = BizShipList.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            // Only rows whose id is in the list are changed, even if the server
                            // returns more rows.
                            if (alUnconfirmIds.Contains(row["shipment_id"].ToString()))
                            {
                                id = row["shipment_id"].ToString();
                                row["audit_state"] = "T";
                                row["auditer_id"] = CApp.CurrentSession.UserId;
                                row["auditer_name"] = CApp.CurrentSession.UserName;
                                row["audit_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                                row.EndEdit();
                                // Rows already at 已跟单 also get MaintainPoAccountPay with
                                // action_type add. It is called row by row before the batch
                                // Update, so a throw here skips Update for every row, while calls
                                // already made for earlier rows stand.
                                if (row["complete_state"].ToString() == "已跟单")
                                {
                                    // For id 42 the parameter string is
                                    // 'shipment_id|42;action_type|add;biz_type|ShipVerify;'.
                                    string strParam = "shipment_id|" + id + ";action_type|add;biz_type|ShipVerify;";
                                    BizFiGeneralOp.MaintainPoAccountPay(strParam);
                                }
                            }
                        }
                        // Update sends the edited rows; AcceptChanges then marks this local copy
                        // unchanged.
                        BizShipList.Update(ds);
                        ds.AcceptChanges();
                        // The ids move between lists here, but the _SearchData call at the end
                        // clears both lists anyway.
                        alConfirmIds.AddRange(alUnconfirmIds);
                        alUnconfirmIds.Clear();
                        PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception ex)
                {
                    // After a failure, control still reaches the reload below.
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId, ex);
                }
            }
            else
            {
                // Un-auditing mirrors the branch above: it takes alConfirmIds, writes audit_state
                // F, still stamps the current user and time into the auditer fields, and calls
                // MaintainPoAccountPay with action_type del for 已跟单 rows.
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }
                int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            if (alConfirmIds.Contains(row["shipment_id"].ToString()))
                            {
                                id = row["shipment_id"].ToString();
                                row["audit_state"] = "F";
                                row["auditer_id"] = CApp.CurrentSession.UserId;
                                row["auditer_name"] = CApp.CurrentSession.UserName;
                                row["audit_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                                row.EndEdit();
                                if (row["complete_state"].ToString() == "已跟单")
                                {
                                    string strParam = "shipment_id|" + id + ";action_type|del;biz_type|ShipVerify;";
                                    BizFiGeneralOp.MaintainPoAccountPay(strParam);
                                }
                            }
                        }
                        BizShipList.Update(ds);
                        ds.AcceptChanges();
                        alUnconfirmIds.AddRange(alConfirmIds);
                        alConfirmIds.Clear();
                        PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId, ex);
                }
            }
            // Runs after either branch, also after a caught error, but not after the early
            // returns; it reloads the current page and empties all five id lists.
            this._SearchData(_filter);
        }

        /// <summary>
        /// Deletes the ticked unaudited shipments. For each id it reloads that shipment's header
        /// and details and passes its distinct PO numbers and detail rows to UpdatePoSkuState. It
        /// then deletes all ids in one DeleteVerifyList call and removes the rows from the grid
        /// without a reload.
        /// </summary>
        private void DaleteData()
        {
            this.EndEdit();
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            // Cancel leaves everything unchanged, including the lists.
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                // The shared set is cleared for each id, so it holds one shipment at a time.
                DsSmShipVerifyHeader.Clear();
                DataSet ds = ObjShipVerify.SelectById(alUnconfirmIds[i].ToString());
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(ds);
                }
                DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", alUnconfirmIds[i].ToString());
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDetail);
                }
                // 跟单订单+SKU
                DataTable dt = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Clone();
                // The hashtable keeps each po_no once, while every detail row, duplicates
                // included, is copied into dt.
                Hashtable ht = new Hashtable();
                foreach (DataRow r in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                {
                    if (!ht.Contains(r["po_no"].ToString()))
                    {
                        ht.Add(r["po_no"].ToString(), r["po_no"].ToString());
                    }
                    dt.ImportRow(r);
                }
                // 待更新po订单
                string poNo = string.Empty;
                // Each PO number is put in front with a trailing ';', so P1 then P2 give 'P2;P1;'.
                // Hashtable enumeration order is not defined, so the order can vary.
                foreach (DictionaryEntry de in ht)
                {
                    poNo = de.Value.ToString() + ";" + poNo;
                }
                // Called once per shipment, and before any delete has been sent.
                ObjShipVerify.UpdatePoSkuState(poNo, dt);
            }
            // ids was built inside the loop above, for example 'A;B' for two shipments.
            BizShipList.DeleteVerifyList(ids);
            // Walks from the last handle down. Delete hides a row from the DefaultView and shifts
            // the handles after it, so going backwards keeps the handles still to be visited
            // valid.
            for (int i = grvHeader.RowCount - 1; i >= 0; i--)
            {
                System.Data.DataRow row = grvHeader.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(row["shipment_id"].ToString()))
                {
                    row.Delete();
                }
            }
            // No reload follows, so alselectIds and the lock lists keep whatever they held.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");
        }
        /// <summary>
        /// PostEditor writes the open cell editor's value, such as a checkbox, into the row, and
        /// EndEdit on the focused DataRow commits it, so the ColumnChanged handler has seen the
        /// value.
        /// </summary>
        private void EndEdit()
        {
            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // The host's args preset the filter dialog, and its resulting ParamString drives the
            // first search.
            FrmFilter.InitFilter(args);
            // The filter is stored as it is; _SearchData puts the ';' before the paging keys.
            _filter = FrmFilter.ParamString;
            _SearchData(_filter);
        }
        /// <summary>
        /// Ticks or unticks every data row on the page. Each assignment raises ColumnChanged, so
        /// the id lists follow row by row.
        /// </summary>
        private void SelectAll(bool selected)
        {
            EndEdit();
            // An open editor on the Selected cell could write its own value back after the loop,
            // so focus moves to the shipment number column first, and EndEdit runs again to post
            // that switch.
            if (grvHeader.FocusedColumn == this.colSelected)
            {
                grvHeader.FocusedColumn = this.colShipmetNo;
            }
            EndEdit();
            // When grouped, group rows have handles -1, -2 and so on and are walked until
            // IsValidRowHandle fails; only the data rows among each group's children are changed.
            // Nested groups are reached by the outer walk, since they also have negative handles.
            if (grvHeader.GroupCount > 0)
            {
                for (int i = -1; this.grvHeader.IsValidRowHandle(i); i--)
                {
                    for (int j = 0; j < grvHeader.GetChildRowCount(i); j++)
                    {
                        int intChildRow = grvHeader.GetChildRowHandle(i, j);
                        if (grvHeader.IsDataRow(intChildRow))
                        {
                            System.Data.DataRow row = grvHeader.GetDataRow(intChildRow);
                            if (row != null)
                            {
                                row.BeginEdit();
                                // The handler's Contains checks keep a row that already had this
                                // value from being listed twice.
                                row["Selected"] = selected;
                                row.EndEdit();
                            }
                        }
                    }
                }
            }
            else
            {
                // Without grouping, the data rows have handles 0 to RowCount-1.
                for (int i = 0; i < this.grvHeader.RowCount; i++)
                {
                    System.Data.DataRow row = grvHeader.GetDataRow(i);
                    if (row != null)
                    {
                        row.BeginEdit();
                        row["Selected"] = selected;
                        row.EndEdit();
                    }
                }
            }
            EndEdit();
        }
        /// <summary>
        /// Locks or unlocks the ticked shipments from alUnLockIds or alLockIds, following the same
        /// pattern as Confirm: reload by id, edit, Update, then reload the page.
        /// </summary>
        private void LockData(bool locked)
        {
            // With no rows on the page nothing happens, not even a reload.
            if (this.grvHeader.RowCount < 1)
            {
                return;
            }
            EndEdit();
            if (locked)
            {
                if (alUnLockIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未锁单的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alUnLockIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alUnLockIds[i].ToString();
                }
                int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            if (alUnLockIds.Contains(row["shipment_id"].ToString()))
                            {
                                // Locking stores T with the current user and time; unlocking below
                                // stores F and sets all three fields to DBNull.
                                row["lock_state"] = "T";
                                row["lock_user_id"] = CApp.CurrentSession.UserId;
                                row["lock_user_name"] = CApp.CurrentSession.UserName;
                                row["lock_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                                row.EndEdit();
                            }
                        }
                        BizShipList.Update(ds);
                        ds.AcceptChanges();
                        alLockIds.AddRange(alUnLockIds);
                        alUnLockIds.Clear();
                        PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("锁单成功");
                    }
                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId, ex);
                }
            }
            else
            {
                if (alLockIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择锁单的数据");
                    return;
                }
                string ids = "";
                for (int i = 0; i < alLockIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alLockIds[i].ToString();
                }
                int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    DataSet ds = BizShipList.SelectById(ids);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = ds.Tables[0].Rows[i];
                            if (alLockIds.Contains(row["shipment_id"].ToString()))
                            {
                                row["lock_state"] = "F";
                                row["lock_user_id"] = System.DBNull.Value;
                                row["lock_user_name"] = System.DBNull.Value;
                                row["lock_date"] = System.DBNull.Value;
                                row.EndEdit();
                            }
                        }
                        BizShipList.Update(ds);
                        ds.AcceptChanges();
                        alUnLockIds.AddRange(alLockIds);
                        alLockIds.Clear();
                        PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("撤销锁单成功");
                    }
                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId, ex);
                }
            }
            // Reached after either branch or a caught error; it empties all five lists.
            this._SearchData(_filter);
        }
        #region 事件处理
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // New records open in sm.ShippingVerifyEditNew, while copy and edit use
            // sm.ShippingVerifyEdit.
            NavigateForm("sm.ShippingVerifyEditNew", "action=new");
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DaleteData();
        }

        /// <summary>
        /// pageIndex is not read; _SearchData takes the page from pgcShip.PageIndex.
        /// </summary>
        private void pgcShip_PageClick(int pageIndex)
        {
            this._SearchData(_filter);
        }
        private void pgcShip_SearchClick()
        {
            this._SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // When Confirm got past its checks it has already reloaded and emptied every list, so
            // these lines leave them empty; after an early return there is nothing to move, but
            // alselectIds is still cleared.
            Confirm(true);
            alConfirmIds.AddRange(alUnconfirmIds);
            alUnconfirmIds.Clear();
            alselectIds.Clear();

        }

        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            Confirm(false);
            alUnconfirmIds.AddRange(alConfirmIds);
            alConfirmIds.Clear();
            alselectIds.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EditData();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the current page with the stored filter and finish flag; all ticks are lost.
            this._SearchData(_filter);
        }
        /// <summary>
        /// Keeps the id lists in step with the Selected ticks. A tick files the row's shipment_id
        /// by audit_state, into alConfirmIds or into both alselectIds and alUnconfirmIds, and by
        /// lock_state, into alLockIds or alUnLockIds. An untick removes it from the same lists. For
        /// example, ticking a row with audit_state F and lock_state T adds its id to alselectIds,
        /// alUnconfirmIds and alLockIds.
        /// </summary>
        private void frmShippingVerifyList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // A bool true prints as 'True'; any other proposed value, DBNull included, counts
                // as an untick.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")//选中
                {
                    // Any audit_state other than T, including empty, is treated as unaudited.
                    if (e.Row["audit_state"].ToString() == "T")//已审核
                    {
                        if (!alConfirmIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alConfirmIds.Add(e.Row["shipment_id"].ToString());
                        }
                    }
                    else
                    {
                        if (!alselectIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alselectIds.Add(e.Row["shipment_id"].ToString());
                        }
                        if (!alUnconfirmIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alUnconfirmIds.Add(e.Row["shipment_id"].ToString());
                        }
                    }
                    // Lock state is filed separately from audit state, so each ticked id sits in
                    // one audit list and one lock list.
                    if (e.Row["lock_state"].ToString() == "T")//已锁单
                    {
                        if (!alLockIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alLockIds.Add(e.Row["shipment_id"].ToString());
                        }
                    }
                    else
                    {

                        if (!alUnLockIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alUnLockIds.Add(e.Row["shipment_id"].ToString());
                        }
                    }
                }
                else
                {

                    if (e.Row["audit_state"].ToString() == "T")//已审核
                    {
                        if (alConfirmIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alConfirmIds.Remove(e.Row["shipment_id"].ToString());
                        }
                    }
                    else
                    {
                        if (alselectIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alselectIds.Remove(e.Row["shipment_id"].ToString());
                        }
                        if (alUnconfirmIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alUnconfirmIds.Remove(e.Row["shipment_id"].ToString());
                        }
                    }
                    if (e.Row["lock_state"].ToString() == "T")//已锁单
                    {
                        if (alLockIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alLockIds.Remove(e.Row["shipment_id"].ToString());
                        }
                    }
                    else
                    {

                        if (alUnLockIds.Contains(e.Row["shipment_id"].ToString()))
                        {
                            alUnLockIds.Remove(e.Row["shipment_id"].ToString());
                        }
                    }
                }
            }
        }

        private void mnuCostFinishFlag_Click(object sender, EventArgs e)
        {

            // Sets the finish_flag that _SearchData sends and reloads, keeping the current page
            // index.
            CostFinishFlag = "已完成跟单";
            _SearchData(_filter);

        }

        /// <summary>
        /// Sets the ticked unaudited shipments to 未跟单. It refuses when no unaudited row is ticked
        /// or when any audited row is ticked. Each shipment is reloaded with its details into the
        /// shared set and the header's complete_state is replaced. Modifier fields and State_date
        /// are stamped only when the state actually changes, every detail row's complete_state is
        /// set to DBNull, and only the changes are saved.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (alselectIds.Count < 1 || alConfirmIds.Count > 0)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            string ids = "";
            for (int i = 0; i < alselectIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alselectIds[i].ToString();
                DsSmShipVerifyHeader.Clear();
                DataSet ds = ObjShipVerify.SelectById(alselectIds[i].ToString());
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(ds);
                }
                DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", alselectIds[i].ToString());
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDetail);
                }
                // Tables[0] is the header table of the typed set; with no header row, only the
                // details are changed.
                if (DsSmShipVerifyHeader.Tables[0].Rows.Count > 0)
                {
                    string gCompleteState = DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"].ToString();
                    DsSmShipVerifyHeader.Tables[0].Rows[0].BeginEdit();
                    DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"] = "未跟单";
                    // When the header already had this state, the stamps are skipped, but the
                    // detail rows are still rewritten.
                    if (gCompleteState != "未跟单")
                    {
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_id"] = CApp.CurrentSession.UserId;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_name"] = CApp.CurrentSession.UserName;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modified_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["State_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                    }
                    DsSmShipVerifyHeader.Tables[0].Rows[0].EndEdit();
                }
                foreach (DataRow r in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                {

                    r.BeginEdit();
                    // DBNull empties the detail state, unlike the numeric values the other status
                    // items write.
                    r["complete_state"] = System.DBNull.Value;

                    r.EndEdit();

                }
                // GetChanges sends only the edited rows; AcceptChanges resets the set before the
                // next shipment's Clear.
                this.ObjShipVerify.SaveData(DsSmShipVerifyHeader.GetChanges());
                DsSmShipVerifyHeader.AcceptChanges();
            }
            // The list is emptied and the page reloaded, which also empties the other lists.
            alselectIds.Clear();
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Same steps as toolStripMenuItem1_Click, with header state 跟单中 and complete_state 1
        /// written to every detail row.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (alselectIds.Count < 1 || alConfirmIds.Count > 0)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            string ids = "";
            for (int i = 0; i < alselectIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alselectIds[i].ToString();
                DsSmShipVerifyHeader.Clear();
                DataSet ds = ObjShipVerify.SelectById(alselectIds[i].ToString());
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(ds);
                }
                DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", alselectIds[i].ToString());
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDetail);
                }
                if (DsSmShipVerifyHeader.Tables[0].Rows.Count > 0)
                {
                    string gCompleteState = DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"].ToString();
                    DsSmShipVerifyHeader.Tables[0].Rows[0].BeginEdit();
                    DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"] = "跟单中";
                    if (gCompleteState != "跟单中")
                    {
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_id"] = CApp.CurrentSession.UserId;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_name"] = CApp.CurrentSession.UserName;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modified_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["State_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                    }
                    DsSmShipVerifyHeader.Tables[0].Rows[0].EndEdit();
                }
                foreach (DataRow r in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                {

                    r.BeginEdit();
                    r["complete_state"] = 1;

                    r.EndEdit();

                }
                this.ObjShipVerify.SaveData(DsSmShipVerifyHeader.GetChanges());
                DsSmShipVerifyHeader.AcceptChanges();
            }
            alselectIds.Clear();
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Same steps with header state 部分跟单. Only the first detail row whose project_type is S
        /// gets complete_state 4; all other detail rows keep their loaded values.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (alselectIds.Count < 1 || alConfirmIds.Count > 0)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            string ids = "";
            for (int i = 0; i < alselectIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alselectIds[i].ToString();
                DsSmShipVerifyHeader.Clear();
                DataSet ds = ObjShipVerify.SelectById(alselectIds[i].ToString());
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(ds);
                }
                DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", alselectIds[i].ToString());
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDetail);
                }
                if (DsSmShipVerifyHeader.Tables[0].Rows.Count > 0)
                {
                    string gCompleteState = DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"].ToString();
                    DsSmShipVerifyHeader.Tables[0].Rows[0].BeginEdit();
                    DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"] = "部分跟单";
                    if (gCompleteState != "部分跟单")
                    {
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_id"] = CApp.CurrentSession.UserId;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_name"] = CApp.CurrentSession.UserName;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modified_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["State_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                    }
                    DsSmShipVerifyHeader.Tables[0].Rows[0].EndEdit();
                }
                foreach (DataRow r in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                {
                    if (r["project_type"].ToString() == "S")
                    {
                        r.BeginEdit();
                        r["complete_state"] = 4;

                        r.EndEdit();
                        // The scan ends after one match, so a second S row keeps its stored value.
                        break;
                    }
                }
                this.ObjShipVerify.SaveData(DsSmShipVerifyHeader.GetChanges());
                DsSmShipVerifyHeader.AcceptChanges();
            }
            alselectIds.Clear();
            this._SearchData(this._filter);
        }

        /// <summary>
        /// Same steps with header state 已跟单 and complete_state 4 on every detail row.
        /// MaintainPoAccountPay is not called here; in this form it is called only when Confirm
        /// audits or un-audits a row already at 已跟单.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (alselectIds.Count < 1 || alConfirmIds.Count > 0)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            string ids = "";
            for (int i = 0; i < alselectIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alselectIds[i].ToString();
                DsSmShipVerifyHeader.Clear();
                DataSet ds = ObjShipVerify.SelectById(alselectIds[i].ToString());
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(ds);
                }
                DataSet dsDetail = ObjShipVerifyDetail.SelectByField("shipment_id", alselectIds[i].ToString());
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDetail);
                }
                if (DsSmShipVerifyHeader.Tables[0].Rows.Count > 0)
                {
                    string gCompleteState = DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"].ToString();
                    DsSmShipVerifyHeader.Tables[0].Rows[0].BeginEdit();
                    DsSmShipVerifyHeader.Tables[0].Rows[0]["complete_state"] = "已跟单";
                    if (gCompleteState != "已跟单")
                    {
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_id"] = CApp.CurrentSession.UserId;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modifier_name"] = CApp.CurrentSession.UserName;
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["last_modified_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                        DsSmShipVerifyHeader.Tables[0].Rows[0]["State_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();
                    }
                    DsSmShipVerifyHeader.Tables[0].Rows[0].EndEdit();
                }
                foreach (DataRow r in DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows)
                {

                    r.BeginEdit();
                    r["complete_state"] = 4;

                    r.EndEdit();

                }
                this.ObjShipVerify.SaveData(DsSmShipVerifyHeader.GetChanges());
                DsSmShipVerifyHeader.AcceptChanges();
            }
            alselectIds.Clear();
            this._SearchData(this._filter);
        }

        private void mnuUnCostFinishFlag_Click(object sender, EventArgs e)
        {
            // The second finish_flag value; it reloads the current page the same way.
            CostFinishFlag = "未完成跟单";
            _SearchData(_filter);
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            LockData(false);
            // The reload inside LockData has emptied both lock lists already; they are emptied
            // here too.
            alUnLockIds.Clear();
            alLockIds.Clear();

        }

        /// <summary>
        /// Exports only the ticked header rows to an .xls file by binding the grid to them for a
        /// moment.
        /// </summary>
        private void OutputData()
        {
            EndEdit();
            // ds.Tables[0] is the header table, because the tables were renamed and the count
            // table removed; filtering a copy leaves the grid's own view alone.
            DataTable dt = ds.Tables[0].Copy();
            DataView dv = dt.DefaultView;
            dv.RowFilter = "Selected=True";
            // ToTable gives a standalone table with no relation to the details, so only header
            // rows go out; with nothing ticked the table is empty.
            DataTable dtSelected = dv.ToTable();
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The grid is rebound only after a file is chosen; Cancel leaves it untouched.
                grdShipList.DataSource = dtSelected;
                grdShipList.ExportToExcelOld(dlgSave.FileName);
                // Rebinding brings back the full page after the export, which ran through the
                // grid's header view.
                grdShipList.DataSource = ds.Tables["sm_ship_verify_header"];
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // Both lock lists are emptied after LockData, whether or not it reached its reload.
            LockData(true);
            alUnLockIds.Clear();
            alLockIds.Clear();
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            OutputData();
        }

        /// <summary>
        /// Runs before the dropdown opens. Moving focus off the Selected column closes its checkbox
        /// editor and posts the last tick, so the status menu items find it in alselectIds.
        /// </summary>
        private void toolStripDropDownButton1_MouseDown(object sender, MouseEventArgs e)
        {
            if (grvHeader.FocusedColumn == colSelected)
            {
                grvHeader.FocusedColumn = this.colShipmetNo;
            }
        }

        /// <summary>
        /// Opens a new shipping form for the sales order of exactly one ticked row.
        /// </summary>
        private void btncreateship_Click(object sender, EventArgs e)
        {
            EndEdit();
            int n = 0;
            string ship_id = string.Empty;
            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                // Selected holds a bool, so ticked rows print as 'True'; ship_id keeps the last
                // ticked id found.
                if (grvHeader.GetDataRow(i)["Selected"].ToString() == "True")
                {
                    ship_id = grvHeader.GetDataRow(i)["shipment_id"].ToString();
                    n += 1;
                }
            }
            // No tick and two or more ticks get the same message.
            if (n > 1 || n < 1)
            {
                CMsgUtil.ShowMessage("请选择一条数据!");
                return;
            }
            // The id is quoted inside a Select filter on the header table, and the matching row
            // supplies so_no.
            DataRow[] rows = ds.Tables["sm_ship_verify_header"].Select("shipment_id='" + ship_id + "'");
            if (rows.Length > 0)
            {
                // The arguments look like 'action=new;sono=SO1', and the form opens through
                // MainFrom.AddForm.
                string args = "action=new;sono=" + rows[0]["so_no"].ToString();
                MainFrom.AddForm(new frmShippingEditNew(), args, true);
            }
        }
        #endregion
    }
}
