/*
 * Shows a paged list of payment applications with their detail lines. From it the user can search,
 * tick rows, confirm or unconfirm them, delete them, export the grid and open the edit form. Init
 * wires every handler, so it must run after the constructor. LoadData, refresh, paging, search and
 * confirm all go through _SearchData, which asks the business object for one page, merges the
 * header, detail and count tables into a reused typed dataset and rebinds the grid. Ticking the
 * Selected column fires a ColumnChanged handler that files each ticked id into one of two lists by
 * its confirmed flag; DeleteData reads the unconfirmed list, while Confirm rescans the grid rows
 * itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using System.Collections;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// Derives from frmBase, whose Init and LoadData it overrides and whose NavigateForm it calls
    /// to open the edit form.
    /// </summary>
    public class FrmApplyPayList : PrivoVik.Client.Common.Client.frmBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdBill;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBill;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPayPurcharseNo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private PrivoVik.Client.Controls.CPageController pgcList;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        /// <summary>
        /// Wraps grdBill and grvBill to raise a double-click event, which opens the focused row in
        /// the edit form; it is created in InitEvent.
        /// </summary>
        private CGridDBClick dbGridclick;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose(), then lets the
        /// base form release its own resources.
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
        /// Builds the toolbar, a pager of 30 rows a page, and a grid. The grid's main view lists
        /// application headers, and its child level shows detail lines through the relation named
        /// HeaderDetail, which _SearchData must create under that exact name. Every header column
        /// except Selected is read-only, so the tick box is the only value edited here. The audit
        /// and pay-finished boxes map the string flags T and F, and both amount columns total in
        /// the footer.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplyPayList));
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdBill = new DevExpress.XtraGrid.GridControl();
            this.grvBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colPayPurcharseNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcList = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // grdDetail
            this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.grdDetail.GridControl = this.grdBill;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // grdBill
            this.grdBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBill.EmbeddedNavigator.Name = "";
            this.grdBill.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.LevelTemplate = this.grdDetail;
            gridLevelNode1.RelationName = "HeaderDetail";
            this.grdBill.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdBill.Location = new System.Drawing.Point(0, 68);
            this.grdBill.MainView = this.grvBill;
            this.grdBill.Name = "grdBill";
            this.grdBill.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected,
            this.chkAudit,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cspnAmount});
            this.grdBill.Size = new System.Drawing.Size(747, 461);
            this.grdBill.TabIndex = 8;
            this.grdBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBill,
            this.grvSku,
            this.grdDetail});
            // grvBill
            this.grvBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colPayPurcharseNo,
            this.colPayDate,
            this.colCurrency,
            this.gridColumn2,
            this.gridColumn1,
            this.colSupplierName,
            this.colTatalAmount,
            this.colAudit,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.colremark});
            this.grvBill.GridControl = this.grdBill;
            this.grvBill.Name = "grvBill";
            this.grvBill.OptionsDetail.ShowDetailTabs = false;
            this.grvBill.OptionsLayout.LayoutVersion = "2";
            this.grvBill.OptionsView.ColumnAutoWidth = false;
            this.grvBill.OptionsView.ShowFooter = true;
            this.grvBill.OptionsView.ShowGroupPanel = false;
            // colSelected
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // chkSelected
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // colPayPurcharseNo
            this.colPayPurcharseNo.Caption = "申请单号";
            this.colPayPurcharseNo.FieldName = "apply_pay_no";
            this.colPayPurcharseNo.Name = "colPayPurcharseNo";
            this.colPayPurcharseNo.OptionsColumn.ReadOnly = true;
            this.colPayPurcharseNo.Visible = true;
            this.colPayPurcharseNo.VisibleIndex = 1;
            this.colPayPurcharseNo.Width = 110;
            // colPayDate
            this.colPayDate.Caption = "申请日期";
            this.colPayDate.FieldName = "apply_date";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.OptionsColumn.ReadOnly = true;
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 2;
            // colCurrency
            this.colCurrency.Caption = "币别";
            this.colCurrency.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 3;
            // cRepositoryItemLookUpEdit2
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // gridColumn2
            this.gridColumn2.Caption = "申请人";
            this.gridColumn2.FieldName = "apply_user_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // gridColumn1
            this.gridColumn1.Caption = "申请付款日期";
            this.gridColumn1.FieldName = "apply_pay_date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 100;
            // colSupplierName
            this.colSupplierName.Caption = "收款方名称";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 6;
            this.colSupplierName.Width = 150;
            // colTatalAmount
            this.colTatalAmount.Caption = "申请付款金额";
            this.colTatalAmount.ColumnEdit = this.cspnAmount;
            this.colTatalAmount.FieldName = "apply_amount";
            this.colTatalAmount.Name = "colTatalAmount";
            this.colTatalAmount.OptionsColumn.ReadOnly = true;
            this.colTatalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colTatalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTatalAmount.Visible = true;
            this.colTatalAmount.VisibleIndex = 7;
            this.colTatalAmount.Width = 100;
            // cspnAmount
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Name = "cspnAmount";
            // colAudit
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkAudit;
            this.colAudit.FieldName = "confirmed";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 8;
            // chkAudit
            this.chkAudit.AutoHeight = false;
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.chkAudit.ValueChecked = "T";
            this.chkAudit.ValueUnchecked = "F";
            // gridColumn6
            this.gridColumn6.Caption = "审核人";
            this.gridColumn6.FieldName = "confirmed_user_name";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            // gridColumn3
            this.gridColumn3.Caption = "核准付款日期";
            this.gridColumn3.FieldName = "approve_pay_date";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            this.gridColumn3.Width = 100;
            // gridColumn4
            this.gridColumn4.Caption = "核准付款金额";
            this.gridColumn4.ColumnEdit = this.cspnAmount;
            this.gridColumn4.FieldName = "approve_amount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 100;
            // gridColumn5
            this.gridColumn5.Caption = "付汇方式";
            this.gridColumn5.FieldName = "pay_term";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            this.gridColumn5.Width = 100;
            // gridColumn7
            this.gridColumn7.Caption = "付款完成";
            this.gridColumn7.ColumnEdit = this.chkAudit;
            this.gridColumn7.FieldName = "pay_finish_flag";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            // colremark
            this.colremark.Caption = "备注";
            this.colremark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.ReadOnly = true;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 14;
            this.colremark.Width = 200;
            // repositoryItemMemoExEdit1
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // grvSku
            this.grvSku.GridControl = this.grdBill;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // pgcList
            this.pgcList.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcList.Location = new System.Drawing.Point(0, 43);
            this.pgcList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcList.Name = "pgcList";
            this.pgcList.PageIndex = 0;
            this.pgcList.PageSize = 30;
            this.pgcList.RecordCount = 0;
            this.pgcList.SearchButtonVisible = false;
            this.pgcList.SearchEditStyle = false;
            this.pgcList.SearchEditVisiable = false;
            this.pgcList.SearchVisible = false;
            this.pgcList.Size = new System.Drawing.Size(747, 25);
            this.pgcList.TabIndex = 9;
            // tlpOperator
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnCancelConfirm,
            this.toolStripSeparator4,
            this.btnExport,
            this.btnSelect,
            this.btnUnSelect,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlpOperator.Location = new System.Drawing.Point(0, 0);
            this.tlpOperator.Name = "tlpOperator";
            this.tlpOperator.Size = new System.Drawing.Size(747, 43);
            this.tlpOperator.TabIndex = 7;
            this.tlpOperator.Text = "cToolStrip1";
            // btnFind
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Tag = "btnSearch";
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // btnNew
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // btnEdit
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // btnDelete
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // btnRefresh
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator2.Visible = false;
            // btnConfirm
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConfirm.Visible = false;
            // btnCancelConfirm
            this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnCancelConfirm";
            this.btnCancelConfirm.Text = "撤销审核";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelConfirm.Visible = false;
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // btnExport
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // btnSelect
            this.btnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 40);
            this.btnSelect.Tag = "btnSelectAll";
            this.btnSelect.Text = "全选";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // btnUnSelect
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Tag = "btnUnSelectAll";
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // btnClose
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // gridColumn8
            this.gridColumn8.Caption = "采购单号";
            this.gridColumn8.FieldName = "po_no";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // gridColumn9
            this.gridColumn9.Caption = "申请付款额";
            this.gridColumn9.ColumnEdit = this.cspnAmount;
            this.gridColumn9.FieldName = "apply_pay_amount";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // gridColumn10
            this.gridColumn10.Caption = "核准付款额";
            this.gridColumn10.ColumnEdit = this.cspnAmount;
            this.gridColumn10.FieldName = "approve_pay_amount";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // gridColumn11
            this.gridColumn11.Caption = "已付金款";
            this.gridColumn11.ColumnEdit = this.cspnAmount;
            this.gridColumn11.FieldName = "approve_payed_amount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // gridColumn12
            this.gridColumn12.Caption = "未付金额";
            this.gridColumn12.ColumnEdit = this.cspnAmount;
            this.gridColumn12.FieldName = "approve_unpay_amount";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // FrmApplyPayList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdBill);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmApplyPayList";
            this.Tag = "FrmApplyPayList";
            this.Text = "采购付款申请列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the last search string without its paging parts, so refresh, paging and the reload
        /// after confirming repeat the same query; it is null until a search runs and is then
        /// treated as empty.
        /// </summary>
        private string _filter;    
        private IBizFiApplyPay bizApplyPay;
        /// <summary>
        /// Ids of ticked rows whose confirmed flag is T, and ids of ticked rows that are not
        /// confirmed. The ColumnChanged handler keeps them as strings without duplicates, and each
        /// reload clears them.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();
        private ArrayList alUnconfirmIds = new ArrayList();

        /// <summary>
        /// Typed dataset bound to the grid; it is created once, then cleared and refilled on each
        /// search rather than replaced.
        /// </summary>
        private CDsFiApplyPay dsFiApplyPay;
        /// <summary>
        /// Created on first use from the server type name through CApp.CreateObject, then cached
        /// for the form's lifetime.
        /// </summary>
        private IBizFiApplyPay BizApplyPay
        {
            get
            {
                if (bizApplyPay == null)
                {
                    bizApplyPay = (IBizFiApplyPay)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiApplyPay");
                }
                return bizApplyPay;
            }
        }

        private CDsFiApplyPay DsFiApplyPay
        {
            get
            {
                if (dsFiApplyPay == null)
                {
                    dsFiApplyPay = new CDsFiApplyPay();
                }
                return dsFiApplyPay;
            }
        }

        private FrmApplyPayFilter m_frmFilter;

        /// <summary>
        /// One filter dialog is created lazily and reused for every search; its ParamString becomes
        /// the search filter.
        /// </summary>
        private FrmApplyPayFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmApplyPayFilter();
                }
                return m_frmFilter;
            }
        }

        private SaveFileDialog m_dlgSave;

        /// <summary>
        /// A save dialog limited to .xls files, created on the first export and reused after that.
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

        public FrmApplyPayList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after construction: the base setup first, then event wiring and grid styling. The
        /// designer code attaches no handlers, so without this call no button, pager click or
        /// double-click does anything.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            SetGridStyle(grdBill, true);
            CGridLayoutManager.SetGridStyle(grdBill);

        }

        private void InitEvent()
        {
            // Uses the form Tag as the permission key for the toolbar, whose buttons carry Tag
            // values such as btnSearch and btnNew from InitializeComponent; btnClose has no Tag.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpOperator);
            this.pgcList.PageClick += new PageClickDelegate(this.pgcList_PageClick);

            dbGridclick = new CGridDBClick(this.grdBill,this.grvBill);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnUnSelect.Click += new EventHandler(this.btnUnSelect_Click);
            this.btnCancelConfirm.Click += new EventHandler(this.btnCancelConfirm_Click); 
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnExport.Click += new EventHandler(this.btnExport_Click); 
        }

       
        /// <summary>
        /// Opens the edit form for the focused row, passing its id; for example, id 42 gives
        /// "action=edit;apply_pay_id=42". It does nothing when no data row is focused, as with an
        /// empty grid.
        /// </summary>
        private void EditData()
        {
            EndEdit();
            if (grvBill.FocusedRowHandle < 0)
            {
                return;
            }
            string key = grvBill.GetDataRow(grvBill.FocusedRowHandle)["apply_pay_id"].ToString();
            NavigateForm("fi.ApplyPayEdit", "action=edit;apply_pay_id=" + key);

        }

        /// <summary>
        /// Pushes the value in the open cell editor into its row and ends the row edit, so a tick
        /// just clicked is seen by the loops and id lists that follow. The edit, confirm, select
        /// and delete methods call this first.
        /// </summary>
        void EndEdit()
        {
            grvBill.PostEditor();
            if (grvBill.FocusedRowHandle >= 0)
            {
                this.grvBill.GetDataRow(grvBill.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Reruns the last search, or fetches an unfiltered first page when no search has run yet.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            _SearchData(_filter);
        }

        /// <summary>
        /// Fetches one page from the server and rebinds the grid. It reads the result as three
        /// tables in a fixed order: headers, detail lines, then a one-cell record count.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;
            // The reload replaces the rows, so ticked ids left from the previous page are dropped
            // here.
            alConfirmIds.Clear();
            alUnconfirmIds.Clear();
            // Paging is appended after the plain filter is stored: "" becomes
            // "pageindex|1;pagesize|30;", and "x|1" on page 2 becomes
            // "x|1;pageindex|2;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcList.PageIndex + ";pagesize|" + this.pgcList.PageSize + ";";
            DataSet ds = this.BizApplyPay.SearchApplyPayList(filter);
            if (ds.Tables.Count < 1)
            {
                return;
            }
            this.DsFiApplyPay.Clear();
            if (ds != null && ds.Tables.Count > 0)
            {
                // When the result has no Selected column, a bool column defaulting to false is
                // added to back the grid's check box.
                if (!ds.Tables[0].Columns.Contains(("Selected")))
                {
                    DataColumn dc = new DataColumn("Selected", typeof(bool));
                    dc.DefaultValue = false;
                    ds.Tables[0].Columns.Add(dc);
                }
             
                // Constraints are switched off before the relation is added, so detail rows whose
                // header is not on this page do not make adding the relation fail.
                ds.EnforceConstraints = false;
                ds.Tables[0].TableName = "fi_apply_pay";
                ds.Tables[1].TableName = "fi_apply_pay_detail";
                ds.Tables[2].TableName = "table_count";

                // The relation name must match the grid level's RelationName so each header row
                // expands into its detail lines.
                ds.Relations.Add("HeaderDetail", ds.Tables["fi_apply_pay"].Columns["apply_pay_id"], ds.Tables["fi_apply_pay_detail"].Columns["apply_pay_id"]);

                try
                {
                    this.DsFiApplyPay.Merge(ds);
                }
                catch
                { }
                this.grdBill.DataSource = this.DsFiApplyPay;
                this.grdBill.DataMember = "fi_apply_pay";
                this.grvBill.BestFitColumns();
                // Removing the handler before adding it keeps a single subscription when later
                // searches reuse the same table object. The handler is attached after the merge,
                // so loading rows does not fill the id lists.
                this.DsFiApplyPay.Tables["fi_apply_pay"].ColumnChanged -= new DataColumnChangeEventHandler(this.FrmPayFreightList_ColumnChanged);
                this.DsFiApplyPay.Tables["fi_apply_pay"].ColumnChanged += new DataColumnChangeEventHandler(this.FrmPayFreightList_ColumnChanged);
            }
            // The count cell feeds the pager; if it cannot be read, the previous count stays.
            try { this.pgcList.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]); }
            catch { }
            // The count table is dropped from the bound dataset once its value has been read.
            if (this.DsFiApplyPay.Tables.Contains("table_count"))
            {
                this.DsFiApplyPay.Tables.Remove(this.DsFiApplyPay.Tables["table_count"]);
            }
        }

        /// <summary>
        /// Confirms (true) or unconfirms (false) every ticked row in the view. Each mode first
        /// rejects the whole batch if any ticked row is already in the target state. It then
        /// fetches fresh rows by id from the server, edits those instead of the grid rows, saves
        /// them and reloads the list; the reload also runs after a server error.
        /// </summary>
        private void Confirm(bool confirm)
        {
            EndEdit();
            bool issel = false;
            // This scan reads the Selected column directly, not the id lists.
            for (int i = 0; i < this.grvBill.RowCount; i++)
            {
                if (this.grvBill.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    issel = true;
                }
            }
            if (!issel)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            if (confirm)
            {
                int i;
                string conby;
                for (i = 0; i < this.grvBill.RowCount; i++)
                {
                    if (this.grvBill.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        // Confirmed is a T/F string flag; a single row already confirmed stops the
                        // whole batch.
                        conby = this.grvBill.GetDataRow(i)["confirmed"].ToString();
                        if (conby == "T")
                        {
                            CMsgUtil.ShowMessage("请选择未审核的记录");
                            return;
                        }
                    }
                }

                string filter = "";
                for (i = 0; i < this.grvBill.RowCount; i++)
                {
                    if (this.grvBill.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        // Each id is prepended with a trailing separator: ticked rows with ids 5
                        // and then 9 give "9;5;".
                        filter = this.grvBill.GetDataRow(i)["apply_pay_id"].ToString() + ";" + filter;
                    }
                }
                int se = CExceptionUtil.BeginException();
                try
                {
                    System.Data.DataSet ds = this.BizApplyPay.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            DataRow row = ds.Tables[0].Rows[j];
                            row.BeginEdit();
                            row["confirmed"] = "T";
                            row["confirmed_user_id"] = CApp.CurrentSession.UserId;
                            row["confirmed_user_name"] = PrivoVik.Common.CApp.CurrentSession.UserName;
                            // The confirmation time comes from the server clock rather than the
                            // local one.
                            row["confirmed_date"] = CCltUtil.GetServerTime();
                            row.EndEdit();
                        }
                        // The rows are accepted and the success message shown only after Update
                        // returns; an exception skips to ShowError with the same token from
                        // BeginException.
                        this.BizApplyPay.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(se);
                        CMsgUtil.ShowMessage("审核成功");
                    }
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(se, err);
                }
            }
            else
            {
                int i;
                string conby;
                for (i = 0; i < this.grvBill.RowCount; i++)
                {
                    if (this.grvBill.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        conby = this.grvBill.GetDataRow(i)["confirmed"].ToString();
                        if (conby != "T")
                        {
                            CMsgUtil.ShowMessage("请选择已审核的记录");
                            return;
                        }
                    }
                }
                string filter = "";
                for (i = 0; i < this.grvBill.RowCount; i++)
                {
                    if (this.grvBill.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        filter = this.grvBill.GetDataRow(i)["apply_pay_id"].ToString() + ";" + filter;
                    }
                }
                int se = CExceptionUtil.BeginException();
                try
                {
                    System.Data.DataSet ds = this.BizApplyPay.SelectById(filter);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            DataRow row = ds.Tables[0].Rows[j];
                            row.BeginEdit();
                            // Unconfirming sets the flag and every confirmation field to null, so
                            // the row no longer reads as T and can be confirmed again.
                            row["confirmed"] = DBNull.Value;
                            row["confirmed_user_id"] = DBNull.Value;
                            row["confirmed_user_name"] = DBNull.Value;
                            row["confirmed_date"] = DBNull.Value;
                            row.EndEdit();
                        }
                        this.BizApplyPay.Update(ds);
                        ds.AcceptChanges();
                        CExceptionUtil.EndException(se);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(se, err);
                }
            }
            _SearchData(_filter);
        }

        /// <summary>
        /// A search runs only when the filter dialog returns OK. Paging restarts at page one so an
        /// old page index is not applied to the new result.
        /// </summary>
        private void SearchData()
        {
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                this.pgcList.PageIndex = 1;
                _SearchData(this.frmFilter.ParamString);
            }
        }

        /// <summary>
        /// Sets Selected on each row the view reports; each assignment fires the ColumnChanged
        /// handler, so the id lists follow.
        /// </summary>
        private void SelectRow(bool selected)
        {
            EndEdit();
            if (this.grvBill.RowCount < 1)
            {
                return;
            }
            for (int i = 0; i < this.grvBill.RowCount; i++)
            {
                this.grvBill.GetDataRow(i)["Selected"] = selected;
            }
        }
       

        /// <summary>
        /// Deletes the ticked unconfirmed rows on the server, then removes them from the bound
        /// table. Ticked confirmed rows are left alone because only alUnconfirmIds is read. Ids are
        /// joined without a trailing separator: 5 and 9 give "5;9".
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            string filter = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                filter = filter + (filter == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            this.BizApplyPay.DeleteApplyPayList(filter);
            // Walking from the last row down keeps the remaining row handles valid as deleted rows
            // leave the view; rows already marked deleted are skipped.
            for (int i = this.grvBill.RowCount - 1; i >= 0; i--)
            {
                DataRow row = grvBill.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(row["apply_pay_id"].ToString()))
                {
                    row.Delete();
                }
            }
            // Emptied because those rows are gone. Unlike the other actions, no reload follows, so
            // the pager's record count is not updated.
            alUnconfirmIds.Clear();
            CMsgUtil.ShowMessage("删除成功");

        }

       

        #region 页面控件控件事件
        #region 按钮事件
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the same edit form as EditData, but with action=new and no id.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NavigateForm("fi.ApplyPayEdit", "action=new");
        }

        /// <summary>
        /// Reloads the current page with the stored filter, which also clears the ticked ids.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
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
        #endregion

        #region "页面事件"
        private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["apply_pay_id"].ToString()))
                            alConfirmIds.Add(e.Row["apply_pay_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["apply_pay_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["apply_pay_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        alConfirmIds.Remove(e.Row["apply_pay_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["apply_pay_id"].ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the two id lists in step with the Selected column. A tick adds the row id to the
        /// list that matches its confirmed flag (T or anything else), and an untick removes it from
        /// that list. The flag is read at tick time, so each row is filed by the state it had then.
        /// </summary>
        private void FrmPayFreightList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        if (!alConfirmIds.Contains(e.Row["apply_pay_id"].ToString()))
                            alConfirmIds.Add(e.Row["apply_pay_id"].ToString());
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(e.Row["apply_pay_id"].ToString()))
                            alUnconfirmIds.Add(e.Row["apply_pay_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["confirmed"].ToString().ToUpper() == "T")
                    {
                        alConfirmIds.Remove(e.Row["apply_pay_id"].ToString());
                    }
                    else
                    {
                        alUnconfirmIds.Remove(e.Row["apply_pay_id"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// _SearchData takes the page from the pager's PageIndex property and reuses the stored
        /// filter.
        /// </summary>
        private void pgcList_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        } 
        
        /// <summary>
        /// Writes the header view as shown to the chosen .xls file; nothing is written if the
        /// dialog is cancelled.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grvBill.ExportToExcelOld(this.dlgSave.FileName);
            }
        }
        #endregion
        #endregion


    }
}
