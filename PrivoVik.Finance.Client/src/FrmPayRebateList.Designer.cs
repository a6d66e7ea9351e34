namespace PrivoVik.Finance.Client
{
    partial class FrmPayRebateList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为真；否则为假。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayRebateList));
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPaySort = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colDrawBackAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDrawBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdInvocie = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colRebateNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRebateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colChkDrawBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaySort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDetail
            // 
            this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoInvoiceNo,
            this.colDetailInvoiceNo,
            this.colAmount,
            this.gridColumn2,
            this.colTaxType,
            this.colDrawBackAmount,
            this.colIsDrawBack,
            this.gridColumn1});
            this.grdDetail.GridControl = this.grdInvocie;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colPoInvoiceNo
            // 
            this.colPoInvoiceNo.Caption = "采购发票号";
            this.colPoInvoiceNo.FieldName = "po_invoice_no";
            this.colPoInvoiceNo.Name = "colPoInvoiceNo";
            this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colPoInvoiceNo.Visible = true;
            this.colPoInvoiceNo.VisibleIndex = 0;
            // 
            // colDetailInvoiceNo
            // 
            this.colDetailInvoiceNo.Caption = "采购单号";
            this.colDetailInvoiceNo.FieldName = "po_no";
            this.colDetailInvoiceNo.Name = "colDetailInvoiceNo";
            this.colDetailInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colDetailInvoiceNo.Visible = true;
            this.colDetailInvoiceNo.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "发票金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.##";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "计税金额";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn2.FieldName = "no_tax_amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 110;
            // 
            // colTaxType
            // 
            this.colTaxType.Caption = "退税率";
            this.colTaxType.ColumnEdit = this.lkpPaySort;
            this.colTaxType.FieldName = "tax";
            this.colTaxType.Name = "colTaxType";
            this.colTaxType.OptionsColumn.ReadOnly = true;
            this.colTaxType.Visible = true;
            this.colTaxType.VisibleIndex = 4;
            // 
            // lkpPaySort
            // 
            this.lkpPaySort.AutoHeight = false;
            this.lkpPaySort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPaySort.CodeTableName = "bs_codedict_taxType";
            this.lkpPaySort.Name = "lkpPaySort";
            // 
            // colDrawBackAmount
            // 
            this.colDrawBackAmount.Caption = "申请退税额";
            this.colDrawBackAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colDrawBackAmount.FieldName = "apply_drawback_amount";
            this.colDrawBackAmount.Name = "colDrawBackAmount";
            this.colDrawBackAmount.OptionsColumn.ReadOnly = true;
            this.colDrawBackAmount.Visible = true;
            this.colDrawBackAmount.VisibleIndex = 5;
            // 
            // colIsDrawBack
            // 
            this.colIsDrawBack.Caption = "已退税";
            this.colIsDrawBack.ColumnEdit = this.chkDrawBack;
            this.colIsDrawBack.FieldName = "is_drawback";
            this.colIsDrawBack.Name = "colIsDrawBack";
            this.colIsDrawBack.OptionsColumn.ReadOnly = true;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDrawBack.ValueChecked = "T";
            this.chkDrawBack.ValueUnchecked = "F";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "实际退税额";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn1.FieldName = "drawback_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // grdInvocie
            // 
            this.grdInvocie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvocie.EmbeddedNavigator.Name = "";
            this.grdInvocie.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.LevelTemplate = this.grdDetail;
            gridLevelNode1.RelationName = "HeaderDetail";
            this.grdInvocie.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdInvocie.Location = new System.Drawing.Point(0, 68);
            this.grdInvocie.MainView = this.grvInvoice;
            this.grdInvocie.Name = "grdInvocie";
            this.grdInvocie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected,
            this.chkDrawBack,
            this.chkAudit,
            this.lkpSupplier,
            this.lkpPaySort,
            this.cRepositoryItemSpinEdit1});
            this.grdInvocie.Size = new System.Drawing.Size(747, 461);
            this.grdInvocie.TabIndex = 8;
            this.grdInvocie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice,
            this.grvSku,
            this.grdDetail});
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colRebateNo,
            this.colShipInvoiceNo,
            this.colRebateDate,
            this.colTatalAmount,
            this.colAudit,
            this.colChkDrawBack});
            this.grvInvoice.GridControl = this.grdInvocie;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvInvoice.OptionsLayout.LayoutVersion = "1";
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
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
            // colRebateNo
            // 
            this.colRebateNo.Caption = "退税编号";
            this.colRebateNo.FieldName = "export_rebate_no";
            this.colRebateNo.Name = "colRebateNo";
            this.colRebateNo.OptionsColumn.ReadOnly = true;
            this.colRebateNo.Visible = true;
            this.colRebateNo.VisibleIndex = 1;
            this.colRebateNo.Width = 120;
            // 
            // colShipInvoiceNo
            // 
            this.colShipInvoiceNo.Caption = "外销发票号";
            this.colShipInvoiceNo.FieldName = "ship_invoice_no";
            this.colShipInvoiceNo.Name = "colShipInvoiceNo";
            this.colShipInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colShipInvoiceNo.Visible = true;
            this.colShipInvoiceNo.VisibleIndex = 2;
            this.colShipInvoiceNo.Width = 150;
            // 
            // colRebateDate
            // 
            this.colRebateDate.Caption = "退税日期";
            this.colRebateDate.FieldName = "rebate_date";
            this.colRebateDate.Name = "colRebateDate";
            this.colRebateDate.OptionsColumn.ReadOnly = true;
            this.colRebateDate.Visible = true;
            this.colRebateDate.VisibleIndex = 3;
            this.colRebateDate.Width = 100;
            // 
            // colTatalAmount
            // 
            this.colTatalAmount.Caption = "退税总金额";
            this.colTatalAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colTatalAmount.FieldName = "rebate_amount";
            this.colTatalAmount.Name = "colTatalAmount";
            this.colTatalAmount.OptionsColumn.ReadOnly = true;
            this.colTatalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colTatalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTatalAmount.Visible = true;
            this.colTatalAmount.VisibleIndex = 4;
            this.colTatalAmount.Width = 120;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkAudit;
            this.colAudit.FieldName = "check_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 5;
            // 
            // chkAudit
            // 
            this.chkAudit.AutoHeight = false;
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAudit.ValueChecked = "T";
            this.chkAudit.ValueUnchecked = "F";
            // 
            // colChkDrawBack
            // 
            this.colChkDrawBack.Caption = "已退税";
            this.colChkDrawBack.ColumnEdit = this.chkDrawBack;
            this.colChkDrawBack.FieldName = "is_drawback";
            this.colChkDrawBack.Name = "colChkDrawBack";
            this.colChkDrawBack.OptionsColumn.ReadOnly = true;
            this.colChkDrawBack.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // lkpSupplier
            // 
            this.lkpSupplier.AutoHeight = false;
            this.lkpSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.Name = "lkpSupplier";
            // 
            // grvSku
            // 
            this.grvSku.GridControl = this.grdInvocie;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // pgcList
            // 
            this.pgcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcList.Location = new System.Drawing.Point(0, 43);
            this.pgcList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcList.Name = "pgcList";
            this.pgcList.PageIndex = 0;
            this.pgcList.PageSize = 30;
            this.pgcList.ParamString = "";
            this.pgcList.RecordCount = 0;
            this.pgcList.SearchButtonVisible = false;
            this.pgcList.SearchEditStyle = false;
            this.pgcList.SearchEditVisiable = false;
            this.pgcList.SearchVisible = false;
            this.pgcList.Size = new System.Drawing.Size(747, 25);
            this.pgcList.TabIndex = 9;
            // 
            // tlpOperator
            // 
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
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Tag = "btnSearch";
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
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
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnCancelConfirm";
            this.btnCancelConfirm.Text = "撤销审核";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 40);
            this.btnSelect.Tag = "btnSelectAll";
            this.btnSelect.Text = "全选";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Tag = "btnUnSelectAll";
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmPayRebateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdInvocie);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayRebateList";
            this.Tag = "FrmPayRebateList";
            this.Text = "出口退税列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaySort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdInvocie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colRebateNo;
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
        private DevExpress.XtraGrid.Columns.GridColumn colRebateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPaySort;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colChkDrawBack;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxType;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawBackAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailInvoiceNo;
    }
}
