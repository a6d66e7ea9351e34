namespace PrivoVik.Finance.Client
{
    partial class FrmFiSlipClaim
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiSlipClaim));
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClaim = new System.Windows.Forms.ToolStripButton();
            this.btnRavelClaim = new System.Windows.Forms.ToolStripButton();
            this.btnAffirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.spnAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rbnClaimStatus = new DevExpress.XtraEditors.RadioGroup();
            this.luePaymentUnits = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.rateDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.rateDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pgcslip = new PrivoVik.Client.Controls.CPageController();
            this.grdSlipList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.slip_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.slip_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gross_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spn_Amount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.net_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.op_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.op_office_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.confirm_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.cToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnClaimStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            this.SuspendLayout();
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.AllowDrop = true;
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExport,
            this.btnSelectAll,
            this.btnUnSelect,
            this.toolStripSeparator2,
            this.btnClaim,
            this.btnRavelClaim,
            this.btnAffirm,
            this.btnCancelConfirm,
            this.toolStripSeparator1,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(877, 43);
            this.cToolStrip1.TabIndex = 2;
            this.cToolStrip1.Text = "cToolStrip1";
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
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectAll.ToolTipText = "全选";
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnSelect.ToolTipText = "全不选";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClaim
            // 
            this.btnClaim.Image = global::PrivoVik.Finance.Client.Properties.Resources.认领;
            this.btnClaim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClaim.Name = "btnClaim";
            this.btnClaim.Size = new System.Drawing.Size(33, 40);
            this.btnClaim.Tag = "btnClaim";
            this.btnClaim.Text = "认领";
            this.btnClaim.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClaim.Click += new System.EventHandler(this.btnClaim_Click);
            // 
            // btnRavelClaim
            // 
            this.btnRavelClaim.Image = global::PrivoVik.Finance.Client.Properties.Resources.解除认领;
            this.btnRavelClaim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRavelClaim.Name = "btnRavelClaim";
            this.btnRavelClaim.Size = new System.Drawing.Size(57, 40);
            this.btnRavelClaim.Tag = "btnRavelClaim";
            this.btnRavelClaim.Text = "解除认领";
            this.btnRavelClaim.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAffirm
            // 
            this.btnAffirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核;
            this.btnAffirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(33, 40);
            this.btnAffirm.Tag = "btnAffirm";
            this.btnAffirm.Text = "确认";
            this.btnAffirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.spnAmount);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rbnClaimStatus);
            this.groupBox1.Controls.Add(this.luePaymentUnits);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rateDateFrom);
            this.groupBox1.Controls.Add(this.rateDateTo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(877, 95);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // spnAmount
            // 
            this.spnAmount.Digits = 0;
            this.spnAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAmount.Location = new System.Drawing.Point(543, 52);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnAmount.Properties.Digits = 0;
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.spnAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.spnAmount.Size = new System.Drawing.Size(157, 21);
            this.spnAmount.TabIndex = 39;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(763, 55);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 27);
            this.btnReset.TabIndex = 26;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(763, 22);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 27);
            this.btnFind.TabIndex = 25;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(461, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "收汇金额";
            // 
            // rbnClaimStatus
            // 
            this.rbnClaimStatus.Location = new System.Drawing.Point(463, 17);
            this.rbnClaimStatus.Name = "rbnClaimStatus";
            this.rbnClaimStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rbnClaimStatus.Properties.Appearance.Options.UseBackColor = true;
            this.rbnClaimStatus.Properties.Columns = 3;
            this.rbnClaimStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "未认领"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "已认领"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "已确认")});
            this.rbnClaimStatus.Size = new System.Drawing.Size(237, 26);
            this.rbnClaimStatus.TabIndex = 22;
            // 
            // luePaymentUnits
            // 
            this.luePaymentUnits.CodeTableName = "crm_info_cooperate";
            this.luePaymentUnits.EditValue = "";
            this.luePaymentUnits.KeyValue = "";
            this.luePaymentUnits.LastSelectRows = null;
            this.luePaymentUnits.Location = new System.Drawing.Point(78, 52);
            this.luePaymentUnits.Name = "luePaymentUnits";
            this.luePaymentUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePaymentUnits.Properties.CodeTableName = "crm_info_cooperate";
            this.luePaymentUnits.ReadOnly = false;
            this.luePaymentUnits.RemoteFilters = null;
            this.luePaymentUnits.Size = new System.Drawing.Size(333, 21);
            this.luePaymentUnits.TabIndex = 21;
            this.luePaymentUnits.TextValue = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "付款单位";
            // 
            // rateDateFrom
            // 
            this.rateDateFrom.CustomFormat = "MM/dd/yy";
            this.rateDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.rateDateFrom.EditValue = "____-__-__";
            this.rateDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.rateDateFrom.IsNull = true;
            this.rateDateFrom.Location = new System.Drawing.Point(78, 20);
            this.rateDateFrom.Name = "rateDateFrom";
            this.rateDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rateDateFrom.ReadOnly = false;
            this.rateDateFrom.Size = new System.Drawing.Size(152, 21);
            this.rateDateFrom.TabIndex = 16;
            this.rateDateFrom.Value = null;
            // 
            // rateDateTo
            // 
            this.rateDateTo.CustomFormat = "MM/dd/yy";
            this.rateDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.rateDateTo.EditValue = "____-__-__";
            this.rateDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.rateDateTo.IsNull = true;
            this.rateDateTo.Location = new System.Drawing.Point(259, 21);
            this.rateDateTo.Name = "rateDateTo";
            this.rateDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rateDateTo.ReadOnly = false;
            this.rateDateTo.Size = new System.Drawing.Size(152, 21);
            this.rateDateTo.TabIndex = 17;
            this.rateDateTo.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "收汇日期";
            // 
            // pgcslip
            // 
            this.pgcslip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcslip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcslip.Location = new System.Drawing.Point(0, 138);
            this.pgcslip.Margin = new System.Windows.Forms.Padding(1);
            this.pgcslip.Name = "pgcslip";
            this.pgcslip.PageIndex = 0;
            this.pgcslip.PageSize = 30;
            this.pgcslip.ParamString = "";
            this.pgcslip.RecordCount = 0;
            this.pgcslip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pgcslip.SearchButtonVisible = false;
            this.pgcslip.SearchEditStyle = false;
            this.pgcslip.SearchEditVisiable = false;
            this.pgcslip.SearchVisible = false;
            this.pgcslip.Size = new System.Drawing.Size(877, 21);
            this.pgcslip.TabIndex = 41;
            // 
            // grdSlipList
            // 
            this.grdSlipList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSlipList.EmbeddedNavigator.Name = "";
            this.grdSlipList.FormsUseDefaultLookAndFeel = false;
            this.grdSlipList.Location = new System.Drawing.Point(0, 159);
            this.grdSlipList.MainView = this.grvHeader;
            this.grdSlipList.Name = "grdSlipList";
            this.grdSlipList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.spn_Amount,
            this.chkSelected});
            this.grdSlipList.Size = new System.Drawing.Size(877, 473);
            this.grdSlipList.TabIndex = 42;
            this.grdSlipList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.slip_no,
            this.slip_date,
            this.cust_name,
            this.payterm,
            this.currency,
            this.gross_amount,
            this.net_amount,
            this.op_user_name,
            this.op_office_name,
            this.confirm_user_name,
            this.colSelected});
            this.grvHeader.GridControl = this.grdSlipList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "4";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowFooter = true;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // slip_no
            // 
            this.slip_no.Caption = "水单编号";
            this.slip_no.FieldName = "slip_no";
            this.slip_no.Name = "slip_no";
            this.slip_no.OptionsColumn.ReadOnly = true;
            this.slip_no.OptionsFilter.AllowFilter = false;
            this.slip_no.Visible = true;
            this.slip_no.VisibleIndex = 1;
            this.slip_no.Width = 120;
            // 
            // slip_date
            // 
            this.slip_date.Caption = "收汇日期";
            this.slip_date.FieldName = "slip_date";
            this.slip_date.Name = "slip_date";
            this.slip_date.OptionsColumn.ReadOnly = true;
            this.slip_date.OptionsFilter.AllowFilter = false;
            this.slip_date.Visible = true;
            this.slip_date.VisibleIndex = 2;
            this.slip_date.Width = 80;
            // 
            // cust_name
            // 
            this.cust_name.Caption = "付款单位";
            this.cust_name.FieldName = "cust_name";
            this.cust_name.Name = "cust_name";
            this.cust_name.OptionsColumn.ReadOnly = true;
            this.cust_name.OptionsFilter.AllowFilter = false;
            this.cust_name.Visible = true;
            this.cust_name.VisibleIndex = 3;
            this.cust_name.Width = 120;
            // 
            // payterm
            // 
            this.payterm.Caption = "收汇方式";
            this.payterm.FieldName = "payterm";
            this.payterm.Name = "payterm";
            this.payterm.OptionsColumn.ReadOnly = true;
            this.payterm.OptionsFilter.AllowFilter = false;
            this.payterm.Visible = true;
            this.payterm.VisibleIndex = 4;
            // 
            // currency
            // 
            this.currency.Caption = "外币币别";
            this.currency.FieldName = "currency";
            this.currency.Name = "currency";
            this.currency.OptionsColumn.ReadOnly = true;
            this.currency.OptionsFilter.AllowFilter = false;
            this.currency.Visible = true;
            this.currency.VisibleIndex = 5;
            this.currency.Width = 80;
            // 
            // gross_amount
            // 
            this.gross_amount.Caption = "收汇金额";
            this.gross_amount.ColumnEdit = this.spn_Amount;
            this.gross_amount.DisplayFormat.FormatString = "#,##0.###";
            this.gross_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gross_amount.FieldName = "gross_amount";
            this.gross_amount.Name = "gross_amount";
            this.gross_amount.OptionsColumn.ReadOnly = true;
            this.gross_amount.OptionsFilter.AllowFilter = false;
            this.gross_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gross_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gross_amount.Visible = true;
            this.gross_amount.VisibleIndex = 6;
            this.gross_amount.Width = 70;
            // 
            // spn_Amount
            // 
            this.spn_Amount.AutoHeight = false;
            this.spn_Amount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spn_Amount.Name = "spn_Amount";
            // 
            // net_amount
            // 
            this.net_amount.Caption = "净收金额";
            this.net_amount.ColumnEdit = this.spn_Amount;
            this.net_amount.DisplayFormat.FormatString = "#,##0.###";
            this.net_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.net_amount.FieldName = "net_amount";
            this.net_amount.Name = "net_amount";
            this.net_amount.OptionsColumn.ReadOnly = true;
            this.net_amount.OptionsFilter.AllowFilter = false;
            this.net_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.net_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.net_amount.Visible = true;
            this.net_amount.VisibleIndex = 7;
            this.net_amount.Width = 70;
            // 
            // op_user_name
            // 
            this.op_user_name.Caption = "认领人";
            this.op_user_name.FieldName = "op_user_name";
            this.op_user_name.Name = "op_user_name";
            this.op_user_name.OptionsColumn.ReadOnly = true;
            this.op_user_name.OptionsFilter.AllowFilter = false;
            this.op_user_name.Visible = true;
            this.op_user_name.VisibleIndex = 8;
            this.op_user_name.Width = 80;
            // 
            // op_office_name
            // 
            this.op_office_name.Caption = "认领部门";
            this.op_office_name.FieldName = "op_office_name";
            this.op_office_name.Name = "op_office_name";
            this.op_office_name.OptionsColumn.ReadOnly = true;
            this.op_office_name.OptionsFilter.AllowFilter = false;
            this.op_office_name.Visible = true;
            this.op_office_name.VisibleIndex = 9;
            this.op_office_name.Width = 80;
            // 
            // confirm_user_name
            // 
            this.confirm_user_name.Caption = "确认人";
            this.confirm_user_name.FieldName = "confirm_user_name";
            this.confirm_user_name.Name = "confirm_user_name";
            this.confirm_user_name.Visible = true;
            this.confirm_user_name.VisibleIndex = 10;
            this.confirm_user_name.Width = 80;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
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
            this.grvSku.GridControl = this.grdSlipList;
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
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核;
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnCancelConfirm";
            this.btnCancelConfirm.Text = "取消确认";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmFiSlipClaim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grdSlipList);
            this.Controls.Add(this.pgcslip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmFiSlipClaim";
            this.Tag = "FrmFiSlipClaim";
            this.Text = "收汇查询及水单认领";
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnClaimStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnClaim;
        private System.Windows.Forms.ToolStripButton btnAffirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit luePaymentUnits;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CDateEdit rateDateFrom;
        private PrivoVik.Client.Controls.CDateEdit rateDateTo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CSpinEdit spnAmount;
        private DevExpress.XtraEditors.RadioGroup rbnClaimStatus;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnRavelClaim;
        private PrivoVik.Client.Controls.CPageController pgcslip;
        private DevExpress.XtraGrid.GridControl grdSlipList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn slip_no;
        private DevExpress.XtraGrid.Columns.GridColumn slip_date;
        private DevExpress.XtraGrid.Columns.GridColumn cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn payterm;
        private DevExpress.XtraGrid.Columns.GridColumn currency;
        private DevExpress.XtraGrid.Columns.GridColumn gross_amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn net_amount;
        private DevExpress.XtraGrid.Columns.GridColumn op_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn op_office_name;
        private DevExpress.XtraGrid.Columns.GridColumn confirm_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
    }
}
