namespace PrivoVik.SaleOrder.Client
{
    partial class ctlDocumentSkuDetail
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountUsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.lueSku = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.dteShipmentDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteShipmentDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 168);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(796, 530);
            this.grdList.TabIndex = 6;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNo,
            this.colInvoiceNo,
            this.colCustomer,
            this.colSignDate,
            this.colShipmentDate,
            this.colSkuName,
            this.colQuantity,
            this.colCurrency,
            this.colPrice,
            this.colAmount,
            this.colAmountUsd,
            this.colAmountRmb});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.OptionsFilter.AllowFilter = false;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 0;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.OptionsFilter.AllowFilter = false;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 1;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "客户";
            this.colCustomer.FieldName = "customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.OptionsFilter.AllowFilter = false;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 2;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "签约日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.OptionsFilter.AllowFilter = false;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 3;
            // 
            // colShipmentDate
            // 
            this.colShipmentDate.Caption = "出运日期";
            this.colShipmentDate.FieldName = "shipment_date";
            this.colShipmentDate.Name = "colShipmentDate";
            this.colShipmentDate.OptionsColumn.ReadOnly = true;
            this.colShipmentDate.OptionsFilter.AllowFilter = false;
            this.colShipmentDate.Visible = true;
            this.colShipmentDate.VisibleIndex = 4;
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "石种";
            this.colSkuName.FieldName = "materials";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.ReadOnly = true;
            this.colSkuName.OptionsFilter.AllowFilter = false;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.OptionsFilter.AllowFilter = false;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 7;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            // 
            // colAmountUsd
            // 
            this.colAmountUsd.Caption = "金额(美元)";
            this.colAmountUsd.FieldName = "amount_usd";
            this.colAmountUsd.Name = "colAmountUsd";
            this.colAmountUsd.OptionsColumn.ReadOnly = true;
            this.colAmountUsd.OptionsFilter.AllowFilter = false;
            this.colAmountUsd.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountUsd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountUsd.Visible = true;
            this.colAmountUsd.VisibleIndex = 10;
            this.colAmountUsd.Width = 104;
            // 
            // colAmountRmb
            // 
            this.colAmountRmb.Caption = "金额(人民币)";
            this.colAmountRmb.FieldName = "amount_rmb";
            this.colAmountRmb.Name = "colAmountRmb";
            this.colAmountRmb.OptionsColumn.ReadOnly = true;
            this.colAmountRmb.OptionsFilter.AllowFilter = false;
            this.colAmountRmb.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountRmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountRmb.Visible = true;
            this.colAmountRmb.VisibleIndex = 11;
            this.colAmountRmb.Width = 128;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbFilter;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 160);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(796, 8);
            this.collapsibleSplitter1.TabIndex = 5;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.lueSku);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.dteShipmentDateTo);
            this.gpbFilter.Controls.Add(this.dteShipmentDateFrom);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtInvoiceNo);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.btnExport);
            this.gpbFilter.Controls.Add(this.btnSearch);
            this.gpbFilter.Controls.Add(this.lueOffice);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.dteSignTo);
            this.gpbFilter.Controls.Add(this.dteSignFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueSigner);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(796, 160);
            this.gpbFilter.TabIndex = 4;
            this.gpbFilter.TabStop = false;
            // 
            // lueSku
            // 
            this.lueSku.Location = new System.Drawing.Point(77, 86);
            this.lueSku.MultiSelected = false;
            this.lueSku.Name = "lueSku";
            this.lueSku.Properties.AutoHeight = false;
            this.lueSku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.lueSku.Properties.MaxLength = 100;
            this.lueSku.Properties.MemoryType = "Materials";
            this.lueSku.Size = new System.Drawing.Size(310, 20);
            this.lueSku.TabIndex = 100;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 99;
            this.label12.Text = "石种";
            // 
            // dteShipmentDateTo
            // 
            this.dteShipmentDateTo.CustomFormat = "MM/dd/yy";
            this.dteShipmentDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipmentDateTo.EditValue = "____-__-__";
            this.dteShipmentDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteShipmentDateTo.IsNull = true;
            this.dteShipmentDateTo.Location = new System.Drawing.Point(274, 134);
            this.dteShipmentDateTo.Name = "dteShipmentDateTo";
            this.dteShipmentDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentDateTo.ReadOnly = false;
            this.dteShipmentDateTo.Size = new System.Drawing.Size(114, 21);
            this.dteShipmentDateTo.TabIndex = 9;
            this.dteShipmentDateTo.Value = null;
            // 
            // dteShipmentDateFrom
            // 
            this.dteShipmentDateFrom.CustomFormat = "MM/dd/yy";
            this.dteShipmentDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipmentDateFrom.EditValue = "____-__-__";
            this.dteShipmentDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteShipmentDateFrom.IsNull = true;
            this.dteShipmentDateFrom.Location = new System.Drawing.Point(77, 134);
            this.dteShipmentDateFrom.Name = "dteShipmentDateFrom";
            this.dteShipmentDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentDateFrom.ReadOnly = false;
            this.dteShipmentDateFrom.Size = new System.Drawing.Size(115, 21);
            this.dteShipmentDateFrom.TabIndex = 8;
            this.dteShipmentDateFrom.Value = null;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(206, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 42;
            this.label9.Text = "到";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "出运日期";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(272, 62);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInvoiceNo.Properties.MaxLength = 50;
            this.txtInvoiceNo.Properties.RegexExpress = null;
            this.txtInvoiceNo.RegexExpress = null;
            this.txtInvoiceNo.Size = new System.Drawing.Size(115, 21);
            this.txtInvoiceNo.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "发票号";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(77, 62);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSoNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Properties.RegexExpress = null;
            this.txtSoNo.RegexExpress = null;
            this.txtSoNo.Size = new System.Drawing.Size(115, 21);
            this.txtSoNo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "销售订单号";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(77, 38);
            this.lueCust.MultiSelect = true;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.Properties.MultiSelect = true;
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(311, 21);
            this.lueCust.TabIndex = 2;
            this.lueCust.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "客户";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(582, 133);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(418, 133);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "统计";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_Office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(273, 14);
            this.lueOffice.MultiSelect = true;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_Office";
            this.lueOffice.Properties.MultiSelect = true;
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(115, 21);
            this.lueOffice.TabIndex = 1;
            this.lueOffice.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "签约部门";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(274, 110);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(114, 21);
            this.dteSignTo.TabIndex = 7;
            this.dteSignTo.Value = null;
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(77, 110);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 6;
            this.dteSignFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "签约日期";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_User";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(77, 14);
            this.lueSigner.MultiSelect = true;
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_User";
            this.lueSigner.Properties.MultiSelect = true;
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(115, 21);
            this.lueSigner.TabIndex = 0;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "签约人";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(500, 133);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 104;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // ctlDocumentSkuDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbFilter);
            this.Name = "ctlDocumentSkuDetail";
            this.Size = new System.Drawing.Size(796, 698);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountUsd;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountRmb;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentDateTo;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentDateFrom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtInvoiceNo;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CTextEdit txtSoNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Common.Client.CMemoryEdit lueSku;
        private System.Windows.Forms.Button btnReset;
    }
}
