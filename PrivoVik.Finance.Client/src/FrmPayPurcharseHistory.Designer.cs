namespace PrivoVik.Finance.Client
{
    partial class FrmPayPurcharseHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayPurcharseHistory));
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdInvocie = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colPayPurcharseNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaySort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPaySort = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.speAmout = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcList = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaySort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speAmout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            this.tlpOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetail
            // 
            this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailInvoiceNo,
            this.colPoInvoiceNo,
            this.colDetailSupplierName,
            this.colPayingAmount,
            this.colPoNo});
            this.grdDetail.GridControl = this.grdInvocie;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailInvoiceNo
            // 
            this.colDetailInvoiceNo.Caption = "外销发票号";
            this.colDetailInvoiceNo.FieldName = "invoice_no";
            this.colDetailInvoiceNo.Name = "colDetailInvoiceNo";
            this.colDetailInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colDetailInvoiceNo.Visible = true;
            this.colDetailInvoiceNo.VisibleIndex = 1;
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
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "供应商";
            this.colDetailSupplierName.ColumnEdit = this.lkpSupplier;
            this.colDetailSupplierName.FieldName = "supplier_id";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 2;
            // 
            // lkpSupplier
            // 
            this.lkpSupplier.AutoHeight = false;
            this.lkpSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.Name = "lkpSupplier";
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.Caption = "本单付款金额";
            this.colPayingAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colPayingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayingAmount.FieldName = "pay_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.OptionsColumn.ReadOnly = true;
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 3;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 4;
            // 
            // grdInvocie
            // 
            this.grdInvocie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvocie.EmbeddedNavigator.Name = "";
            this.grdInvocie.FormsUseDefaultLookAndFeel = false;
            this.grdInvocie.Location = new System.Drawing.Point(0, 68);
            this.grdInvocie.MainView = this.grvInvoice;
            this.grdInvocie.Name = "grdInvocie";
            this.grdInvocie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected,
            this.chkDrawBack,
            this.chkAudit,
            this.lkpSupplier,
            this.lkpPaySort,
            this.speAmout,
            this.repositoryItemSpinEdit1,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1});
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
            this.colPayPurcharseNo,
            this.colPayDate,
            this.colSupplierName,
            this.colPaySort,
            this.colAudit,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn4});
            this.grvInvoice.GridControl = this.grdInvocie;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvInvoice.OptionsLayout.LayoutVersion = "8";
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
            // colPayPurcharseNo
            // 
            this.colPayPurcharseNo.Caption = "采购付款单号";
            this.colPayPurcharseNo.FieldName = "pay_purcharse_no";
            this.colPayPurcharseNo.Name = "colPayPurcharseNo";
            this.colPayPurcharseNo.OptionsColumn.AllowEdit = false;
            this.colPayPurcharseNo.OptionsColumn.ReadOnly = true;
            this.colPayPurcharseNo.Visible = true;
            this.colPayPurcharseNo.VisibleIndex = 1;
            this.colPayPurcharseNo.Width = 98;
            // 
            // colPayDate
            // 
            this.colPayDate.Caption = "付款日期";
            this.colPayDate.FieldName = "invoice_date";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.OptionsColumn.AllowEdit = false;
            this.colPayDate.OptionsColumn.ReadOnly = true;
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 2;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            // 
            // colPaySort
            // 
            this.colPaySort.Caption = "付款类别";
            this.colPaySort.ColumnEdit = this.lkpPaySort;
            this.colPaySort.FieldName = "pay_sort";
            this.colPaySort.Name = "colPaySort";
            this.colPaySort.OptionsColumn.AllowEdit = false;
            this.colPaySort.OptionsColumn.ReadOnly = true;
            this.colPaySort.Visible = true;
            this.colPaySort.VisibleIndex = 4;
            // 
            // lkpPaySort
            // 
            this.lkpPaySort.AutoHeight = false;
            this.lkpPaySort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPaySort.CodeTableName = "bs_codedict_paySort";
            this.lkpPaySort.Name = "lkpPaySort";
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkAudit;
            this.colAudit.FieldName = "check_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.AllowEdit = false;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "采购订单号";
            this.gridColumn1.FieldName = "po_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "采购发票号";
            this.gridColumn2.FieldName = "po_invoice_no";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "外销发票号";
            this.gridColumn3.FieldName = "invoice_no";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "应付款";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn5.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "order_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "本次付款金额";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn7.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "paying_amount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "未付款";
            this.gridColumn6.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn6.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "remain_amount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "币别";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn4.FieldName = "currency";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // speAmout
            // 
            this.speAmout.AutoHeight = false;
            this.speAmout.Digits = 0;
            this.speAmout.Mask.EditMask = "#########################################################################0.###";
            this.speAmout.Mask.UseMaskAsDisplayFormat = true;
            this.speAmout.Name = "speAmout";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#########################################################0.###";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // grvSku
            // 
            this.grvSku.GridControl = this.grdInvocie;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // pgcList
            // 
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
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2,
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
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // FrmPayPurcharseHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdInvocie);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayPurcharseHistory";
            this.Tag = "FrmPayPurcharseList";
            this.Text = "采购付款列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPaySort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speAmout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdInvocie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPayPurcharseNo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private PrivoVik.Client.Controls.CPageController pgcList;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailInvoiceNo;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colPaySort;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPaySort;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit speAmout;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
    }
}
