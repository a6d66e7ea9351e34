namespace PrivoVik.Shipping.Client
{
    partial class frmSaleClaimList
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleClaimList));
            this.grvHeaderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDetailSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdShipList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colClaimHeaderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkShip = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colShipAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrencya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colinvoice_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colauditdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClaimStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lkpShipState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPayTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPriceTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lkpCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCheck = new System.Windows.Forms.ToolStripButton();
            this.btnUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcShip = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvHeaderDetail
            // 
            this.grvHeaderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.colDetailPoNo,
            this.colDetailSupplierName,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn6,
            this.colDetailSkuName,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn18,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.colDetailQuantity,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.grvHeaderDetail.GridControl = this.grdShipList;
            this.grvHeaderDetail.Name = "grvHeaderDetail";
            this.grvHeaderDetail.OptionsLayout.LayoutVersion = "2";
            this.grvHeaderDetail.OptionsView.ColumnAutoWidth = false;
            this.grvHeaderDetail.OptionsView.ShowDetailButtons = false;
            this.grvHeaderDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "序号";
            this.gridColumn2.FieldName = "sku_index";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售单号";
            this.gridColumn1.FieldName = "so_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 90;
            // 
            // colDetailPoNo
            // 
            this.colDetailPoNo.Caption = "采购单号";
            this.colDetailPoNo.FieldName = "po_no";
            this.colDetailPoNo.Name = "colDetailPoNo";
            this.colDetailPoNo.OptionsColumn.ReadOnly = true;
            this.colDetailPoNo.Visible = true;
            this.colDetailPoNo.VisibleIndex = 2;
            this.colDetailPoNo.Width = 90;
            // 
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "供应商名称";
            this.colDetailSupplierName.FieldName = "supplier_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 3;
            this.colDetailSupplierName.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "联系人";
            this.gridColumn7.FieldName = "linkman_name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "质检员";
            this.gridColumn8.FieldName = "bill_qc_name";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "石种";
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn6.FieldName = "materials";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colDetailSkuName
            // 
            this.colDetailSkuName.Caption = "中文品名";
            this.colDetailSkuName.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colDetailSkuName.FieldName = "sku_name_cn";
            this.colDetailSkuName.Name = "colDetailSkuName";
            this.colDetailSkuName.OptionsColumn.ReadOnly = true;
            this.colDetailSkuName.Visible = true;
            this.colDetailSkuName.VisibleIndex = 7;
            this.colDetailSkuName.Width = 85;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "英文品名";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn9.FieldName = "sku_name_en";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 85;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "加工方式(英文)";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn10.FieldName = "sku_model";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 85;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "尺寸单位";
            this.gridColumn18.FieldName = "length_uom";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 10;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "长度";
            this.gridColumn15.FieldName = "length";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "宽度";
            this.gridColumn16.FieldName = "width";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 12;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "厚度";
            this.gridColumn17.FieldName = "height";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 13;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "计量单位";
            this.gridColumn19.FieldName = "quantity_uom";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 14;
            // 
            // colDetailQuantity
            // 
            this.colDetailQuantity.Caption = "出货数量";
            this.colDetailQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colDetailQuantity.DisplayFormat.FormatString = "#,##0.###";
            this.colDetailQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailQuantity.FieldName = "ship_quantity";
            this.colDetailQuantity.Name = "colDetailQuantity";
            this.colDetailQuantity.OptionsColumn.ReadOnly = true;
            this.colDetailQuantity.Visible = true;
            this.colDetailQuantity.VisibleIndex = 15;
            this.colDetailQuantity.Width = 80;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "出货单价";
            this.gridColumn4.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn4.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ship_price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 16;
            this.gridColumn4.Width = 80;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "索赔数量";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "claim_quantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 17;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "索赔单价";
            this.gridColumn5.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn5.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "claim_price";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 18;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "索赔金额";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn11.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "claim_amount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 19;
            this.gridColumn11.Width = 80;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "实赔金额";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn12.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "total_amount";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 20;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "索赔原因";
            this.gridColumn13.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn13.FieldName = "claim_reason";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 21;
            this.gridColumn13.Width = 80;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "处理结果";
            this.gridColumn14.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn14.FieldName = "console_result";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 22;
            this.gridColumn14.Width = 80;
            // 
            // grdShipList
            // 
            this.grdShipList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShipList.EmbeddedNavigator.Name = "";
            this.grdShipList.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.LevelTemplate = this.grvHeaderDetail;
            gridLevelNode1.RelationName = "HeaderDetail";
            this.grdShipList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdShipList.Location = new System.Drawing.Point(0, 68);
            this.grdShipList.MainView = this.grvHeader;
            this.grdShipList.Name = "grdShipList";
            this.grdShipList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemSpinEdit4,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemSpinEdit1,
            this.LinkShip});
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
            this.colClaimHeaderNo,
            this.colClaimDate,
            this.colClaimStatus,
            this.colInvoiceNo,
            this.colSoNo,
            this.colCustNo,
            this.colCust,
            this.colId,
            this.colShipDate,
            this.colOperator,
            this.colCurrency,
            this.colShipAmount,
            this.colamount,
            this.colcurrencya,
            this.Colinvoice_amount,
            this.colAudit,
            this.colauditdate,
            this.colRemark,
            this.colCai});
            this.grvHeader.GridControl = this.grdShipList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsDetail.ShowDetailTabs = false;
            this.grvHeader.OptionsLayout.LayoutVersion = "1";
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
            // colClaimHeaderNo
            // 
            this.colClaimHeaderNo.Caption = "索赔单号";
            this.colClaimHeaderNo.FieldName = "claim_header_no";
            this.colClaimHeaderNo.Name = "colClaimHeaderNo";
            this.colClaimHeaderNo.Visible = true;
            this.colClaimHeaderNo.VisibleIndex = 1;
            this.colClaimHeaderNo.Width = 141;
            // 
            // colClaimDate
            // 
            this.colClaimDate.Caption = "索赔日期";
            this.colClaimDate.FieldName = "claim_date";
            this.colClaimDate.Name = "colClaimDate";
            this.colClaimDate.OptionsColumn.ReadOnly = true;
            this.colClaimDate.Visible = true;
            this.colClaimDate.VisibleIndex = 2;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.OptionsFilter.AllowFilter = false;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 4;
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
            this.colSoNo.VisibleIndex = 5;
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
            this.colCust.VisibleIndex = 7;
            this.colCust.Width = 110;
            // 
            // colId
            // 
            this.colId.Caption = "出货单号";
            this.colId.ColumnEdit = this.LinkShip;
            this.colId.FieldName = "ship_header_no";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 18;
            // 
            // LinkShip
            // 
            this.LinkShip.AutoHeight = false;
            this.LinkShip.Name = "LinkShip";
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "船期";
            this.colShipDate.FieldName = "ship_date";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.ReadOnly = true;
            this.colShipDate.OptionsFilter.AllowFilter = false;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 8;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "业务员";
            this.colOperator.FieldName = "signer_name";
            this.colOperator.Name = "colOperator";
            this.colOperator.OptionsColumn.ReadOnly = true;
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 9;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "出货币别";
            this.colCurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colCurrency.FieldName = "ship_currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 10;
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
            this.colShipAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colShipAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colShipAmount.Visible = true;
            this.colShipAmount.VisibleIndex = 11;
            // 
            // colamount
            // 
            this.colamount.Caption = "索赔金额";
            this.colamount.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colamount.FieldName = "claim_amount";
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.ReadOnly = true;
            this.colamount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colamount.SummaryItem.FieldName = "claim_amount";
            this.colamount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 12;
            // 
            // colcurrencya
            // 
            this.colcurrencya.Caption = "索赔币别";
            this.colcurrencya.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colcurrencya.FieldName = "claim_currency";
            this.colcurrencya.Name = "colcurrencya";
            this.colcurrencya.OptionsColumn.ReadOnly = true;
            this.colcurrencya.Visible = true;
            this.colcurrencya.VisibleIndex = 13;
            // 
            // Colinvoice_amount
            // 
            this.Colinvoice_amount.Caption = "实赔金额";
            this.Colinvoice_amount.ColumnEdit = this.repositoryItemSpinEdit4;
            this.Colinvoice_amount.FieldName = "total_amount";
            this.Colinvoice_amount.MinWidth = 12;
            this.Colinvoice_amount.Name = "Colinvoice_amount";
            this.Colinvoice_amount.OptionsColumn.ReadOnly = true;
            this.Colinvoice_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.Colinvoice_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Colinvoice_amount.Visible = true;
            this.Colinvoice_amount.VisibleIndex = 14;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkState;
            this.colAudit.FieldName = "audit_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 15;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // colauditdate
            // 
            this.colauditdate.Caption = "审核日期";
            this.colauditdate.FieldName = "audit_date";
            this.colauditdate.Name = "colauditdate";
            this.colauditdate.OptionsColumn.ReadOnly = true;
            this.colauditdate.Visible = true;
            this.colauditdate.VisibleIndex = 16;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remarks";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 17;
            // 
            // colCustNo
            // 
            this.colCustNo.Caption = "客户编号";
            this.colCustNo.FieldName = "cust_number";
            this.colCustNo.Name = "colCustNo";
            this.colCustNo.OptionsColumn.ReadOnly = true;
            this.colCustNo.Visible = true;
            this.colCustNo.VisibleIndex = 6;
            // 
            // colClaimStatus
            // 
            this.colClaimStatus.Caption = "状态";
            this.colClaimStatus.FieldName = "claim_status";
            this.colClaimStatus.Name = "colClaimStatus";
            this.colClaimStatus.OptionsColumn.ReadOnly = true;
            this.colClaimStatus.Visible = true;
            this.colClaimStatus.VisibleIndex = 3;
            // 
            // colCai
            // 
            this.colCai.Caption = "总才数";
            this.colCai.FieldName = "cai";
            this.colCai.Name = "colCai";
            this.colCai.OptionsColumn.ReadOnly = true;
            this.colCai.Visible = true;
            this.colCai.VisibleIndex = 19;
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
            // lkpShipState
            // 
            this.lkpShipState.AutoHeight = false;
            this.lkpShipState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShipState.CodeTableName = "bs_codedict_shipstate";
            this.lkpShipState.Name = "lkpShipState";
            // 
            // lkpPayTerm
            // 
            this.lkpPayTerm.AutoHeight = false;
            this.lkpPayTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.Name = "lkpPayTerm";
            // 
            // lkpPriceTerm
            // 
            this.lkpPriceTerm.AutoHeight = false;
            this.lkpPriceTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.Name = "lkpPriceTerm";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnCheck,
            this.btnUnCheck,
            this.toolStripSeparator3,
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
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete1";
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
            // btnCheck
            // 
            this.btnCheck.Image = global::PrivoVik.Shipping.Client.Properties.Resources.审核;
            this.btnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(33, 40);
            this.btnCheck.Tag = "btnCheck";
            this.btnCheck.Text = "审核";
            this.btnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnCheck
            // 
            this.btnUnCheck.Image = global::PrivoVik.Shipping.Client.Properties.Resources.撤消审核;
            this.btnUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnCheck.Name = "btnUnCheck";
            this.btnUnCheck.Size = new System.Drawing.Size(57, 40);
            this.btnUnCheck.Tag = "btnUnCheck";
            this.btnUnCheck.Text = "撤销审核";
            this.btnUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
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
            this.pgcShip.ParamString = "";
            this.pgcShip.RecordCount = 0;
            this.pgcShip.SearchButtonVisible = false;
            this.pgcShip.SearchEditStyle = false;
            this.pgcShip.SearchEditVisiable = false;
            this.pgcShip.SearchVisible = false;
            this.pgcShip.Size = new System.Drawing.Size(778, 25);
            this.pgcShip.TabIndex = 2;
            // 
            // frmSaleClaimList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 547);
            this.Controls.Add(this.grdShipList);
            this.Controls.Add(this.pgcShip);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmSaleClaimList";
            this.Tag = "frmSaleClaimList";
            this.Text = "索赔清单列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCheck;
        private System.Windows.Forms.ToolStripButton btnUnCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CPageController pgcShip;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.GridControl grdShipList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCust;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeaderDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colShipAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpShipState;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPayTerm;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPriceTerm;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpCurrency;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkState;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrencya;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn Colinvoice_amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colauditdate;
        private DevExpress.XtraGrid.Columns.GridColumn colClaimHeaderNo;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colClaimDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkShip;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNo;
        private DevExpress.XtraGrid.Columns.GridColumn colClaimStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCai;
    }
}
