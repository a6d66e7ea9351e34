namespace PrivoVik.Finance.Client
{
    partial class FrmPayPurcharseList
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayPurcharseList));
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdInvocie = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colPayPurcharseNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnRate = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate)).BeginInit();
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
            this.colPoInvoiceNo,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colPayingAmount});
            this.grdDetail.GridControl = this.grdInvocie;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailInvoiceNo
            // 
            this.colDetailInvoiceNo.Caption = "付款申请单号";
            this.colDetailInvoiceNo.FieldName = "apply_pay_no";
            this.colDetailInvoiceNo.Name = "colDetailInvoiceNo";
            this.colDetailInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colDetailInvoiceNo.Visible = true;
            this.colDetailInvoiceNo.VisibleIndex = 0;
            // 
            // colPoInvoiceNo
            // 
            this.colPoInvoiceNo.Caption = "采购单号";
            this.colPoInvoiceNo.FieldName = "po_no";
            this.colPoInvoiceNo.Name = "colPoInvoiceNo";
            this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colPoInvoiceNo.Visible = true;
            this.colPoInvoiceNo.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "付款用途";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn7.FieldName = "pay_type";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_popaytype";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "核准付款金额";
            this.gridColumn4.ColumnEdit = this.cspnAmount1;
            this.gridColumn4.FieldName = "approve_topay_amount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // cspnAmount1
            // 
            this.cspnAmount1.AutoHeight = false;
            this.cspnAmount1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cspnAmount1.Digits = 2;
            this.cspnAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount1.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount1.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount1.Name = "cspnAmount1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "已付款";
            this.gridColumn5.ColumnEdit = this.cspnAmount1;
            this.gridColumn5.FieldName = "approve_payed_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "未付款";
            this.gridColumn6.ColumnEdit = this.cspnAmount1;
            this.gridColumn6.FieldName = "approve_unpay_amount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.Caption = "本单付款金额";
            this.colPayingAmount.ColumnEdit = this.cspnAmount1;
            this.colPayingAmount.FieldName = "paying_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.OptionsColumn.ReadOnly = true;
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 6;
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
            this.chkAudit,
            this.lkpSupplier,
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cspnAmount1,
            this.cspnRate});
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
            this.colSupplierId,
            this.colSelected,
            this.colPayPurcharseNo,
            this.colPayDate,
            this.gridColumn1,
            this.colSupplierName,
            this.gridColumn2,
            this.colTatalAmount,
            this.gridColumn8,
            this.gridColumn9,
            this.colAudit,
            this.gridColumn3});
            this.grvInvoice.GridControl = this.grdInvocie;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvInvoice.OptionsLayout.LayoutVersion = "3";
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "供应商ID";
            this.colSupplierId.FieldName = "supplier_id";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.OptionsColumn.ReadOnly = true;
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
            this.colPayPurcharseNo.Caption = "付款单号";
            this.colPayPurcharseNo.FieldName = "pay_purcharse_no";
            this.colPayPurcharseNo.Name = "colPayPurcharseNo";
            this.colPayPurcharseNo.OptionsColumn.ReadOnly = true;
            this.colPayPurcharseNo.Visible = true;
            this.colPayPurcharseNo.VisibleIndex = 1;
            this.colPayPurcharseNo.Width = 110;
            // 
            // colPayDate
            // 
            this.colPayDate.Caption = "付款日期";
            this.colPayDate.FieldName = "pay_date";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.OptionsColumn.ReadOnly = true;
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "经手人";
            this.gridColumn1.FieldName = "pay_user_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "币别";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn2.FieldName = "bill_currency";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            this.cRepositoryItemLookUpEdit1.ReadOnly = true;
            // 
            // colTatalAmount
            // 
            this.colTatalAmount.Caption = "付款金额";
            this.colTatalAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colTatalAmount.FieldName = "pay_amount";
            this.colTatalAmount.Name = "colTatalAmount";
            this.colTatalAmount.OptionsColumn.ReadOnly = true;
            this.colTatalAmount.Visible = true;
            this.colTatalAmount.VisibleIndex = 6;
            this.colTatalAmount.Width = 100;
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
            // gridColumn8
            // 
            this.gridColumn8.Caption = "折本币汇率";
            this.gridColumn8.ColumnEdit = this.cspnRate;
            this.gridColumn8.FieldName = "rate_to_rmb";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 120;
            // 
            // cspnRate
            // 
            this.cspnRate.AutoHeight = false;
            this.cspnRate.Digits = 5;
            this.cspnRate.DisplayFormat.FormatString = "#,##0.#####";
            this.cspnRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.EditFormat.FormatString = "#,##0.#####";
            this.cspnRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.Name = "cspnRate";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "折本币金额";
            this.gridColumn9.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn9.FieldName = "local_amount";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 120;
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
            // gridColumn3
            // 
            this.gridColumn3.Caption = "备注";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn3.FieldName = "remark";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            this.gridColumn3.Width = 130;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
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
            // FrmPayPurcharseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdInvocie);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayPurcharseList";
            this.Tag = "FrmPayPurcharseList";
            this.Text = "采购付款列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate)).EndInit();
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
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    }
}
