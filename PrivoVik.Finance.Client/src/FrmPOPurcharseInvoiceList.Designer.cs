namespace PrivoVik.Finance.Client
{
	public partial class FrmPOPurcharseInvoiceList
	{
	    /// <summary>
	    /// 必需的设计器变量。
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;

	    /// <summary>
	    /// 清理所有正在使用的资源。
	    /// </summary>
	    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }

	    #region 组件设计器生成的代码

	    /// <summary>
	    /// 设计器支持所需的方法 - 不要
	    /// 使用代码编辑器修改此方法的内容。
	    /// </summary>
	    private void InitializeComponent()
	    {
	        DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOPurcharseInvoiceList));
	        this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.colDetailInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.speAount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
	        this.colDetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailTax = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailDrawBackAmount = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailPoInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetailDrawBack = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
	        this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.grdInvocie = new DevExpress.XtraGrid.GridControl();
	        this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
	        this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
	        this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
	        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
	        this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.lkpSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
	        this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.pgcList = new PrivoVik.Client.Controls.CPageController();
	        this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
	        this.btnFind = new System.Windows.Forms.ToolStripButton();
	        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
	        this.btnNew = new System.Windows.Forms.ToolStripButton();
	        this.btnCopy = new System.Windows.Forms.ToolStripButton();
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
	        this.colShipInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
	        ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.speAount)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
	        this.tlpOperator.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // grdDetail
	        // 
	        this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
	            this.colDetailInvoiceNo,
	            this.colDetailQuantity,
	            this.colDetailPrice,
	            this.colDetailAmount,
	            this.colDetailTax,
	            this.colDetailTaxAmount,
	            this.colDetailTatalAmount,
	            this.colDetailDrawBackAmount,
	            this.colDetailPoInvoiceId,
	            this.colDetailDrawBack,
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
	        this.colDetailInvoiceNo.VisibleIndex = 0;
	        // 
	        // colDetailQuantity
	        // 
	        this.colDetailQuantity.Caption = "数量";
	        this.colDetailQuantity.ColumnEdit = this.speAount;
	        this.colDetailQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
	        this.colDetailQuantity.FieldName = "quantity";
	        this.colDetailQuantity.Name = "colDetailQuantity";
	        this.colDetailQuantity.OptionsColumn.ReadOnly = true;
	        this.colDetailQuantity.Visible = true;
	        this.colDetailQuantity.VisibleIndex = 2;
	        // 
	        // speAount
	        // 
	        this.speAount.AutoHeight = false;
	        this.speAount.Mask.EditMask = "################################################################################0.###";
	        this.speAount.Mask.UseMaskAsDisplayFormat = true;
	        this.speAount.Name = "speAount";
	        // 
	        // colDetailPrice
	        // 
	        this.colDetailPrice.Caption = "单价";
	        this.colDetailPrice.FieldName = "price";
	        this.colDetailPrice.Name = "colDetailPrice";
	        this.colDetailPrice.OptionsColumn.ReadOnly = true;
	        this.colDetailPrice.Visible = true;
	        this.colDetailPrice.VisibleIndex = 3;
	        // 
	        // colDetailAmount
	        // 
	        this.colDetailAmount.Caption = "金额";
	        this.colDetailAmount.ColumnEdit = this.speAount;
	        this.colDetailAmount.FieldName = "amount";
	        this.colDetailAmount.Name = "colDetailAmount";
	        this.colDetailAmount.OptionsColumn.ReadOnly = true;
	        this.colDetailAmount.Visible = true;
	        this.colDetailAmount.VisibleIndex = 4;
	        // 
	        // colDetailTax
	        // 
	        this.colDetailTax.Caption = "税率";
	        this.colDetailTax.FieldName = "tax";
	        this.colDetailTax.Name = "colDetailTax";
	        this.colDetailTax.OptionsColumn.ReadOnly = true;
	        this.colDetailTax.Visible = true;
	        this.colDetailTax.VisibleIndex = 5;
	        // 
	        // colDetailTaxAmount
	        // 
	        this.colDetailTaxAmount.Caption = "税额";
	        this.colDetailTaxAmount.ColumnEdit = this.speAount;
	        this.colDetailTaxAmount.FieldName = "tax_amount";
	        this.colDetailTaxAmount.Name = "colDetailTaxAmount";
	        this.colDetailTaxAmount.OptionsColumn.ReadOnly = true;
	        this.colDetailTaxAmount.Visible = true;
	        this.colDetailTaxAmount.VisibleIndex = 6;
	        // 
	        // colDetailTatalAmount
	        // 
	        this.colDetailTatalAmount.Caption = "总金额";
	        this.colDetailTatalAmount.ColumnEdit = this.speAount;
	        this.colDetailTatalAmount.FieldName = "total_amount";
	        this.colDetailTatalAmount.Name = "colDetailTatalAmount";
	        this.colDetailTatalAmount.OptionsColumn.ReadOnly = true;
	        this.colDetailTatalAmount.Visible = true;
	        this.colDetailTatalAmount.VisibleIndex = 7;
	        // 
	        // colDetailDrawBackAmount
	        // 
	        this.colDetailDrawBackAmount.Caption = "退税金额";
	        this.colDetailDrawBackAmount.ColumnEdit = this.speAount;
	        this.colDetailDrawBackAmount.FieldName = "drawback_amount";
	        this.colDetailDrawBackAmount.Name = "colDetailDrawBackAmount";
	        this.colDetailDrawBackAmount.OptionsColumn.ReadOnly = true;
	        this.colDetailDrawBackAmount.Visible = true;
	        this.colDetailDrawBackAmount.VisibleIndex = 8;
	        // 
	        // colDetailPoInvoiceId
	        // 
	        this.colDetailPoInvoiceId.Caption = "采购发票单ID";
	        this.colDetailPoInvoiceId.FieldName = "po_invoice_id";
	        this.colDetailPoInvoiceId.Name = "colDetailPoInvoiceId";
	        this.colDetailPoInvoiceId.OptionsColumn.ReadOnly = true;
	        // 
	        // colDetailDrawBack
	        // 
	        this.colDetailDrawBack.Caption = "已退税";
	        this.colDetailDrawBack.ColumnEdit = this.chkDrawBack;
	        this.colDetailDrawBack.FieldName = "is_drawback";
	        this.colDetailDrawBack.Name = "colDetailDrawBack";
	        this.colDetailDrawBack.OptionsColumn.ReadOnly = true;
	        this.colDetailDrawBack.Visible = true;
	        this.colDetailDrawBack.VisibleIndex = 9;
	        // 
	        // chkDrawBack
	        // 
	        this.chkDrawBack.AutoHeight = false;
	        this.chkDrawBack.Name = "chkDrawBack";
	        this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
	        // 
	        // colPoNo
	        // 
	        this.colPoNo.Caption = "采购单号";
	        this.colPoNo.FieldName = "po_no";
	        this.colPoNo.Name = "colPoNo";
	        this.colPoNo.Visible = true;
	        this.colPoNo.VisibleIndex = 1;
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
	            this.speAount,
	            this.repositoryItemMemoExEdit1,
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
	            this.colPoInvoiceNo,
	            this.colShipInvoiceNo,
	            this.colInvoiceDate,
	            this.colSupplierName,
	            this.gridColumn3,
	            this.colTotalQuantity,
	            this.gridColumn2,
	            this.colTatalAmount,
	            this.colAudit,
	            this.gridColumn1,
	            this.colSupplierId});
	        this.grvInvoice.GridControl = this.grdInvocie;
	        this.grvInvoice.Name = "grvInvoice";
	        this.grvInvoice.OptionsLayout.LayoutVersion = "6";
	        this.grvInvoice.OptionsView.ColumnAutoWidth = false;
	        this.grvInvoice.OptionsView.ShowDetailButtons = false;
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
	        // colPoInvoiceNo
	        // 
	        this.colPoInvoiceNo.Caption = "采购发票号";
	        this.colPoInvoiceNo.FieldName = "po_invoice_no";
	        this.colPoInvoiceNo.Name = "colPoInvoiceNo";
	        this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
	        this.colPoInvoiceNo.Visible = true;
	        this.colPoInvoiceNo.VisibleIndex = 1;
	        this.colPoInvoiceNo.Width = 120;
	        // 
	        // colInvoiceDate
	        // 
	        this.colInvoiceDate.Caption = "开票日期";
	        this.colInvoiceDate.FieldName = "invoice_date";
	        this.colInvoiceDate.Name = "colInvoiceDate";
	        this.colInvoiceDate.OptionsColumn.ReadOnly = true;
	        this.colInvoiceDate.Visible = true;
	        this.colInvoiceDate.VisibleIndex = 3;
	        // 
	        // colSupplierName
	        // 
	        this.colSupplierName.Caption = "供应商名称";
	        this.colSupplierName.FieldName = "supplier_name";
	        this.colSupplierName.Name = "colSupplierName";
	        this.colSupplierName.OptionsColumn.ReadOnly = true;
	        this.colSupplierName.Visible = true;
	        this.colSupplierName.VisibleIndex = 4;
	        this.colSupplierName.Width = 180;
	        // 
	        // gridColumn3
	        // 
	        this.gridColumn3.Caption = "发票类型";
	        this.gridColumn3.ColumnEdit = this.cRepositoryItemLookUpEdit1;
	        this.gridColumn3.FieldName = "invoice_type";
	        this.gridColumn3.Name = "gridColumn3";
	        this.gridColumn3.OptionsColumn.ReadOnly = true;
	        this.gridColumn3.Visible = true;
	        this.gridColumn3.VisibleIndex = 5;
	        // 
	        // cRepositoryItemLookUpEdit1
	        // 
	        this.cRepositoryItemLookUpEdit1.AutoHeight = false;
	        this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
	        this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_invoiceType";
	        this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
	        this.cRepositoryItemLookUpEdit1.ReadOnly = true;
	        // 
	        // colTotalQuantity
	        // 
	        this.colTotalQuantity.Caption = "数量";
	        this.colTotalQuantity.ColumnEdit = this.speAount;
	        this.colTotalQuantity.FieldName = "quantity";
	        this.colTotalQuantity.Name = "colTotalQuantity";
	        this.colTotalQuantity.OptionsColumn.ReadOnly = true;
	        this.colTotalQuantity.SummaryItem.DisplayFormat = "{0:#,##0.##}";
	        this.colTotalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
	        this.colTotalQuantity.Visible = true;
	        this.colTotalQuantity.VisibleIndex = 6;
	        // 
	        // gridColumn2
	        // 
	        this.gridColumn2.Caption = "币别";
	        this.gridColumn2.FieldName = "invoice_currency";
	        this.gridColumn2.Name = "gridColumn2";
	        this.gridColumn2.OptionsColumn.ReadOnly = true;
	        this.gridColumn2.Visible = true;
	        this.gridColumn2.VisibleIndex = 7;
	        // 
	        // colTatalAmount
	        // 
	        this.colTatalAmount.Caption = "开票金额";
	        this.colTatalAmount.ColumnEdit = this.speAount;
	        this.colTatalAmount.DisplayFormat.FormatString = "#,##0.###";
	        this.colTatalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
	        this.colTatalAmount.FieldName = "invoice_amount";
	        this.colTatalAmount.Name = "colTatalAmount";
	        this.colTatalAmount.OptionsColumn.ReadOnly = true;
	        this.colTatalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
	        this.colTatalAmount.SummaryItem.FieldName = "total_amount";
	        this.colTatalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
	        this.colTatalAmount.Visible = true;
	        this.colTatalAmount.VisibleIndex = 8;
	        this.colTatalAmount.Width = 100;
	        // 
	        // colAudit
	        // 
	        this.colAudit.Caption = "审核";
	        this.colAudit.ColumnEdit = this.chkAudit;
	        this.colAudit.FieldName = "confirmed";
	        this.colAudit.Name = "colAudit";
	        this.colAudit.OptionsColumn.ReadOnly = true;
	        this.colAudit.Visible = true;
	        this.colAudit.VisibleIndex = 9;
	        this.colAudit.Width = 60;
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
	        this.gridColumn1.Caption = "备注";
	        this.gridColumn1.ColumnEdit = this.repositoryItemMemoExEdit1;
	        this.gridColumn1.FieldName = "remark";
	        this.gridColumn1.Name = "gridColumn1";
	        this.gridColumn1.OptionsColumn.ReadOnly = true;
	        this.gridColumn1.Visible = true;
	        this.gridColumn1.VisibleIndex = 10;
	        this.gridColumn1.Width = 200;
	        // 
	        // repositoryItemMemoExEdit1
	        // 
	        this.repositoryItemMemoExEdit1.AutoHeight = false;
	        this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
	        this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
	        this.repositoryItemMemoExEdit1.ShowIcon = false;
	        // 
	        // colSupplierId
	        // 
	        this.colSupplierId.Caption = "供应商ID";
	        this.colSupplierId.FieldName = "supplier_id";
	        this.colSupplierId.Name = "colSupplierId";
	        this.colSupplierId.OptionsColumn.ReadOnly = true;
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
	            this.btnCopy,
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
	        // btnCopy
	        // 
	        this.btnCopy.Image = global::PrivoVik.Finance.Client.Properties.Resources.复制;
	        this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
	        this.btnCopy.Name = "btnCopy";
	        this.btnCopy.Size = new System.Drawing.Size(33, 40);
	        this.btnCopy.Text = "复制";
	        this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
	        this.btnCopy.Visible = false;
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
	        // colShipInvoiceNo
	        // 
	        this.colShipInvoiceNo.Caption = "外销发票号";
	        this.colShipInvoiceNo.FieldName = "ship_invoice_no";
	        this.colShipInvoiceNo.Name = "colShipInvoiceNo";
	        this.colShipInvoiceNo.Visible = true;
	        this.colShipInvoiceNo.VisibleIndex = 2;
	        this.colShipInvoiceNo.Width = 120;
	        // 
	        // FrmPOPurcharseInvoiceList
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.ClientSize = new System.Drawing.Size(747, 529);
	        this.Controls.Add(this.grdInvocie);
	        this.Controls.Add(this.pgcList);
	        this.Controls.Add(this.tlpOperator);
	        this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
	        this.Name = "FrmPOPurcharseInvoiceList";
	        this.Tag = "FrmPOPurcharseInvoiceList";
	        this.Text = "采购发票列表";
	        ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.speAount)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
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
	    private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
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
	    private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate;
	    private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
	    private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
	    private DevExpress.XtraGrid.Columns.GridColumn colAudit;
	    private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
	    private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
	    private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
	    private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailInvoiceNo;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailQuantity;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailPrice;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailAmount;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailTax;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailTaxAmount;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailTatalAmount;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailDrawBackAmount;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailPoInvoiceId;
	    private DevExpress.XtraGrid.Columns.GridColumn colDetailDrawBack;
	    private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
	    private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;
	    private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
	    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit speAount;
	    private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
	    private System.Windows.Forms.ToolStripButton btnExport;
	    private System.Windows.Forms.ToolStripButton btnCopy;
	    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
	    private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
	    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
	    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
	    private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
	    private DevExpress.XtraGrid.Columns.GridColumn colShipInvoiceNo;
	}
}
