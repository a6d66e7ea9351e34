namespace PrivoVik.Shipping.Client
{
    partial class FrmServiceproviders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.replkpServers1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.replkpStartPort1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.replkpEndPort1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.DateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.grdFreightRate = new DevExpress.XtraGrid.GridControl();
            this.grvFreightRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colServers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight20GP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight40GP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight40HQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkyway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceIneffectDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipping_company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarrivaldate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcFreightRate = new PrivoVik.Client.Controls.CPageController();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnok = new System.Windows.Forms.Button();
            this.txtcompany = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.dtepriceend = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtepricestart = new PrivoVik.Client.Controls.CDateEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSkyway = new PrivoVik.Client.Controls.CTextEdit();
            this.lkpEndPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpStartPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lkpServers = new PrivoVik.Client.Controls.CLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpServers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpStartPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpEndPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFreightRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFreightRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepriceend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepricestart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // replkpServers1
            // 
            this.replkpServers1.AutoHeight = false;
            this.replkpServers1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpServers1.CodeTableName = "crm_other_cust";
            this.replkpServers1.Name = "replkpServers1";
            // 
            // replkpStartPort1
            // 
            this.replkpStartPort1.AutoHeight = false;
            this.replkpStartPort1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpStartPort1.CodeTableName = "bs_city";
            this.replkpStartPort1.Name = "replkpStartPort1";
            // 
            // replkpEndPort1
            // 
            this.replkpEndPort1.AutoHeight = false;
            this.replkpEndPort1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpEndPort1.CodeTableName = "bs_city";
            this.replkpEndPort1.Name = "replkpEndPort1";
            // 
            // DateEdit
            // 
            this.DateEdit.AutoHeight = false;
            this.DateEdit.Name = "DateEdit";
            this.DateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // ItemMemoExEdit1
            // 
            this.ItemMemoExEdit1.AutoHeight = false;
            this.ItemMemoExEdit1.Name = "ItemMemoExEdit1";
            this.ItemMemoExEdit1.ShowIcon = false;
            // 
            // grdFreightRate
            // 
            this.grdFreightRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFreightRate.EmbeddedNavigator.Name = "";
            this.grdFreightRate.FormsUseDefaultLookAndFeel = false;
            this.grdFreightRate.Location = new System.Drawing.Point(0, 100);
            this.grdFreightRate.MainView = this.grvFreightRate;
            this.grdFreightRate.Name = "grdFreightRate";
            this.grdFreightRate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.replkpServers1,
            this.replkpStartPort1,
            this.replkpEndPort1,
            this.DateEdit,
            this.ItemMemoExEdit1,
            this.cRepositoryItemCheckEdit1});
            this.grdFreightRate.Size = new System.Drawing.Size(904, 343);
            this.grdFreightRate.TabIndex = 5;
            this.grdFreightRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvFreightRate});
            // 
            // grvFreightRate
            // 
            this.grvFreightRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colServers,
            this.colStartPort,
            this.colEndPort,
            this.colFreight20GP,
            this.colFreight40GP,
            this.colFreight40HQ,
            this.colSkyway,
            this.colPriceIneffectDate,
            this.shipping_company,
            this.colarrivaldate,
            this.colshipdate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colremark});
            this.grvFreightRate.GridControl = this.grdFreightRate;
            this.grvFreightRate.Name = "grvFreightRate";
            this.grvFreightRate.OptionsSelection.MultiSelect = true;
            this.grvFreightRate.OptionsView.ColumnAutoWidth = false;
            this.grvFreightRate.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            // 
            // colServers
            // 
            this.colServers.Caption = "服务商";
            this.colServers.ColumnEdit = this.replkpServers1;
            this.colServers.FieldName = "cust_id";
            this.colServers.Name = "colServers";
            this.colServers.OptionsColumn.ReadOnly = true;
            this.colServers.Visible = true;
            this.colServers.VisibleIndex = 1;
            // 
            // colStartPort
            // 
            this.colStartPort.Caption = "起运港";
            this.colStartPort.ColumnEdit = this.replkpStartPort1;
            this.colStartPort.FieldName = "start_port";
            this.colStartPort.Name = "colStartPort";
            this.colStartPort.OptionsColumn.ReadOnly = true;
            this.colStartPort.Visible = true;
            this.colStartPort.VisibleIndex = 2;
            // 
            // colEndPort
            // 
            this.colEndPort.Caption = "目的港";
            this.colEndPort.ColumnEdit = this.replkpEndPort1;
            this.colEndPort.FieldName = "end_port";
            this.colEndPort.Name = "colEndPort";
            this.colEndPort.OptionsColumn.ReadOnly = true;
            this.colEndPort.Visible = true;
            this.colEndPort.VisibleIndex = 3;
            // 
            // colFreight20GP
            // 
            this.colFreight20GP.Caption = "20GP";
            this.colFreight20GP.FieldName = "freight_20gp";
            this.colFreight20GP.Name = "colFreight20GP";
            this.colFreight20GP.OptionsColumn.ReadOnly = true;
            this.colFreight20GP.Visible = true;
            this.colFreight20GP.VisibleIndex = 4;
            // 
            // colFreight40GP
            // 
            this.colFreight40GP.Caption = "40GP";
            this.colFreight40GP.FieldName = "freight_40gp";
            this.colFreight40GP.Name = "colFreight40GP";
            this.colFreight40GP.OptionsColumn.ReadOnly = true;
            this.colFreight40GP.Visible = true;
            this.colFreight40GP.VisibleIndex = 5;
            // 
            // colFreight40HQ
            // 
            this.colFreight40HQ.Caption = "40HQ";
            this.colFreight40HQ.FieldName = "freight_20hq";
            this.colFreight40HQ.Name = "colFreight40HQ";
            this.colFreight40HQ.OptionsColumn.ReadOnly = true;
            this.colFreight40HQ.Visible = true;
            this.colFreight40HQ.VisibleIndex = 6;
            // 
            // colSkyway
            // 
            this.colSkyway.Caption = "航线";
            this.colSkyway.FieldName = "skyway";
            this.colSkyway.Name = "colSkyway";
            this.colSkyway.OptionsColumn.ReadOnly = true;
            this.colSkyway.Visible = true;
            this.colSkyway.VisibleIndex = 7;
            // 
            // colPriceIneffectDate
            // 
            this.colPriceIneffectDate.Caption = "价格有效期";
            this.colPriceIneffectDate.FieldName = "price_ineffect_date";
            this.colPriceIneffectDate.Name = "colPriceIneffectDate";
            this.colPriceIneffectDate.OptionsColumn.ReadOnly = true;
            this.colPriceIneffectDate.Visible = true;
            this.colPriceIneffectDate.VisibleIndex = 8;
            // 
            // shipping_company
            // 
            this.shipping_company.Caption = "船公司";
            this.shipping_company.FieldName = "shipping_company";
            this.shipping_company.Name = "shipping_company";
            this.shipping_company.OptionsColumn.ReadOnly = true;
            this.shipping_company.Visible = true;
            this.shipping_company.VisibleIndex = 9;
            // 
            // colarrivaldate
            // 
            this.colarrivaldate.Caption = "预计船期";
            this.colarrivaldate.FieldName = "arrival_date";
            this.colarrivaldate.Name = "colarrivaldate";
            this.colarrivaldate.Visible = true;
            this.colarrivaldate.VisibleIndex = 10;
            // 
            // colshipdate
            // 
            this.colshipdate.Caption = "船期";
            this.colshipdate.ColumnEdit = this.DateEdit;
            this.colshipdate.FieldName = "ship_date";
            this.colshipdate.Name = "colshipdate";
            this.colshipdate.OptionsColumn.ReadOnly = true;
            this.colshipdate.Visible = true;
            this.colshipdate.VisibleIndex = 11;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "录入人";
            this.gridColumn1.FieldName = "input_user_code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "录入时间";
            this.gridColumn2.FieldName = "input_date";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "THC";
            this.gridColumn3.FieldName = "THC";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 14;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "场内免费期";
            this.gridColumn4.FieldName = "in_freedate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 15;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "场外免费期";
            this.gridColumn5.FieldName = "out_freedate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 16;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.ColumnEdit = this.ItemMemoExEdit1;
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.ReadOnly = true;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 17;
            // 
            // pgcFreightRate
            // 
            this.pgcFreightRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcFreightRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcFreightRate.Location = new System.Drawing.Point(0, 76);
            this.pgcFreightRate.Margin = new System.Windows.Forms.Padding(1);
            this.pgcFreightRate.Name = "pgcFreightRate";
            this.pgcFreightRate.PageIndex = 0;
            this.pgcFreightRate.PageSize = 30;
            this.pgcFreightRate.RecordCount = 0;
            this.pgcFreightRate.SearchButtonVisible = false;
            this.pgcFreightRate.SearchEditStyle = false;
            this.pgcFreightRate.SearchEditVisiable = false;
            this.pgcFreightRate.SearchVisible = false;
            this.pgcFreightRate.Size = new System.Drawing.Size(904, 24);
            this.pgcFreightRate.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnok);
            this.groupBox1.Controls.Add(this.txtcompany);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtepriceend);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtepricestart);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSkyway);
            this.groupBox1.Controls.Add(this.lkpEndPort);
            this.groupBox1.Controls.Add(this.lkpStartPort);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lkpServers);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(904, 76);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // btnok
            // 
            this.btnok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnok.Location = new System.Drawing.Point(748, 20);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 288;
            this.btnok.Text = "确定";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // txtcompany
            // 
            this.txtcompany.Location = new System.Drawing.Point(375, 48);
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtcompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtcompany.Properties.RegexExpress = null;
            this.txtcompany.RegexExpress = null;
            this.txtcompany.Size = new System.Drawing.Size(245, 21);
            this.txtcompany.TabIndex = 287;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.label6.Location = new System.Drawing.Point(327, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 286;
            this.label6.Text = "船公司";
            // 
            // dtepriceend
            // 
            this.dtepriceend.CustomFormat = "MM/dd/yy";
            this.dtepriceend.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtepriceend.EditValue = "____-__-__";
            this.dtepriceend.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtepriceend.IsNull = true;
            this.dtepriceend.Location = new System.Drawing.Point(221, 47);
            this.dtepriceend.Name = "dtepriceend";
            this.dtepriceend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtepriceend.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtepriceend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepriceend.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtepriceend.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepriceend.ReadOnly = false;
            this.dtepriceend.Size = new System.Drawing.Size(100, 21);
            this.dtepriceend.TabIndex = 284;
            this.dtepriceend.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(184, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 285;
            this.label5.Text = "到";
            // 
            // dtepricestart
            // 
            this.dtepricestart.CustomFormat = "MM/dd/yy";
            this.dtepricestart.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtepricestart.EditValue = "____-__-__";
            this.dtepricestart.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtepricestart.IsNull = true;
            this.dtepricestart.Location = new System.Drawing.Point(73, 47);
            this.dtepricestart.Name = "dtepricestart";
            this.dtepricestart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtepricestart.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtepricestart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepricestart.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtepricestart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepricestart.ReadOnly = false;
            this.dtepricestart.Size = new System.Drawing.Size(99, 21);
            this.dtepricestart.TabIndex = 282;
            this.dtepricestart.Value = null;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(12, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 283;
            this.label25.Text = "报价日期";
            // 
            // btnReset
            // 
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnReset.Location = new System.Drawing.Point(649, 48);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(748, 48);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(649, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // txtSkyway
            // 
            this.txtSkyway.Location = new System.Drawing.Point(72, 20);
            this.txtSkyway.Name = "txtSkyway";
            this.txtSkyway.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkyway.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkyway.Properties.RegexExpress = null;
            this.txtSkyway.RegexExpress = null;
            this.txtSkyway.Size = new System.Drawing.Size(100, 21);
            this.txtSkyway.TabIndex = 7;
            // 
            // lkpEndPort
            // 
            this.lkpEndPort.CodeTableName = "bs_city";
            this.lkpEndPort.EditValue = "";
            this.lkpEndPort.KeyValue = "";
            this.lkpEndPort.LastSelectRows = null;
            this.lkpEndPort.Location = new System.Drawing.Point(374, 20);
            this.lkpEndPort.Name = "lkpEndPort";
            this.lkpEndPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpEndPort.Properties.CodeTableName = "bs_city";
            this.lkpEndPort.ReadOnly = false;
            this.lkpEndPort.RemoteFilters = null;
            this.lkpEndPort.Size = new System.Drawing.Size(100, 21);
            this.lkpEndPort.TabIndex = 6;
            this.lkpEndPort.TextValue = "";
            // 
            // lkpStartPort
            // 
            this.lkpStartPort.CodeTableName = "bs_city";
            this.lkpStartPort.EditValue = "";
            this.lkpStartPort.KeyValue = "";
            this.lkpStartPort.LastSelectRows = null;
            this.lkpStartPort.Location = new System.Drawing.Point(221, 20);
            this.lkpStartPort.Name = "lkpStartPort";
            this.lkpStartPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpStartPort.Properties.CodeTableName = "bs_city";
            this.lkpStartPort.ReadOnly = false;
            this.lkpStartPort.RemoteFilters = null;
            this.lkpStartPort.Size = new System.Drawing.Size(100, 21);
            this.lkpStartPort.TabIndex = 5;
            this.lkpStartPort.TextValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "航线";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(327, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "目的港";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(174, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "起运港";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(478, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "服务商";
            // 
            // lkpServers
            // 
            this.lkpServers.CodeTableName = "crm_other_cust";
            this.lkpServers.EditValue = "";
            this.lkpServers.KeyValue = "";
            this.lkpServers.LastSelectRows = null;
            this.lkpServers.Location = new System.Drawing.Point(520, 21);
            this.lkpServers.Name = "lkpServers";
            this.lkpServers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpServers.Properties.CodeTableName = "crm_other_cust";
            this.lkpServers.ReadOnly = false;
            this.lkpServers.RemoteFilters = null;
            this.lkpServers.Size = new System.Drawing.Size(100, 21);
            this.lkpServers.TabIndex = 0;
            this.lkpServers.TextValue = "";
            // 
            // FrmServiceproviders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 443);
            this.Controls.Add(this.grdFreightRate);
            this.Controls.Add(this.pgcFreightRate);
            this.Controls.Add(this.groupBox1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmServiceproviders";
            this.Text = "选择货代";
            ((System.ComponentModel.ISupportInitialize)(this.replkpServers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpStartPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpEndPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFreightRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFreightRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepriceend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepricestart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServers.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdFreightRate;
        private DevExpress.XtraGrid.Views.Grid.GridView grvFreightRate;
        private DevExpress.XtraGrid.Columns.GridColumn colServers;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit replkpServers1;
        private DevExpress.XtraGrid.Columns.GridColumn colStartPort;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit replkpStartPort1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndPort;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit replkpEndPort1;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight20GP;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight40GP;
        private DevExpress.XtraGrid.Columns.GridColumn colFreight40HQ;
        private DevExpress.XtraGrid.Columns.GridColumn colSkyway;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceIneffectDate;
        private DevExpress.XtraGrid.Columns.GridColumn shipping_company;
        private DevExpress.XtraGrid.Columns.GridColumn colshipdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit DateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit ItemMemoExEdit1;
        private PrivoVik.Client.Controls.CPageController pgcFreightRate;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CTextEdit txtcompany;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CDateEdit dtepriceend;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CDateEdit dtepricestart;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CTextEdit txtSkyway;
        private PrivoVik.Client.Controls.CLookUpEdit lkpEndPort;
        private PrivoVik.Client.Controls.CLookUpEdit lkpStartPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit lkpServers;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.Windows.Forms.Button btnok;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colarrivaldate;
    }
}
