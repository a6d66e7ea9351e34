/*
 * Shows customer records one page at a time in a grid, with a tree of customer groups beside it,
 * and runs bulk actions on the rows whose Selected box is ticked. Init builds the group tree and
 * attaches the handlers, and LoadData sets the starting filter and may start a background search.
 * Every search goes through _SearchData, which fetches one page from the customer operator
 * service, adds a Selected column and hooks its changes, so that CustList_ColumnChanged can file
 * each ticked row's id in one of three lists by its type text. The status, delete, blacklist,
 * owner and group actions read those lists, reload the rows by id through bizCust, edit them and
 * save them back. After a save, most actions patch or remove the matching grid rows and update the
 * lists instead of searching again.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.CRM.Common;


namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// Customer list form on frmBase. It overrides Init and LoadData, and both parse their
    /// semicolon-separated args through CUtil.ParseFormArgs. The form keeps two kinds of state that
    /// must stay in step: ds, the current page bound to grdCust, and the three id lists built from
    /// the ticked rows of that page.
    /// </summary>
    public class FrmCustList : PrivoVik.Client.Common.Client.frmBase
    {
        #region 变量区
        private IContainer components;
        private CollapsibleSplitter collapsibleSplitter1;
        private CToolStrip tlpCust;
        private ToolStripButton btnSearch;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private System.Windows.Forms.TreeView trvGroup;
        private ToolStripButton btnViewByGroup;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnGroup;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Pager under the grid. Its PageSize and PageIndex are read by _SearchData on every
        /// search, and RecordCount is written back from the second result table.
        /// </summary>
        private CPageController pgcCust;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnSetCustGroup;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnSelectedAll;
        private ToolStripButton btnUnselectAll;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripDropDownButton btnCustType;
        private ToolStripMenuItem mnuApplyToCooperator;
        private ToolStripMenuItem mnuRejuctToCooperator;
        private ToolStripMenuItem mnuApproveToCooperator;
        private ToolStripButton btnSetOwner;
        private ToolStripDropDownButton btnBlack;
        private ToolStripMenuItem mnuViewBlack;
        private ToolStripMenuItem mnuInsertBlack;
        private ToolStripMenuItem mnuRemoveBlack;
        private ToolStripDropDownButton btnViewDelete;
        private ToolStripMenuItem mnuViewDeleted;
        private ToolStripMenuItem mnuRevertCust;
        private System.Windows.Forms.ContextMenuStrip mnuGroup;
        private ToolStripMenuItem mnuRefreshGroup;
        private System.Windows.Forms.ImageList imageList1;
        private ToolStripButton btnImport;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnOutput;
        private ToolStripButton btnDelOk;
        private ToolStripMenuItem mnuChangeLatency;
        /// <summary>
        /// Runs the search started from SearchData, LoadData, the view toggles and the status
        /// actions. Its DoWork marshals the search back to the UI thread, and its completion
        /// handler binds the result.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private ToolStripButton btnPrint;
        private GridControl grdCust;
        private GridView grvCust;
        /// <summary>
        /// Bound to the "Selected" field, which only exists after _SearchData adds that column to
        /// the result table. Ticking the box here is what fills the three id lists.
        /// </summary>
        private GridColumn colSelect;
        private GridColumn colCustName;
        private GridColumn colCustAlias;
        private GridColumn gridColumn1;
        private GridColumn colLinkman;
        private GridColumn colLinkmanEmail;
        private GridColumn colMobile;
        private GridColumn collinkman_tel;
        private GridColumn collinkman_fax;
        private GridColumn colTel;
        private GridColumn colFax;
        private GridColumn colAttentProduct;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private GridColumn colCountry;
        private GridColumn colRelateOffice;
        private GridColumn colRelateUser;
        private GridColumn colGroup;
        /// <summary>
        /// Editor for colGroup. It is configured with the crm_group code table and multi-select, so
        /// cust_group is shown through it rather than as a raw value.
        /// </summary>
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private GridColumn colCustType;
        private GridColumn colCustGrand;
        private GridColumn colCustSource;
        private GridColumn colCourierAccount;
        private GridColumn colInutUser;
        private GridColumn colInputDate;
        private GridColumn colApplyUser;
        private GridColumn colApplyDate;
        private GridColumn colLastLinkTime;
        private GridColumn gridColumn2;
        /// <summary>
        /// Check editor shared by the cust_allot and is_pivot columns. It maps "T" to checked and
        /// "F" to unchecked, and a null shows as unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn colRemark;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustTrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replueCustSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private GridView gridView2;
        private GridColumn gridColumn16;
        private GridColumn gridColumn15;
        private GridColumn colwebsite;
        private ToolStripButton btnCustCat;
        private ToolStripButton btnSendEmail;
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes the components container, which holds the items created with it in
        /// InitializeComponent (mnuGroup and imageList1), then lets the base form dispose itself.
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
        /// Creates and lays out the toolbar, group tree with its context menu, pager, collapsible
        /// splitter and grid. Each grid column binds by FieldName to a column of the search result
        /// table. Only the worker's DoWork and RunWorkerCompleted handlers are attached here;
        /// InitEvent attaches all the other handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustList));
            this.tlpCust = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnViewByGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDelOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetOwner = new System.Windows.Forms.ToolStripButton();
            this.btnCustCat = new System.Windows.Forms.ToolStripButton();
            this.btnSetCustGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCustType = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuApplyToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRejuctToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApproveToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeLatency = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnOutput = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBlack = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuViewBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoveBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuViewDeleted = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRevertCust = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.mnuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRefreshGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pgcCust = new PrivoVik.Client.Controls.CPageController();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.grdCust = new DevExpress.XtraGrid.GridControl();
            this.grvCust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkmanEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttentProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustGrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInutUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLinkTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwebsite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustTrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.replueCustSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSendEmail = new System.Windows.Forms.ToolStripButton();
            this.tlpCust.SuspendLayout();
            this.mnuGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpCust
            // 
            this.tlpCust.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpCust.IsStyleControl = true;
            this.tlpCust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnViewByGroup,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnDelOk,
            this.toolStripSeparator2,
            this.btnSetOwner,
            this.btnCustCat,
            this.btnSetCustGroup,
            this.toolStripSeparator6,
            this.btnSendEmail,
            this.btnCustType,
            this.btnImport,
            this.btnOutput,
            this.btnPrint,
            this.toolStripSeparator5,
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.toolStripSeparator7,
            this.btnBlack,
            this.btnViewDelete,
            this.toolStripSeparator3,
            this.btnGroup,
            this.toolStripSeparator4,
            this.btnClose});
            resources.ApplyResources(this.tlpCust, "tlpCust");
            this.tlpCust.Name = "tlpCust";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Tag = "btnSearch";
            // 
            // btnViewByGroup
            // 
            resources.ApplyResources(this.btnViewByGroup, "btnViewByGroup");
            this.btnViewByGroup.Name = "btnViewByGroup";
            this.btnViewByGroup.Tag = "btnViewByGroup";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Tag = "btnRefresh";
            // 
            // btnNew
            // 
            this.btnNew.Image = PrivoVik.CRM.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = PrivoVik.CRM.Client.Properties.Resources.编辑;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "btnDelete";
            // 
            // btnDelOk
            // 
            this.btnDelOk.Image = PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDelOk, "btnDelOk");
            this.btnDelOk.Name = "btnDelOk";
            this.btnDelOk.Tag = "btnDelOk";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnSetOwner
            // 
            resources.ApplyResources(this.btnSetOwner, "btnSetOwner");
            this.btnSetOwner.Name = "btnSetOwner";
            this.btnSetOwner.Tag = "btnSetOwner";
            // 
            // btnCustCat
            // 
            this.btnCustCat.Image = PrivoVik.CRM.Client.Properties.Resources.数据恢复;
            resources.ApplyResources(this.btnCustCat, "btnCustCat");
            this.btnCustCat.Name = "btnCustCat";
            this.btnCustCat.Tag = "btnCustCat";
            // 
            // btnSetCustGroup
            // 
            this.btnSetCustGroup.Image = PrivoVik.CRM.Client.Properties.Resources.设置客户组;
            resources.ApplyResources(this.btnSetCustGroup, "btnSetCustGroup");
            this.btnSetCustGroup.Name = "btnSetCustGroup";
            this.btnSetCustGroup.Tag = "btnSetCustGroup";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // btnCustType
            // 
            this.btnCustType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApplyToCooperator,
            this.mnuRejuctToCooperator,
            this.mnuApproveToCooperator,
            this.mnuChangeLatency});
            this.btnCustType.Image = PrivoVik.CRM.Client.Properties.Resources.状态;
            resources.ApplyResources(this.btnCustType, "btnCustType");
            this.btnCustType.Name = "btnCustType";
            this.btnCustType.Tag = "btnCustType";
            // 
            // mnuApplyToCooperator
            // 
            this.mnuApplyToCooperator.Name = "mnuApplyToCooperator";
            resources.ApplyResources(this.mnuApplyToCooperator, "mnuApplyToCooperator");
            this.mnuApplyToCooperator.Tag = "mnuApplyToCooperator";
            // 
            // mnuRejuctToCooperator
            // 
            this.mnuRejuctToCooperator.Name = "mnuRejuctToCooperator";
            resources.ApplyResources(this.mnuRejuctToCooperator, "mnuRejuctToCooperator");
            this.mnuRejuctToCooperator.Tag = "mnuRejuctToCooperator";
            // 
            // mnuApproveToCooperator
            // 
            this.mnuApproveToCooperator.Name = "mnuApproveToCooperator";
            resources.ApplyResources(this.mnuApproveToCooperator, "mnuApproveToCooperator");
            this.mnuApproveToCooperator.Tag = "mnuApproveToCooperator";
            // 
            // mnuChangeLatency
            // 
            this.mnuChangeLatency.Name = "mnuChangeLatency";
            resources.ApplyResources(this.mnuChangeLatency, "mnuChangeLatency");
            this.mnuChangeLatency.Tag = "mnuChangeLatency";
            // 
            // btnImport
            // 
            this.btnImport.Image = PrivoVik.CRM.Client.Properties.Resources.数据恢复;
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.Tag = "btnImport";
            // 
            // btnOutput
            // 
            this.btnOutput.Image = PrivoVik.CRM.Client.Properties.Resources.申请转合作;
            resources.ApplyResources(this.btnOutput, "btnOutput");
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Tag = "btnOutput";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // btnSelectedAll
            // 
            this.btnSelectedAll.Image = PrivoVik.CRM.Client.Properties.Resources.全选;
            resources.ApplyResources(this.btnSelectedAll, "btnSelectedAll");
            this.btnSelectedAll.Name = "btnSelectedAll";
            this.btnSelectedAll.Tag = "btnSelectedAll";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = PrivoVik.CRM.Client.Properties.Resources.全不选;
            resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Tag = "btnUnselectAll";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btnBlack
            // 
            this.btnBlack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewBlack,
            this.mnuInsertBlack,
            this.mnuRemoveBlack});
            this.btnBlack.Image = PrivoVik.CRM.Client.Properties.Resources.黑名单;
            resources.ApplyResources(this.btnBlack, "btnBlack");
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.Tag = "btnBlack";
            // 
            // mnuViewBlack
            // 
            this.mnuViewBlack.Name = "mnuViewBlack";
            resources.ApplyResources(this.mnuViewBlack, "mnuViewBlack");
            this.mnuViewBlack.Tag = "mnuViewBlack";
            // 
            // mnuInsertBlack
            // 
            this.mnuInsertBlack.Name = "mnuInsertBlack";
            resources.ApplyResources(this.mnuInsertBlack, "mnuInsertBlack");
            this.mnuInsertBlack.Tag = "mnuInsertBlack";
            // 
            // mnuRemoveBlack
            // 
            resources.ApplyResources(this.mnuRemoveBlack, "mnuRemoveBlack");
            this.mnuRemoveBlack.Name = "mnuRemoveBlack";
            this.mnuRemoveBlack.Tag = "mnuRemoveBlack";
            // 
            // btnViewDelete
            // 
            this.btnViewDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewDeleted,
            this.mnuRevertCust});
            this.btnViewDelete.Image = PrivoVik.CRM.Client.Properties.Resources.已删除1;
            resources.ApplyResources(this.btnViewDelete, "btnViewDelete");
            this.btnViewDelete.Name = "btnViewDelete";
            this.btnViewDelete.Tag = "btnViewDelete";
            // 
            // mnuViewDeleted
            // 
            this.mnuViewDeleted.Name = "mnuViewDeleted";
            resources.ApplyResources(this.mnuViewDeleted, "mnuViewDeleted");
            this.mnuViewDeleted.Tag = "mnuViewDeleted";
            // 
            // mnuRevertCust
            // 
            resources.ApplyResources(this.mnuRevertCust, "mnuRevertCust");
            this.mnuRevertCust.Name = "mnuRevertCust";
            this.mnuRevertCust.Tag = "mnuRevertCust";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnGroup
            // 
            this.btnGroup.Image = PrivoVik.CRM.Client.Properties.Resources.分组;
            resources.ApplyResources(this.btnGroup, "btnGroup");
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Tag = "btnGroup";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnClose
            // 
            this.btnClose.Image = PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "btnClose";
            // 
            // trvGroup
            // 
            this.trvGroup.ContextMenuStrip = this.mnuGroup;
            resources.ApplyResources(this.trvGroup, "trvGroup");
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Name = "trvGroup";
            // 
            // mnuGroup
            // 
            this.mnuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefreshGroup});
            this.mnuGroup.Name = "mnuGroup";
            resources.ApplyResources(this.mnuGroup, "mnuGroup");
            // 
            // mnuRefreshGroup
            // 
            this.mnuRefreshGroup.Name = "mnuRefreshGroup";
            resources.ApplyResources(this.mnuRefreshGroup, "mnuRefreshGroup");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // pgcCust
            // 
            this.pgcCust.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            resources.ApplyResources(this.pgcCust, "pgcCust");
            this.pgcCust.Name = "pgcCust";
            this.pgcCust.PageIndex = 0;
            this.pgcCust.PageSize = 30;
            this.pgcCust.ParamString = "";
            this.pgcCust.RecordCount = 0;
            this.pgcCust.SearchButtonVisible = false;
            this.pgcCust.SearchEditStyle = false;
            this.pgcCust.SearchEditVisiable = false;
            this.pgcCust.SearchVisible = false;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.trvGroup;
            this.collapsibleSplitter1.ExpandParentForm = false;
            resources.ApplyResources(this.collapsibleSplitter1, "collapsibleSplitter1");
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // grdCust
            // 
            resources.ApplyResources(this.grdCust, "grdCust");
            this.grdCust.EmbeddedNavigator.Name = "";
            this.grdCust.FormsUseDefaultLookAndFeel = false;
            this.grdCust.MainView = this.grvCust;
            this.grdCust.Name = "grdCust";
            this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCountry,
            this.lueCustType,
            this.lueCustGrand,
            this.lueCustTrade,
            this.replueCustSource,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2});
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCust,
            this.gridView2});
            // 
            // grvCust
            // 
            this.grvCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colCustName,
            this.colCustAlias,
            this.gridColumn1,
            this.colLinkman,
            this.colLinkmanEmail,
            this.colMobile,
            this.collinkman_tel,
            this.collinkman_fax,
            this.colTel,
            this.colFax,
            this.colAttentProduct,
            this.colCountry,
            this.colRelateOffice,
            this.colRelateUser,
            this.colGroup,
            this.colCustType,
            this.colCustGrand,
            this.colCustSource,
            this.colCourierAccount,
            this.colInutUser,
            this.colInputDate,
            this.colApplyUser,
            this.colApplyDate,
            this.colLastLinkTime,
            this.gridColumn16,
            this.gridColumn15,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colRemark,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.colwebsite});
            this.grvCust.GridControl = this.grdCust;
            this.grvCust.Name = "grvCust";
            this.grvCust.OptionsLayout.LayoutVersion = "16";
            this.grvCust.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCust.OptionsSelection.MultiSelect = true;
            this.grvCust.OptionsView.ColumnAutoWidth = false;
            this.grvCust.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            resources.ApplyResources(this.colSelect, "colSelect");
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.OptionsFilter.AllowFilter = false;
            // 
            // colCustName
            // 
            resources.ApplyResources(this.colCustName, "colCustName");
            this.colCustName.FieldName = "cust_name";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.ReadOnly = true;
            // 
            // colCustAlias
            // 
            resources.ApplyResources(this.colCustAlias, "colCustAlias");
            this.colCustAlias.FieldName = "cust_alias";
            this.colCustAlias.Name = "colCustAlias";
            this.colCustAlias.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "cust_number";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // colLinkman
            // 
            resources.ApplyResources(this.colLinkman, "colLinkman");
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.ReadOnly = true;
            // 
            // colLinkmanEmail
            // 
            resources.ApplyResources(this.colLinkmanEmail, "colLinkmanEmail");
            this.colLinkmanEmail.FieldName = "email";
            this.colLinkmanEmail.Name = "colLinkmanEmail";
            this.colLinkmanEmail.OptionsColumn.ReadOnly = true;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            // 
            // collinkman_tel
            // 
            resources.ApplyResources(this.collinkman_tel, "collinkman_tel");
            this.collinkman_tel.FieldName = "linkman_tel";
            this.collinkman_tel.Name = "collinkman_tel";
            // 
            // collinkman_fax
            // 
            resources.ApplyResources(this.collinkman_fax, "collinkman_fax");
            this.collinkman_fax.FieldName = "linkman_fax";
            this.collinkman_fax.Name = "collinkman_fax";
            // 
            // colTel
            // 
            resources.ApplyResources(this.colTel, "colTel");
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsColumn.ReadOnly = true;
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.ReadOnly = true;
            // 
            // colAttentProduct
            // 
            resources.ApplyResources(this.colAttentProduct, "colAttentProduct");
            this.colAttentProduct.FieldName = "attention_product";
            this.colAttentProduct.Name = "colAttentProduct";
            this.colAttentProduct.OptionsColumn.ReadOnly = true;
            // 
            // colCountry
            // 
            resources.ApplyResources(this.colCountry, "colCountry");
            this.colCountry.FieldName = "country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.ReadOnly = true;
            // 
            // colRelateOffice
            // 
            resources.ApplyResources(this.colRelateOffice, "colRelateOffice");
            this.colRelateOffice.FieldName = "relate_office_code";
            this.colRelateOffice.Name = "colRelateOffice";
            this.colRelateOffice.OptionsColumn.ReadOnly = true;
            // 
            // colRelateUser
            // 
            resources.ApplyResources(this.colRelateUser, "colRelateUser");
            this.colRelateUser.FieldName = "relate_user_code";
            this.colRelateUser.Name = "colRelateUser";
            this.colRelateUser.OptionsColumn.ReadOnly = true;
            // 
            // colGroup
            // 
            resources.ApplyResources(this.colGroup, "colGroup");
            this.colGroup.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colGroup.FieldName = "cust_group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.ReadOnly = true;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit1, "cRepositoryItemLookUpEdit1");
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "crm_group";
            this.cRepositoryItemLookUpEdit1.MultiSelect = true;
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colCustType
            // 
            resources.ApplyResources(this.colCustType, "colCustType");
            this.colCustType.FieldName = "cust_type";
            this.colCustType.Name = "colCustType";
            this.colCustType.OptionsColumn.ReadOnly = true;
            // 
            // colCustGrand
            // 
            resources.ApplyResources(this.colCustGrand, "colCustGrand");
            this.colCustGrand.FieldName = "cust_grade";
            this.colCustGrand.Name = "colCustGrand";
            this.colCustGrand.OptionsColumn.ReadOnly = true;
            // 
            // colCustSource
            // 
            resources.ApplyResources(this.colCustSource, "colCustSource");
            this.colCustSource.FieldName = "cust_source";
            this.colCustSource.Name = "colCustSource";
            this.colCustSource.OptionsColumn.ReadOnly = true;
            // 
            // colCourierAccount
            // 
            resources.ApplyResources(this.colCourierAccount, "colCourierAccount");
            this.colCourierAccount.FieldName = "courier_account";
            this.colCourierAccount.Name = "colCourierAccount";
            this.colCourierAccount.OptionsColumn.ReadOnly = true;
            // 
            // colInutUser
            // 
            resources.ApplyResources(this.colInutUser, "colInutUser");
            this.colInutUser.FieldName = "input_user_code";
            this.colInutUser.Name = "colInutUser";
            this.colInutUser.OptionsColumn.ReadOnly = true;
            // 
            // colInputDate
            // 
            resources.ApplyResources(this.colInputDate, "colInputDate");
            this.colInputDate.FieldName = "input_date";
            this.colInputDate.Name = "colInputDate";
            this.colInputDate.OptionsColumn.ReadOnly = true;
            // 
            // colApplyUser
            // 
            resources.ApplyResources(this.colApplyUser, "colApplyUser");
            this.colApplyUser.FieldName = "cooperator_apply_user_code";
            this.colApplyUser.Name = "colApplyUser";
            this.colApplyUser.OptionsColumn.ReadOnly = true;
            // 
            // colApplyDate
            // 
            resources.ApplyResources(this.colApplyDate, "colApplyDate");
            this.colApplyDate.FieldName = "cooperator_apply_date";
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            // 
            // colLastLinkTime
            // 
            resources.ApplyResources(this.colLastLinkTime, "colLastLinkTime");
            this.colLastLinkTime.FieldName = "date";
            this.colLastLinkTime.Name = "colLastLinkTime";
            this.colLastLinkTime.OptionsColumn.ReadOnly = true;
            this.colLastLinkTime.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "datei";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "dateo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "cust_allot";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "allot_date";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "is_pivot";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "old_number";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "old_user";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "break_reason";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "cust_dynamic";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "sailing_date";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "forwarder_info";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "payment_habit";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "payment_type";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "receive_pay_date";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "receive_lc_date";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // colwebsite
            // 
            resources.ApplyResources(this.colwebsite, "colwebsite");
            this.colwebsite.FieldName = "web_site";
            this.colwebsite.Name = "colwebsite";
            // 
            // lueCountry
            // 
            resources.ApplyResources(this.lueCountry, "lueCountry");
            this.lueCountry.DisplayMember = "country_name";
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.ValueMember = "country_id";
            // 
            // lueCustType
            // 
            resources.ApplyResources(this.lueCustType, "lueCustType");
            this.lueCustType.DisplayMember = "display_value";
            this.lueCustType.Name = "lueCustType";
            this.lueCustType.ValueMember = "code_cd";
            // 
            // lueCustGrand
            // 
            resources.ApplyResources(this.lueCustGrand, "lueCustGrand");
            this.lueCustGrand.DisplayMember = "display_value";
            this.lueCustGrand.Name = "lueCustGrand";
            this.lueCustGrand.ValueMember = "code_cd";
            // 
            // lueCustTrade
            // 
            resources.ApplyResources(this.lueCustTrade, "lueCustTrade");
            this.lueCustTrade.DisplayMember = "display_vlaue";
            this.lueCustTrade.Name = "lueCustTrade";
            this.lueCustTrade.ValueMember = "code_cd";
            // 
            // replueCustSource
            // 
            resources.ApplyResources(this.replueCustSource, "replueCustSource");
            this.replueCustSource.DisplayMember = "display_value";
            this.replueCustSource.Name = "replueCustSource";
            this.replueCustSource.ValueMember = "code_cd";
            // 
            // cRepositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit2, "cRepositoryItemLookUpEdit2");
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_focusproduct";
            this.cRepositoryItemLookUpEdit2.HideSelection = false;
            this.cRepositoryItemLookUpEdit2.MultiSelect = true;
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCust;
            this.gridView2.Name = "gridView2";
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = PrivoVik.CRM.Client.Properties.Resources.New_Email;
            resources.ApplyResources(this.btnSendEmail, "btnSendEmail");
            this.btnSendEmail.Name = "btnSendEmail";
            // 
            // FrmCustList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdCust);
            this.Controls.Add(this.pgcCust);
            this.Controls.Add(this.tlpCust);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.trvGroup);
            this.Name = "FrmCustList";
            this.Tag = "FrmCustList";
            this.tlpCust.ResumeLayout(false);
            this.tlpCust.PerformLayout();
            this.mnuGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 构造函数和窗体事件
        /// <summary>
        /// InitializeComponent has to finish before Init runs, because Init reads and changes these
        /// controls.
        /// </summary>
        public FrmCustList()
        {
            // All controls and the worker exist after this call. No data is loaded until Init and
            // LoadData run.
            InitializeComponent();
        }
        #endregion

        #region 全局变量
        /// <summary>
        /// Ids (cust_id text) of ticked rows whose type text matches the first case in
        /// CustList_ColumnChanged. Every action that builds an id string reads this list together
        /// with the other two.
        /// </summary>
        private ArrayList alLatentCustIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows that match the second type text. ApplyToCooperate moves ids into this
        /// list, and ApproveToCooperate and RejectToCooperate move them out.
        /// </summary>
        private ArrayList alLatentToCooperateCustIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows that match the third type text. Only the revert, hard delete,
        /// latency, group, owner, blacklist and category actions read this list; DeleteCust does
        /// not.
        /// </summary>
        private ArrayList alCooperateCustIds = new ArrayList();
        /// <summary>
        /// The "type" value from the Init args, or "" when absent. Init compares it with "3" and
        /// "1" to change the toolbar and the title.
        /// </summary>
        private string type = "";
        /// <summary>
        /// Prefix for group searches built from type. For example, type "1" gives "type|1;". It
        /// stays "" when no type arg was passed.
        /// </summary>
        private string typeFilter = "";


        /// <summary>
        /// 搜索窗体
        /// </summary>
        private FrmCustFilter m_frmFilter = null;
        /// <summary>
        /// Created on first use and then reused, so whatever the user entered stays in the dialog
        /// between searches. Its ParamString becomes m_filter in SearchData, LoadData and
        /// ApplyToCooperate.
        /// </summary>
        private FrmCustFilter frmFilter
        {
            get{
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmCustFilter();
                }
                return m_frmFilter;
            }
        }

        /// <summary>
        /// 客户来源设置窗体
        /// </summary>
        private FrmCustCat m_frmCustCat = null;
        /// <summary>
        /// Single instance reused by btnCustCat_Click. maincustid is set on it before each
        /// ShowDialog.
        /// </summary>
        private FrmCustCat frmCustCat
        {
            get {
                if (m_frmCustCat == null)
                {
                    m_frmCustCat = new FrmCustCat();
                }
                return m_frmCustCat;
            }
        }

        private SaveFileDialog m_dlgSave = null;
        /// <summary>
        /// The .xls filter is set only when the dialog is first created, and OutputData reuses the
        /// same instance for every export.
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

        private IBizCustOperator m_bizCustOp = null;
        /// <summary>
        /// Service that searches, hard-deletes and reassigns customers, obtained by class name
        /// through CApp.CreateObject. If the cast yields null, the field stays null, so the next
        /// access tries to create it again.
        /// </summary>
        private IBizCustOperator bizCustOp 
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator") as IBizCustOperator;
                }
                return m_bizCustOp;
            }
        }

        /// <summary>
        /// 客户分组表显示字段名
        /// </summary>
        private string DisplayField
        {
            // The crm_group column that CreateGroupNode uses as the node text.
            get
            {
                return "group_name";
            }
        }

        private TreeNode m_nodeDefault = null;
        /// <summary>
        /// 默认树根节点
        /// </summary>
        private TreeNode nodeDefault
        {
            // Created on first access, and that first access also adds the node to trvGroup. Its
            // Tag is "", while group nodes carry their group_id, and SearchDataByGroup tells the
            // root apart by reference.
            get
            {
                if (m_nodeDefault == null)
                {
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = PrivoVik.CRM.Client.Properties.Resources.AllCustGroup.ToString();
                    trvGroup.Nodes.Add(m_nodeDefault);
                }
                return m_nodeDefault;
            }
        }

        /// <summary>
        /// Filter text of the last search, without the paging prefix that _SearchData adds. It is
        /// shared by paging, refresh, the view toggles and the worker, so these all repeat the last
        /// search. SearchDataByGroup and SearchData overwrite it.
        /// </summary>
        private string m_filter;
        /// <summary>
        /// Latest search result, written and bound on the UI thread. Its first
        /// table is the grid source.
        /// </summary>
        private DataSet ds;

        private IBizBase m_bizCust = null;
        /// <summary>
        /// View-level service used to reload rows by id through SelectById and to save them with
        /// Update. The callers expect the reloaded set to hold a "vw_crm_cust" table.
        /// </summary>
        private IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust") as IBizBase;
                }
                return m_bizCust;
            }
        }

        private FrmSetCustGroup m_frmSetGroup = null;
        /// <summary>
        /// Reused group picker. SetCustGroup reads its GroupId after an OK.
        /// </summary>
        private FrmSetCustGroup frmSetGroup
        {
            get {
                if (m_frmSetGroup == null)
                {
                    m_frmSetGroup = new FrmSetCustGroup();
                }
                return m_frmSetGroup;
            }
        }

        private FrmReasonEdit m_frmReasonEdit = null;
        /// <summary>
        /// Reason dialog shared by DeleteCust, RevertCust and SetBlack. Its Reason is read right
        /// after ShowForm returns OK and is appended to the row's reason log.
        /// </summary>
        private FrmReasonEdit frmReasonEdit
        { 
            get{
                if (m_frmReasonEdit == null)
                {
                    m_frmReasonEdit = new FrmReasonEdit();
                }
                return m_frmReasonEdit;
            }
        }

        private FrmSetOwner m_frmSetOwner = null;
        /// <summary>
        /// Reused owner picker. SetOwner copies its officeId, officeCode, userId and userCode into
        /// each row.
        /// </summary>
        private FrmSetOwner frmSetOwner
        {
            get
            {
                if (m_frmSetOwner == null)
                {
                    m_frmSetOwner = new FrmSetOwner();
                }
                return m_frmSetOwner;
            }
        }

        private IBizBase m_bizGroup = null;
        /// <summary>
        /// Group service. InitTree calls Select("") on it and expects a "crm_group" table with
        /// group_id, parent_id, group_index and group_name columns.
        /// </summary>
        private IBizBase bizGroup
        {
            get {
                if (m_bizGroup == null)
                {
                    m_bizGroup = CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup") as IBizBase;
                }
                return m_bizGroup;
            }
        }

        private FrmImportCust m_frmImport = null;
        /// <summary>
        /// Import dialog, shown modally by ImportData. The grid is not reloaded after it closes.
        /// </summary>
        private FrmImportCust frmImport
        {
            get {
                if (m_frmImport == null)
                {
                    m_frmImport = new FrmImportCust();
                }

                return m_frmImport;
            }
        }

        //增加对回车键的处理
        private CGridDBClick grdDB;
        #endregion

        #region 重载方法
        
        /// <summary>
        /// Order matters here. The base Init runs first, the tree and handlers are set up next, and
        /// the type and formtag args are applied last so the permission check sees the type-based
        /// enabling. InitEvent attaches handlers with +=, so calling Init a second time would run
        /// each action twice per click.
        /// </summary>
        public override void Init(string args)
        {
            // The base Init handles the args before this form reads "type" and "formtag" from the
            // same string.
            base.Init(args);

            //优化
            grdCust.DataMember = "vw_crm_cust";
            // Loads every group from the server on the UI thread before the form shows any
            // customers.
            InitTree();

            // Attaches the toolbar, menu, pager, tree and double-click handlers.
            InitEvent();
            
            // Applies the shared grid style to grdCust; the second argument is passed as true.
            this.SetGridStyle(this.grdCust, true);

            //主界面工具菜单
            Hashtable htb = CUtil.ParseFormArgs(args);
            // With type=3, typeFilter becomes "type|3;" and the filter dialog is preset to 3. The
            // type, soft-delete and deleted-view buttons are then disabled. With type=1, only the
            // "change to latent" menu item is hidden.
            if (htb.Contains("type"))
            {
                type = htb["type"].ToString();
                typeFilter = "type|" + type + ";";
                frmFilter.SetTypeValue(type);

                // Type "3" turns off the status drop-down, soft delete and the deleted view.
                if (type == "3")
                {
                    btnCustType.Enabled = btnDelete.Enabled = btnViewDelete.Enabled = false;
                }
                else if (type == "1")
                {
                    mnuChangeLatency.Visible = false;
                }

                // The import button is hidden whenever any type is given, whatever its value.
                btnImport.Visible = false;
            }

            // The permission check runs after the type-based changes above, and it gets the whole
            // toolbar.
            if (htb.Contains("formtag"))
            {
                CPermissionUtil.CheckToolStripPermission(htb["formtag"].ToString(), tlpCust);
            }

            // The tree is always shown at start, so btnViewByGroup_Click's first click hides it.
            trvGroup.Visible = true;

            // The title follows the same type codes, and any other value or no type gives the "all
            // customers" title.
            if (type == "3")
            {
                this.Text = PrivoVik.CRM.Client.Properties.Resources.CooperateCust.ToString();
            }
            else if (type == "1")
            {
                this.Text = PrivoVik.CRM.Client.Properties.Resources.LatentCust.ToString();
            }
            else
            {
                this.Text = PrivoVik.CRM.Client.Properties.Resources.AllCust.ToString();
            }

        }

        /// <summary>
        /// Must run once per form. Each line adds a handler, so a repeat call would double every
        /// action.
        /// </summary>
        private void InitEvent()
        {
            //绑定事件
            btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            btnViewByGroup.Click += new System.EventHandler(this.btnViewByGroup_Click);
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            btnDelOk.Click += new EventHandler(btnDelOk_Click);

            pgcCust.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcCust_PageClick);
            trvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvGroup_AfterSelect);

            btnNew.Click += new System.EventHandler(this.btnNew_Click);
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            mnuApplyToCooperator.Click += new System.EventHandler(this.mnuApplyToCooperator_Click);
            mnuApproveToCooperator.Click += new System.EventHandler(this.mnuApproveToCooperator_Click);
            mnuRejuctToCooperator.Click += new System.EventHandler(this.mnuRejuctToCooperator_Click);
            mnuChangeLatency.Click += new System.EventHandler(this.mnuChangeLatency_Click);
            btnSetCustGroup.Click += new System.EventHandler(this.btnSetCustGroup_Click);
            btnSetOwner.Click += new System.EventHandler(this.btnSetOwner_Click);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnOutput.Click += new EventHandler(btnOutput_Click);
            btnSelectedAll.Click += new System.EventHandler(this.btnSelectedAll_Click);
            btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            mnuViewDeleted.Click += new EventHandler(mnuViewDeleted_Click);
            mnuRevertCust.Click += new EventHandler(mnuRevertCust_Click);

            //增加对回车键的处理
            this.grdDB = new CGridDBClick(this.grdCust, this.grvCust);
            grdDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdDB_GridDblClick);

            mnuViewBlack.Click += new EventHandler(mnuViewBlack_Click);
            mnuInsertBlack.Click += new EventHandler(mnuInsertBlack_Click);
            mnuRemoveBlack.Click += new EventHandler(mnuRemoveBlack_Click);

            // Lets the user rebuild the group tree from the server without reopening the form.
            mnuRefreshGroup.Click += new EventHandler(mnuRefreshGroup_Click);

            //print listview
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // Category action on exactly one ticked customer; see btnCustCat_Click.
            btnCustCat.Click += new EventHandler(btnCustCat_Click);
            btnSendEmail.Click += new EventHandler(btnSendEmail_Click);
        }

        /// <summary>
        /// 初始化客户分组树
        /// </summary>
        private void InitTree()
        {
            // Only the root's children are cleared, so the root node itself and its reference in
            // nodeDefault survive a rebuild. The first call also creates the root through
            // nodeDefault.
            nodeDefault.Nodes.Clear();

            // An empty filter loads every group, and the tree is then built in memory from that
            // one result.
            DataSet ds = bizGroup.Select("");
            // Top-level groups are those with a null or empty parent_id, sorted by group_index.
            // The "crm_group" table name must match what bizGroup returns, or the indexer yields
            // null and Select throws.
            DataRow[] drwParents = ds.Tables["crm_group"].Select("parent_id is null or parent_id =''", "group_index");
            TreeNode nod;
            foreach (DataRow drwParent in drwParents)
            {
                nod = CreateGroupNode(drwParent);
                if (nod != null)
                {
                    this.nodeDefault.Nodes.Add(nod);
                    // Handles pending window messages after each top-level branch, so the form can
                    // repaint during a long build. Other handlers, such as tree or toolbar clicks,
                    // can also run at this point.
                    Application.DoEvents();
                   
                }
            }

            // Expands only the root, so the top-level groups are visible and their subtrees stay
            // collapsed.
            nodeDefault.Expand();
        }

        /// <summary>
        /// 创建客户正式客户分组节点
        /// </summary>
        /// <param name="drwParent">上级节点</param>
        /// <returns>树节点</returns>
        private TreeNode CreateGroupNode(DataRow drwParent)
        {
            // Builds a node and its whole subtree by recursion. The recursion is as deep as the
            // group nesting, so parent_id links must not loop back to an ancestor.
            if (drwParent == null)
                return null;
            
            TreeNode nod = new TreeNode();
            // SearchDataByGroup puts this Tag into the "grous|" filter.
            nod.Tag = drwParent["group_id"].ToString();
            nod.Text = drwParent[DisplayField].ToString();

            // Children are found by comparing parent_id with this row's group_id as text, sorted
            // by group_index. For example, group "7" collects every row with parent_id '7'.
            DataRow[] drwChilds = drwParent.Table.Select("parent_id ='" + drwParent["group_id"].ToString() + "'", "group_index");
            TreeNode childNod;
            foreach (DataRow drwChild in drwChilds)
            {
                childNod = CreateGroupNode(drwChild);
                if (childNod != null)
                    nod.Nodes.Add(childNod);
            }

            // Never null here. The null return above only covers a null row.
            return nod;
        }

        /// <summary>
        /// 搜索数据
        /// </summary>
        private void SearchData()
        {
            // Nothing happens unless the filter dialog is confirmed with OK.
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts at page 1, which _SearchData reads from the pager.
                pgcCust.PageIndex = 1;

                // The dialog's ParamString is stored without typeFilter in front.
                m_filter = frmFilter.ParamString;

                // The tree stays disabled until backgroundWorker1_RunWorkerCompleted enables it
                // again after binding.
                this.trvGroup.Enabled = false;
                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker
                // is still busy. No IsBusy check is made before this call.
                backgroundWorker1.RunWorkerAsync();
                
            }
       }

        /// <summary>
        /// Runs the search on the UI thread directly rather than through the worker. Selecting a
        /// tree node therefore blocks the form until the page arrives.
        /// </summary>
        private void SearchDataByGroup()
        {
            if (trvGroup.SelectedNode == null)
                return;

            // Clears the dialog's criteria so that only the type and group filter below applies.
            frmFilter.ClearFilter();

            // Starts at the first page of the chosen group.
            pgcCust.PageIndex = 1;

            // The tree, pager and refresh button are disabled together and enabled again only in
            // the binding step below.
            this.trvGroup.Enabled = false;
            this.pgcCust.Enabled = false;
            this.btnRefresh.Enabled = false;
            // The root node means "all groups", so it gets only the type prefix.
            if (trvGroup.SelectedNode != nodeDefault)
            {
                // For example, type "1" and group Tag "12" give "type|1;grous|12". With no type,
                // the string is "grous|12".
                m_filter = typeFilter + "grous|" + trvGroup.SelectedNode.Tag.ToString();
                try
                {
                    _SearchData(m_filter);
                }
                catch (Exception ex)
                {
                    // A failed group search shows the message. For the root, the catch below
                    // swallows it.
                    CMsgUtil.ShowMessage(ex.Message);
                }
            }
            else
            {
                m_filter = typeFilter;
                try
                {
                    _SearchData(m_filter);
                }
                catch
                { }
            }
            try
            {
                // Binds only when no worker search is running. Otherwise the controls stay
                // disabled until the worker's completion handler binds and enables them. If ds is
                // null after a failed first search, the access throws into the empty catch and the
                // controls stay disabled.
                if (!this.backgroundWorker1.IsBusy)
                {
                    // The binding is cleared before the new table is assigned, so the grid drops
                    // the old table before taking the new one.
                    this.grdCust.DataSource = null;
                    this.grdCust.DataSource = ds.Tables[0];
                    this.grvCust.BestFitColumns();

                    this.btnRefresh.Enabled = true;
                    this.trvGroup.Enabled = true;
                    this.pgcCust.Enabled = true;
                }

            }
            catch
            { }
        }

       

        /// <summary>
        /// 按过滤条件执行搜索动作
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            // A null filter is treated like the empty filter.
            if (filter == null) filter = "";

            // Stores the filter before the paging prefix is added, so paging and refresh reuse the
            // same criteria.
            m_filter = filter;

            // For page size 30, page 2, both view menus unchecked and filter "type|1;", this gives
            // ";pagesize|30;pageindex|2;deleted|F;black|F;type|1;". An empty filter ends at
            // "black|F" with no trailing separator.
            filter = ";pagesize|" + pgcCust.PageSize.ToString() + ";pageindex|" + pgcCust.PageIndex.ToString()
                    + ";deleted|" + (mnuViewDeleted.Checked ? "T;" : "F;")
                    + "black|" + (this.mnuViewBlack.Checked ? "T" : "F")
                    + (filter == "" ? "" : ";") + filter;

            // The new rows arrive unticked, so the id lists built from the old page are emptied to
            // match.
            alLatentCustIds.Clear();
            alLatentToCooperateCustIds.Clear();
            alCooperateCustIds.Clear();
            // The old set is emptied in place first, so the grid still bound to it shows no stale
            // rows while the call below runs.
            if (this.ds != null)
            {
                this.ds.Clear();
            }

            // Replaces ds with a new DataSet. If the call throws, ds keeps the emptied old set and
            // the exception goes to the caller.
            ds = bizCustOp.SearchCust(filter);

            if (ds != null && ds.Tables.Count > 0)
            {
                // Local ticking column that the grid's colSelect binds to. It defaults to false on
                // every row.
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                ds.Tables[0].Columns.Add(col);

                // Each search produces a new table, so the handler is attached once per table.
                // Setting Selected on any row updates the three id lists.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(CustList_ColumnChanged);

                try
                {
                    // The total record count is read from row 0, column 0 of the second table. If
                    // that table or row is missing, the exception is swallowed and the pager keeps
                    // its previous count.
                    pgcCust.RecordCount = System.Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
            this.grvCust.BestFitColumns();
            
        }

        /// <summary>
        /// 结束表格编辑状态
        /// </summary>
        private void EndEdit()
        {
            // Commits the value still held in the cell editor, such as a checkbox just clicked.
            // ColumnChanged then fires and the id lists include that row before an action reads
            // them.
            grvCust.PostEditor();

            // Only rows with a non-negative handle are data rows, and GetDataRow needs one of
            // those.
            if (grvCust.FocusedRowHandle >= 0)
            {
                // Ends the DataRow's edit so the committed value is final in the table.
                grvCust.GetDataRow(grvCust.FocusedRowHandle).EndEdit();
            }
        }

        private void EditCust()
        {
            // Acts on the focused row only and ignores the ticks.
            if (grvCust.FocusedRowHandle >= 0)
            {
                DataRow row = grvCust.GetDataRow(grvCust.FocusedRowHandle);

                // Soft-deleted rows are refused here, and RevertCust must clear the flag first.
                if (row["deleted"].ToString() == "T")
                {
                    CMsgUtil.ShowMessage("该客户已被删除，如要编辑请先恢复！");
                    return;
                }

                // For cust_id "42" and name "Acme" this gives
                // "optype=edit;custid=42;custname=Acme", which FrmCustEdit receives through
                // AddForm.
                string args = string.Format("optype=edit;custid={0};custname={1}", row["cust_id"].ToString(), row["cust_name"].ToString());
                this.MainFrom.AddForm(new FrmCustEdit(), args, true);
            }
        }

        /// <summary>
        /// Undoes a soft delete for every ticked id in all three lists. This is meant for the
        /// deleted view, where mnuRevertCust is enabled.
        /// </summary>
        private void RevertCust()
        {
            EndEdit();

            // With no ticked row in any list, a message is shown and nothing is sent.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count<1)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectCust.ToString());
                return;
            }

            // Cancelling the reason dialog stops the action before anything is saved.
            if (frmReasonEdit.ShowForm() !=  DialogResult.OK) return;

            // Ids are joined with ";" in list order: latent-to-cooperate first, then latent, then
            // cooperate. For example, ["a"], ["b","c"] and [] give "a;b;c".
            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }

            // Reloads the ticked customers from the server, and these fresh rows are what gets
            // saved. The grid rows are not sent.
            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                dr["deleted"] = "F";

                string reason = dr["deleted_reason"].ToString();
                // The existing log is kept, and a new entry is appended: a newline if the log is
                // not empty, the resume label, then the operator code and time on one line, then
                // the reason the user typed.
                dr["deleted_reason"] = reason + (reason == "" ? "" : "\r\n")
                                     + PrivoVik.CRM.Client.Properties.Resources.ResumeCust.ToString() + "\r\n"
                                     + PrivoVik.CRM.Client.Properties.Resources.Opertor.ToString() + ":" + CApp.CurrentSession.UserCode + "  "
                                     + PrivoVik.CRM.Client.Properties.Resources.Time.ToString()+ ":" + DateTime.Now + "\r\n" 
                                     + frmReasonEdit.Reason;
                dr.EndEdit();
            }


            // The handle pairs with EndException on success and with ShowError on failure.
            int hd= CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                // Loops from the end so DeleteRow does not shift rows that are still to be
                // checked. With five rows, removing row 3 leaves rows 0 to 2 in place for the next
                // steps.
                for (int i = this.grvCust.RowCount - 1; i >= 0; i--)
                {
                    if (alLatentCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString())
                        || alCooperateCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString())
                        || alLatentToCooperateCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        // Restored rows no longer meet the deleted-view filter, so they are
                        // removed from the grid instead of reloaded.
                        this.grvCust.DeleteRow(i);
                    }
                }

                // The rows are gone, so all three lists are emptied.
                alLatentCustIds.Clear();
                alCooperateCustIds.Clear();
                alLatentToCooperateCustIds.Clear();

                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ResumeSucceed.ToString()+"!");
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        /// <summary>
        /// Soft-deletes the ticked ids in the latent and latent-to-cooperate lists only. Ticked ids
        /// in alCooperateCustIds are neither sent nor cleared.
        /// </summary>
        private void DeleteCust()
        {
            EndEdit();

            // Only the first two lists count toward the check. Rows ticked only from the cooperate
            // list still get the message.
            if (alLatentCustIds.Count< 1 && alLatentToCooperateCustIds.Count <1)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectCooperateCust.ToString());
                return;
            }

            if (frmReasonEdit.ShowForm() !=DialogResult.OK) return;

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Sets the flag to "T" and keeps the record. DelCom is the path that removes
                // records through bizCustOp.DeleteCust.
                dr["deleted"] = "T";

                string reason = dr["deleted_reason"].ToString();
                // The log entry is built the same way as in RevertCust, but with the delete label.
                dr["deleted_reason"] = reason + (reason == "" ? "" : "\r\n")
                                     + PrivoVik.CRM.Client.Properties.Resources.DelCust.ToString() + "\r\n"
                                     + PrivoVik.CRM.Client.Properties.Resources.Opertor.ToString() + ":" + CApp.CurrentSession.UserCode + "  "
                                     + PrivoVik.CRM.Client.Properties.Resources.Time.ToString()+ ":" + DateTime.Now + "\r\n" 
                                     + frmReasonEdit.Reason;
                dr.EndEdit();
            }


            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                // Same backward loop as RevertCust, so removals do not skip rows.
                for (int i = this.grvCust.RowCount - 1; i >= 0; i--)
                {
                    if (alLatentCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString())
                        || alLatentToCooperateCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        this.grvCust.DeleteRow(i);
                    }
                }
                // alCooperateCustIds is left as it was because its rows were not touched.
                alLatentCustIds.Clear();
                alLatentToCooperateCustIds.Clear();

                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.DelSucceed.ToString()+"!");
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        private void ApplyToCooperate()
        {
            // Sends only latent ids. Any rows ticked from the other lists are ignored.
            EndEdit();

            if (alLatentCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentCust.ToString());
                return;
            }

            string custID = "";
            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Only rows whose type code is still "1" on the server change. Any other reloaded
                // row is saved with its values unchanged.
                if (dr["cust_type"].ToString() == "1")
                {
                    // Moves the code from 1 to 2 and records who applied and when.
                    dr["cust_type"] = "2";
                    dr["cooperator_apply_user_id"] = CApp.CurrentSession.UserId;
                    dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                    dr["cooperator_apply_date"] = DateTime.Now;
                    dr.EndEdit();
                }
            }


            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                // Moves the ids to the latent-to-cooperate list. The search started below then
                // runs _SearchData, which clears all three lists again.
                alLatentToCooperateCustIds.AddRange(alLatentCustIds);
                alLatentCustIds.Clear();
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ApplySucceed.ToString()+"!");

                // Uses the filter dialog's criteria, which replaces any group filter set from the
                // tree. If the worker is still busy, RunWorkerAsync throws into the catch below.
                m_filter = frmFilter.ParamString;
                backgroundWorker1.RunWorkerAsync();
                
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        /// <summary>
        /// Promotes latent-to-cooperate customers from type code 2 to 3 and records the approving
        /// user and time.
        /// </summary>
        private void ApproveToCooperate()
        {
            EndEdit();

            if (alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentToCooperateCust.ToString()+"!");
                return;
            }

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Rows not at code "2" on the server are left unchanged.
                if (dr["cust_type"].ToString() == "2")
                {
                    dr["cust_type"] = "3";
                    dr["cooperator_approve_user_code"] = CApp.CurrentSession.UserCode;
                    dr["cooperator_approve_date"] = DateTime.Now;
                    dr.EndEdit();
                }
            }

            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                // Writes the code "3" into the grid row, not a type text. None of the case labels
                // in CustList_ColumnChanged match a code, so re-ticking that row files it in no
                // list until the search below replaces the table.
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        grvCust.GetDataRow(i)["cust_type"] = "3";
                    }
                }
                EndEdit();
                alCooperateCustIds.AddRange(alLatentToCooperateCustIds);
                alLatentToCooperateCustIds.Clear();
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.ConfirmSucceed.ToString()+"!");

                // Searches again with the current m_filter and page. This is unlike
                // ApplyToCooperate, which first reloads the filter from the dialog.
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd,ex);
            }
        }

        /// <summary>
        /// Sends latent-to-cooperate customers back from type code 2 to 1. No search follows, so
        /// the grid is patched in place below.
        /// </summary>
        private void RejectToCooperate()
        {
            EndEdit();

            if (alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLatentToCooperateCust.ToString()+"!");
                return;
            }

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                if (dr["cust_type"].ToString() == "2")
                {
                    dr["cust_type"] = "1";
                    dr.EndEdit();
                }
            }

            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);

                CExceptionUtil.EndException(hd);
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.RejectSucceed.ToString()+"!");

                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        // Writes the same text as the first case label in CustList_ColumnChanged.
                        // Unticking or re-ticking the row then files it under alLatentCustIds,
                        // which matches the list move below.
                        grvCust.GetDataRow(i)["cust_type"] = "潜在客户";
                    }
                }
                EndEdit();
                // The rows stay ticked, so their ids move to the latent list to keep the lists in
                // step with the grid.
                alLatentCustIds.AddRange(alLatentToCooperateCustIds);
                alLatentToCooperateCustIds.Clear();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd,ex);
            }
        }

        /// <summary>
        /// Sets latent-to-cooperate and cooperate customers back to type code 1.
        /// </summary>
        private void ChangeLatency()
        {
            EndEdit();

            // The check looks only at the second and third lists. Ticked latent ids are still
            // added to the id string below, but their rows are left unchanged because they are not
            // at code 2 or 3.
            if (alLatentToCooperateCustIds.Count < 1 && alCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择申请转合作客户或者合作客户！");
                return;
            }

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Both code "2" and code "3" go back to "1". Other rows are saved unchanged.
                if (dr["cust_type"].ToString() == "2" || dr["cust_type"].ToString() == "3")
                {
                    dr["cust_type"] = "1";
                    dr.EndEdit();
                }
            }

            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.LatentSucceed.ToString()+"!");

                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString())
                        || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        // Uses the same latent type text as RejectToCooperate, so these rows are
                        // filed as latent if ticked again.
                        grvCust.GetDataRow(i)["cust_type"] = "潜在客户";
                    }
                }
                EndEdit();
                // Ids from both lists join the latent list, and the rows stay ticked.
                alLatentCustIds.AddRange(alLatentToCooperateCustIds);
                alLatentCustIds.AddRange(alCooperateCustIds);
                alLatentToCooperateCustIds.Clear();
                alCooperateCustIds.Clear();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd,ex);
            }
        }

        /// <summary>
        /// Sets cust_group on every ticked customer in all three lists.
        /// </summary>
        private void SetCustGroup()
        {
            EndEdit();

            // With nothing ticked it returns silently, with no message, unlike RevertCust.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count< 1) return;

            if (frmSetGroup.ShowDialog() != DialogResult.OK)
                return;

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);
            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Every reloaded row gets the same group id from the dialog.
                dr["cust_group"] = frmSetGroup.GroupId;
                dr.EndEdit();
            }

            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SetSucceed.ToString()+"!");

                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        // Patches the grid, although btnSetCustGroup_Click reloads the page right
                        // after this method returns.
                        grvCust.GetDataRow(i)["cust_group"] = frmSetGroup.GroupId;
                    }
                }
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        /// <summary>
        /// Assigns office and user to every ticked customer and marks each one as allotted.
        /// </summary>
        private void SetOwner()
        {
            EndEdit();

            // With nothing ticked it returns without a message.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1) return;

            if (frmSetOwner.ShowDialog() != DialogResult.OK)
                return;

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);
            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // The owner's office and user ids and codes all come from the dialog's last OK.
                dr["relate_office_id"] = frmSetOwner.officeId;
                dr["relate_office_code"] = frmSetOwner.officeCode;
                dr["relate_user_id"] = frmSetOwner.userId;
                dr["relate_user_code"] = frmSetOwner.userCode;

                // Marks the row allotted ("T") with cust_status "F", and records the time and the
                // current user as the one who allotted.
                dr["cust_allot"] = "T";
                dr["cust_status"] = "F";

                dr["allot_date"] = DateTime.Now;
                dr["allot_user_id"] = CApp.CurrentSession.UserId;
                dr["allot_user_name"] = CApp.CurrentSession.UserName;

                dr.EndEdit();
            }

            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                // When the per-office setting "crm.changecustisall" is "T", the same id string and
                // owner are also passed to ChangeCustAll. If the setting lookup throws, the catch
                // below shows the error after Update has already saved.
                if (CFunctionConfigUtil.CurrentConfig["crm.changecustisall", CApp.CurrentSession.OfficeID].ToString() == "T")
                    bizCustOp.ChangeCustAll(custID, frmSetOwner.officeId, frmSetOwner.officeCode, frmSetOwner.userId, frmSetOwner.userCode);

                CExceptionUtil.EndException(hd);
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.AssignSucceed.ToString() + "!");

                // Only the four owner fields are patched in the grid. The allot columns keep their
                // old values until the next search.
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        grvCust.GetDataRow(i)["relate_office_id"] = frmSetOwner.officeId;
                        grvCust.GetDataRow(i)["relate_office_code"] = frmSetOwner.officeCode;
                        grvCust.GetDataRow(i)["relate_user_id"] = frmSetOwner.userId;
                        grvCust.GetDataRow(i)["relate_user_code"] = frmSetOwner.userCode;
                    }
                }
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        /// <summary>
        /// TF must be "T" or "F" in either case, and anything else returns at once. The value is
        /// stored as passed, and both callers pass upper case.
        /// </summary>
        private void SetBlack(string TF)
        {
            if (TF == null || (TF.ToUpper() != "T" && TF.ToUpper() != "F"))
                return;

            EndEdit();

            // With nothing ticked it returns without a message, before the reason dialog opens.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1) return;

            if (frmReasonEdit.ShowForm() != DialogResult.OK)
                return;

            string custID = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }

            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }

            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }

            DataSet ds = bizCust.SelectById(custID);

            foreach (DataRow dr in ds.Tables["vw_crm_cust"].Rows)
            {
                // Sets is_black to TF and appends a log entry to to_black_reason. The entry is
                // labelled "put on" or "removed from" according to TF.
                dr["is_black"] = TF;
                string reason = dr["to_black_reason"].ToString();
                dr["to_black_reason"] = reason + (reason == "" ? "" : "\r\n")
                                     + PrivoVik.CRM.Client.Properties.Resources.Operate.ToString()+":" + (TF.ToUpper() == "T" ? PrivoVik.CRM.Client.Properties.Resources.InputBlackList.ToString() : PrivoVik.CRM.Client.Properties.Resources.DelBlackList.ToString()) + "\r\n"
                                     + PrivoVik.CRM.Client.Properties.Resources.Opertor.ToString()+":" + CApp.CurrentSession.UserCode + "  "
                                     + PrivoVik.CRM.Client.Properties.Resources.Time.ToString() + ":" + DateTime.Now + "\r\n"
                                     + frmReasonEdit.Reason;
                dr.EndEdit();
            }


            int hd = CExceptionUtil.BeginException();

            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(hd);

                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.BlackSucceed.ToString()+"!");

                // The changed rows leave the current view, whether that is the blacklist or the
                // normal list, so they are removed from the end backward.
                for (int i = this.grvCust.RowCount - 1; i >= 0; i--)
                {
                    if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) || alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        this.grvCust.DeleteRow(i);
                    }
                }
                // All three lists are emptied because their rows are no longer shown.
                alLatentCustIds.Clear();
                alCooperateCustIds.Clear();
                alLatentToCooperateCustIds.Clear();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(hd, ex);
            }
        }

        #endregion

        #region 工作方法
        /// <summary>
        /// Runs after Init with its own args. "frmname" sets the tab text, the filter dialog is
        /// primed from the args, and a first search starts only if the per-office "bs.loaddata"
        /// setting is "T".
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);

            Hashtable htb = CUtil.ParseFormArgs(args);
            if (htb.Contains("frmname"))
            {
                this.settabname(htb["frmname"].ToString());
            }

            // The dialog reads its starting criteria from the same args string.
            frmFilter.InitFilter(args);
            // A non-empty ParamString gets a trailing ";". For example, "type|1" becomes
            // "type|1;", and empty stays empty.
            this.m_filter = ((frmFilter.ParamString == "") ? "" : frmFilter.ParamString + ";");
            // When the setting is off, the grid stays empty until a search, a tree click or
            // refresh.
            if (CFunctionConfigUtil.CurrentConfig["bs.loaddata", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.trvGroup.Enabled = false;
                backgroundWorker1.RunWorkerAsync();
            }
           
        }

        //增加导入数据功能
        private void ImportData()
        {
            // Modal import, and the list is not reloaded afterwards.
            frmImport.ShowDialog();
        }

        private void OutputData()
        {
            // Commits a pending tick first so it counts in the export.
            EndEdit();
            // No search has completed yet, so there is nothing to export.
            if (this.ds == null || this.ds.Tables.Count == 0) return;
            // Filters a copy so the table bound to the grid keeps all its rows.
            DataTable dtCust = this.ds.Tables[0].Copy();
			DataView dv = dtCust.DefaultView;
			// Exports only ticked rows. With none ticked, the exported grid is empty.
			dv.RowFilter = "Selected=True";
			DataTable dtdataSource = dv.ToTable();

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Swaps the grid's source to the ticked subset just for the export, then binds the
                // full page again.
                this.grdCust.DataSource = dtdataSource;
                this.grdCust.ExportToExcelOld(dlgSave.FileName);
                this.grdCust.DataSource = this.ds.Tables[0];
            }
        }
        #endregion

        //删除数据
        private void DelCom()
        {
            // Hard delete of every ticked id in all three lists, through bizCustOp.DeleteCust,
            // after a confirmation.
            EndEdit();

            if (alLatentCustIds.Count > 0 || alLatentToCooperateCustIds.Count > 0 || alCooperateCustIds.Count > 0)
            {
                // Choosing Cancel aborts before anything is sent.
                if (CMsgUtil.ShowQuestion(PrivoVik.CRM.Client.Properties.Resources.ChkDelData.ToString() + "?", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
                    return;

                // The id string is built in the same order as the other actions:
                // latent-to-cooperate, latent, then cooperate.
                string custID = "";
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    custID += (custID == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }

                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    custID += (custID == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }

                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    custID += (custID == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                int hd = CExceptionUtil.BeginException();
                try
                {
                    // One call with the ";" joined ids. If it throws, no grid rows are removed and
                    // the lists stay as they were.
                    bizCustOp.DeleteCust(custID);

                    //删除信息
                    for (int i = this.grvCust.RowCount - 1; i >= 0; i--)
                    {
                        DataRow row = this.grvCust.GetDataRow(i);
                        // Skips rows already marked Deleted, because reading their fields would
                        // throw.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if (alLatentCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString())
                               || alCooperateCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString())
                               || alLatentToCooperateCustIds.Contains(this.grvCust.GetDataRow(i)["cust_id"].ToString()))
                            {
                                // Marks the DataRow deleted in the bound table, which also takes
                                // it out of the grid. The loop runs backward for that reason.
                                row.Delete();
                            }
                        }
                    }
                    alLatentCustIds.Clear();
                    alCooperateCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.DelSucceed.ToString()+"!");
                    // The exception scope is closed only after the success message.
                    CExceptionUtil.EndException(hd);
                        
                }
                catch (Exception e)
                {
                    CExceptionUtil.ShowError(hd, e);
                }
            }
            else
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectDelCust.ToString()+"!");
            }
        }


        #region 事件处理
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }

        private void trvGroup_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            SearchDataByGroup();
        }

        private void btnViewByGroup_Click(object sender, System.EventArgs e)
        {
            // Each click flips the tree's visibility and sets the button text to the action that
            // the next click performs.
            if (trvGroup.Visible)
            {
                this.btnViewByGroup.Text = PrivoVik.CRM.Client.Properties.Resources.SeeCustGroup.ToString();
                trvGroup.Visible = false;
            }
            else if (!trvGroup.Visible)
            {
                this.btnViewByGroup.Text = PrivoVik.CRM.Client.Properties.Resources.HideCustGroup.ToString();
                trvGroup.Visible = true;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnDelOk_Click(object sender, EventArgs e)
        {
            DelCom();
        }

        private void btnGroup_Click(object sender, System.EventArgs e)
        {
            // Shows or hides the drag-to-group panel, which InitializeComponent turns off at
            // start.
            grvCust.OptionsView.ShowGroupPanel = !grvCust.OptionsView.ShowGroupPanel;
        }

        /// <summary>
        /// The page that gets loaded is whatever pgcCust.PageIndex holds, because _SearchData reads
        /// the pager and not the pageIndex argument.
        /// </summary>
        private void pgcCust_PageClick(int pageIndex)
        {
            this.trvGroup.Enabled = false;
            // While a worker search runs, no new search starts here, but the current ds is still
            // rebound below.
            if(!this.backgroundWorker1.IsBusy)
            {
                _SearchData(m_filter);
            }
            // Unlike the other binding paths, there is no catch here, so a null ds throws out of
            // the page click.
            this.grdCust.DataSource = null;
            this.grdCust.DataSource = ds.Tables[0];
            this.trvGroup.Enabled = true;
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Opens the new-customer form through the navigation key "crm.All.New" with
            // "action=new".
            this.NavigateForm("crm.All.New", "action=new");
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditCust();
        }

        void mnuRevertCust_Click(object sender, EventArgs e)
        {
            RevertCust();
        }

        void mnuViewDeleted_Click(object sender, EventArgs e)
        {
            // Ignored while a search runs, because RunWorkerAsync would throw.
            if (this.backgroundWorker1.IsBusy) return;
            // Flips the deleted-view check and enables Revert to the same value, so Revert is only
            // available while deleted rows are listed. The reload keeps the current filter and
            // page.
            this.mnuRevertCust.Enabled = this.mnuViewDeleted.Checked = !this.mnuViewDeleted.Checked;
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteCust();
        }

        private void btnUnselectAll_Click(object sender, System.EventArgs e)
        {
            // Commits any pending cell edit before the loop overwrites the ticks.
            EndEdit();
            // Moves focus off the checkbox column so no open editor holds an old value while the
            // loop writes the column.
            if (grvCust.FocusedColumn == colSelect) grvCust.FocusedColumn = this.colCustName;

            try
            {
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    // Each write raises ColumnChanged, which removes that row's id from its list.
                    grvCust.GetDataRow(i)["Selected"] = false;
                }
            }
            catch { }
        }

        private void btnSelectedAll_Click(object sender, System.EventArgs e)
        {
            EndEdit();
            if (grvCust.FocusedColumn == colSelect) grvCust.FocusedColumn = this.colCustName;

            try
            {
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    // Each write raises ColumnChanged, which adds that row's id to the list
                    // matching its type text.
                    grvCust.GetDataRow(i)["Selected"] = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps the three selection lists in step with the Selected checkbox. Here cust_type holds
        /// the type text that the search returns, not the codes "1", "2" and "3" that rows from
        /// SelectById carry, so the case labels must match that text. A selected row whose type
        /// text matches none of the three goes into no list, and no action below touches it. Each
        /// change of Selected to true adds the id unless that list already holds it.
        /// </summary>
        private void CustList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Other columns, including the type patches written by the actions, are ignored here.
            if (e.Column.ColumnName == "Selected")
            {
                // The new value is compared as text, and a bool true gives "True", which
                // upper-cases to "TRUE".
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "潜在客户":
                            if (!alLatentCustIds.Contains(e.Row["cust_id"].ToString()))
                                alLatentCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "申请转合作客户":
                            if (!alLatentToCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                alLatentToCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "合作客户":
                            if (!alCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                alCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                    }
                }
                else
                {
                    // Removal uses the row's current type text. If that text changed after the
                    // tick, the id stays in the list it was first added to. ArrayList.Remove does
                    // nothing when the id is absent.
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "潜在客户":
                            alLatentCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "申请转合作客户":
                            alLatentToCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "合作客户":
                            alCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                    }
                }
            }
        }
 
        private void mnuApplyToCooperator_Click(object sender, System.EventArgs e)
        {
                 ApplyToCooperate();
        }

        private void mnuApproveToCooperator_Click(object sender, System.EventArgs e)
        {
            ApproveToCooperate();
        }

        private void mnuRejuctToCooperator_Click(object sender, System.EventArgs e)
        {
            RejectToCooperate();
        }

        private void mnuChangeLatency_Click(object sender, System.EventArgs e)
        {
            ChangeLatency();
        }

        private void btnSetOwner_Click(object sender, System.EventArgs e)
        {
            SetOwner();
        }

        private void mnuRemoveBlack_Click(object sender, System.EventArgs e)
        {
            SetBlack("F");
        }

        private void mnuInsertBlack_Click(object sender, System.EventArgs e)
        {
            SetBlack("T");
        }

        private void mnuViewBlack_Click(object sender, System.EventArgs e)
        {
            if (this.backgroundWorker1.IsBusy) return;
            // Before the toggle, Insert is enabled to the old check state. After it, Remove
            // follows the new state. Entering the blacklist view therefore enables Remove and
            // disables Insert, and leaving it does the opposite.
            this.mnuInsertBlack.Enabled = this.mnuViewBlack.Checked;
            this.mnuRemoveBlack.Enabled = this.mnuViewBlack.Checked = !this.mnuViewBlack.Checked;
            // Reloads with the black flag from the new check state, keeping the current filter and
            // page.
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void grvCust_DoubleClick(object sender, System.EventArgs e)
        {
            // Opens the focused customer, ignoring the ticks.
            EditCust();
        }

        private void btnSetCustGroup_Click(object sender, System.EventArgs e)
        {
                // BtnRefresh runs even when the group dialog was cancelled or nothing was ticked.
                SetCustGroup();
                BtnRefresh();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            BtnRefresh();
        }

        private void BtnRefresh()
        {
            // Returns without doing anything while the worker is busy, so the two searches never
            // overlap.
            if (this.backgroundWorker1.IsBusy) return;
            this.btnRefresh.Enabled = false;
            this.trvGroup.Enabled = false;
            this.pgcCust.Enabled = false;
            // Searches the current filter and page on the UI thread and blocks until the result
            // arrives.
            _SearchData(m_filter);
            try
            {
                // Same binding and re-enabling as SearchDataByGroup. A failure leaves the refresh
                // button, tree and pager disabled.
                if (!this.backgroundWorker1.IsBusy)
                {
                    this.grdCust.DataSource = null;
                    this.grdCust.DataSource = ds.Tables[0];
                    this.grvCust.BestFitColumns();

                    this.btnRefresh.Enabled = true;
                    this.trvGroup.Enabled = true;
                    this.pgcCust.Enabled = true;
                }

            }
            catch
            { }
        }


        #endregion
        #region 增加回车事件

        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            EditCust();
        }


        #endregion

        void mnuRefreshGroup_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole tree from the server and keeps the root node.
            InitTree();
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        void btnOutput_Click(object sender, EventArgs e)
        {
            OutputData();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Any wait dialog still open is closed before a new one is shown.
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            // The wait dialog is created on the worker thread and closed there once the search has
            // returned.
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm(PrivoVik.CRM.Client.Properties.Resources.ReadWait.ToString() + "...");

            // Search errors are caught and passed on as the result, so the dialog still closes and
            // the completion handler still runs, reports the error and binds whatever ds then holds.
            // The search reads and sets the pager, menus and bound grid, so it runs on the UI thread.
            try
            {
                // Invoke blocks the worker until the UI thread has finished the search, so the
                // wait dialog stays up for the whole call.
                this.Invoke(new MethodInvoker(delegate { _SearchData(m_filter); }));
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
            // Closes the dialog whether the search succeeded or failed.
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();

            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
                // e.Error is set only if DoWork threw outside its try, so a search error arrives
                // as e.Result instead.
                if (e.Error == null && e.Result is Exception)
                {
                    CMsgUtil.ShowMessage(((Exception)e.Result).Message);
                }
                try
                {
                    // Binds the new page, fits the columns and enables the refresh button, tree
                    // and pager again. A null ds throws into the empty catch, and those controls
                    // then stay disabled.
                    if (!this.backgroundWorker1.IsBusy)
                    {
                        this.grdCust.DataSource = null;
                        this.grdCust.DataSource = ds.Tables[0];
                        this.grvCust.BestFitColumns();

                        this.btnRefresh.Enabled = true;
                        this.trvGroup.Enabled = true;
                        this.pgcCust.Enabled = true;
                    }

                }
                catch
                { }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            EndEdit();
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
          // Taken from the first row of the whole page, whether or not that row is selected. With
          // no data, nothing is printed.
          string ed_CustID = ds.Tables[0].Rows[0]["cust_id"].ToString();
           // Clone copies the schema, including the added Selected column, but no rows.
           DataSet  _dataSet = ds.Clone();
            #region 新加

            // Report-only column. Its default stamps each copied row with the time the report was
            // built.
            DataColumn dtC = new DataColumn("now_date", typeof(DateTime));
            dtC.DefaultValue = DateTime.Now;
            _dataSet.Tables[0].Columns.Add(dtC);

            #region 问题
            //查询
            DataRow[] ds1 = ds.Tables[0].Select("Selected = True");
            //赋值
            DataRow dr;
            foreach (DataRow dr1 in ds1)
            {
                dr  = _dataSet.Tables[0].NewRow();
                dr = dr1;
                dr.EndEdit();
                // Rows.Add takes the values of the ticked source row. That array is one value
                // short of the cloned table's columns, so now_date is filled from its default.
                _dataSet.Tables[0].Rows.Add(dr.ItemArray);

            }
            #endregion

            #endregion 
            // Clone keeps every table, so this holds whenever ds had at least one table, which the
            // guard above already required.
            if (_dataSet.Tables.Count != 0)
            {
                // Report parameters: user name, short date, the first row's cust_id and the "crm"
                // type.
                Dictionary<string, string> htb = new Dictionary<string, string>();

                htb.Add("User", CApp.CurrentSession.UserName);
                htb.Add("Time", DateTime.Now.ToShortDateString());

                htb.Add("qt_id", ed_CustID);
                htb.Add("qt_type", "crm");

                // Opens the "CRMList" report preview, created by class name, with the copied
                // ticked rows as its data.
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "CRMList", htb, _dataSet) as Form;
                this.MainFrom.AddForm(frm, null,false);
            }
        }

        private void btnCustCat_Click(object sender, EventArgs e)
        {

            // Moves focus off the checkbox column. EndEdit is not called here, so a tick still in
            // the editor may not be counted.
            if (grvCust.FocusedColumn == colSelect) grvCust.FocusedColumn = this.colCustName;
            string ed_CustID = "";

            //判断是否只选中一条记录

            if (alLatentCustIds.Count + alLatentToCooperateCustIds.Count + alCooperateCustIds.Count != 1)
            {
                // The three lists must hold exactly one id in total, otherwise the dialog is not
                // opened.
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectCustSource.ToString());
                return;
            }

            // Since the total is 1, exactly one of these three checks succeeds and supplies the
            // id.
            if (alLatentCustIds.Count == 1)
            {
                ed_CustID = alLatentCustIds[0].ToString();
            }

            if (alLatentToCooperateCustIds.Count == 1)
            {
                ed_CustID = alLatentToCooperateCustIds[0].ToString();
            }

            if (alCooperateCustIds.Count == 1)
            {
                ed_CustID = alCooperateCustIds[0].ToString();
            }

            //弹出窗口
            this.frmCustCat.maincustid = ed_CustID;
            if(this.frmCustCat.ShowDialog() == DialogResult.OK)
            {
                string filter = frmCustCat.ParamString;
                try
                {
                    //根据形参的filter
                    bizCustOp.CustCat(filter);
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CustCatSucceed.ToString());
                }
                catch(Exception errinfo)
                {
                    CMsgUtil.ShowMessage(errinfo.Message.ToString());
                }
            }


        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            EndEdit();

            // Collects the emails of all ticked rows, in grid order.
            System.Text.StringBuilder custEmails = new System.Text.StringBuilder();
            for (int i = 0; i < this.grvCust.RowCount; i++)
            {
                if (Convert.ToBoolean(grvCust.GetDataRow(i)["Selected"]))
                {
                    // Stops at the first ticked row with a null email and names that customer. No
                    // email form opens, even if other rows have addresses. An empty string is not
                    // null and is added.
                    if (grvCust.GetDataRow(i)["email"] == System.DBNull.Value)
                    {
                        CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CustName + this.grvCust.GetDataRow(i)["cust_name"] + PrivoVik.CRM.Client.Properties.Resources.InputEmail);
                        return;
                    }

                    custEmails.Append(grvCust.GetDataRow(i)["email"].ToString());
                    // Each address is followed by a comma, so emails A and B give "A,B,".
                    custEmails.Append(",");
                }
            }

            // Nothing ticked: a message asks the user to select customers.
            if (custEmails.Length <= 0)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectCust);
                return;
            }

            // For emails A and B this gives "emailoptype=new;emailto=A,B,;emailid=;".
            string arg = "emailoptype=new;emailto=" + custEmails.ToString() + ";emailid=;";

            // The send form is created by class name. If the result is not a Form, nothing opens.
            System.Windows.Forms.Form frm = PrivoVik.Common.CApp.CreateObject("PrivoVik.EmailManage.Client.FrmSendEmail") as System.Windows.Forms.Form;
            if (frm != null)
            {
                this.MainFrom.AddForm(frm, arg, false);
            }
        }
    }
}
