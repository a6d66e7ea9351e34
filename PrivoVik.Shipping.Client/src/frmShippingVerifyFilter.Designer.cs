namespace PrivoVik.Shipping.Client
{
    partial class frmShippingVerifyFilter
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

        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtestartlayto = new PrivoVik.Client.Controls.CDateEdit();
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.dtestartlay = new PrivoVik.Client.Controls.CDateEdit();
            this.btnSignerName = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.dteorderdateto = new PrivoVik.Client.Controls.CDateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dteorderdatefrom = new PrivoVik.Client.Controls.CDateEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtecustdateto = new PrivoVik.Client.Controls.CDateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtecustdatefrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dtepurchasedateto = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCheckDateTo = new System.Windows.Forms.Label();
            this.dtepurchasedatefrom = new PrivoVik.Client.Controls.CDateEdit();
            this.lblCheckDateFrom = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.lblSignDate = new System.Windows.Forms.Label();
            this.lblSignDateTo = new System.Windows.Forms.Label();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.lblGrand = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpCompleteState = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCompleteState = new System.Windows.Forms.Label();
            this.lkpSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lkpCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCust = new System.Windows.Forms.Label();
            this.txtPoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPoNo = new System.Windows.Forms.Label();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblSoNo = new System.Windows.Forms.Label();
            this.txtShipmentNo = new DevExpress.XtraEditors.TextEdit();
            this.lblShipmentNo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtestartlayto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtestartlay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSignerName.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteorderdateto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteorderdatefrom.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustdateto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustdatefrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedateto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedatefrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipmentNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.groupBox3);
            this.gpbFilter.Controls.Add(this.btnSignerName);
            this.gpbFilter.Controls.Add(this.label19);
            this.gpbFilter.Controls.Add(this.groupBox2);
            this.gpbFilter.Controls.Add(this.groupBox1);
            this.gpbFilter.Controls.Add(this.lblGrand);
            this.gpbFilter.Controls.Add(this.lueGrand);
            this.gpbFilter.Controls.Add(this.lkpCompleteState);
            this.gpbFilter.Controls.Add(this.lblCompleteState);
            this.gpbFilter.Controls.Add(this.lkpSupplier);
            this.gpbFilter.Controls.Add(this.lblSupplier);
            this.gpbFilter.Controls.Add(this.lkpCust);
            this.gpbFilter.Controls.Add(this.lblCust);
            this.gpbFilter.Controls.Add(this.txtPoNo);
            this.gpbFilter.Controls.Add(this.lblPoNo);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.lblSoNo);
            this.gpbFilter.Controls.Add(this.txtShipmentNo);
            this.gpbFilter.Controls.Add(this.lblShipmentNo);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(442, 439);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "条件";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.dtestartlayto);
            this.groupBox3.Controls.Add(this.lueDocumentType);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.chkConfirm);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.dtestartlay);
            this.groupBox3.Location = new System.Drawing.Point(6, 363);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(426, 70);
            this.groupBox3.TabIndex = 230;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "交期延迟查询";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(234, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 229;
            this.label8.Text = "到";
            // 
            // dtestartlayto
            // 
            this.dtestartlayto.CustomFormat = "MM/dd/yy";
            this.dtestartlayto.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtestartlayto.EditValue = "____-__-__";
            this.dtestartlayto.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtestartlayto.IsNull = true;
            this.dtestartlayto.Location = new System.Drawing.Point(299, 12);
            this.dtestartlayto.Name = "dtestartlayto";
            this.dtestartlayto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtestartlayto.ReadOnly = false;
            this.dtestartlayto.Size = new System.Drawing.Size(114, 21);
            this.dtestartlayto.TabIndex = 107;
            this.dtestartlayto.Value = null;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(87, 39);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(114, 21);
            this.lueDocumentType.TabIndex = 106;
            this.lueDocumentType.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 105;
            this.label14.Text = "业务类型";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(234, 41);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核状态";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkConfirm.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 99;
            this.label7.Text = "交货日期";
            // 
            // dtestartlay
            // 
            this.dtestartlay.CustomFormat = "MM/dd/yy";
            this.dtestartlay.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtestartlay.EditValue = "____-__-__";
            this.dtestartlay.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtestartlay.IsNull = true;
            this.dtestartlay.Location = new System.Drawing.Point(87, 11);
            this.dtestartlay.Name = "dtestartlay";
            this.dtestartlay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtestartlay.ReadOnly = false;
            this.dtestartlay.Size = new System.Drawing.Size(114, 21);
            this.dtestartlay.TabIndex = 97;
            this.dtestartlay.Value = null;
            // 
            // btnSignerName
            // 
            this.btnSignerName.Location = new System.Drawing.Point(303, 67);
            this.btnSignerName.Name = "btnSignerName";
            this.btnSignerName.Properties.AutoHeight = false;
            this.btnSignerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSignerName.Size = new System.Drawing.Size(116, 21);
            this.btnSignerName.TabIndex = 276;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(232, 72);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 277;
            this.label19.Text = "跟单验货员";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioGroup);
            this.groupBox2.Controls.Add(this.dteorderdateto);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.dteorderdatefrom);
            this.groupBox2.Location = new System.Drawing.Point(6, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(426, 126);
            this.groupBox2.TabIndex = 229;
            this.groupBox2.TabStop = false;
            // 
            // radioGroup
            // 
            this.radioGroup.EditValue = 0;
            this.radioGroup.Location = new System.Drawing.Point(8, 45);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "交货异常影响客人交期订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "交货异常不影响客人交期订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "有重大异常的订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "已完成的订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "审单异常"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "应完成订单")});
            this.radioGroup.Size = new System.Drawing.Size(405, 69);
            this.radioGroup.TabIndex = 228;
            // 
            // dteorderdateto
            // 
            this.dteorderdateto.CustomFormat = "MM/dd/yy";
            this.dteorderdateto.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteorderdateto.EditValue = "____-__-__";
            this.dteorderdateto.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteorderdateto.IsNull = true;
            this.dteorderdateto.Location = new System.Drawing.Point(299, 16);
            this.dteorderdateto.Name = "dteorderdateto";
            this.dteorderdateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteorderdateto.ReadOnly = false;
            this.dteorderdateto.Size = new System.Drawing.Size(114, 21);
            this.dteorderdateto.TabIndex = 225;
            this.dteorderdateto.Value = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 226;
            this.label6.Text = "查询日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 227;
            this.label5.Text = "到";
            // 
            // dteorderdatefrom
            // 
            this.dteorderdatefrom.CustomFormat = "MM/dd/yy";
            this.dteorderdatefrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteorderdatefrom.EditValue = "____-__-__";
            this.dteorderdatefrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteorderdatefrom.IsNull = true;
            this.dteorderdatefrom.Location = new System.Drawing.Point(87, 16);
            this.dteorderdatefrom.Name = "dteorderdatefrom";
            this.dteorderdatefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteorderdatefrom.ReadOnly = false;
            this.dteorderdatefrom.Size = new System.Drawing.Size(114, 21);
            this.dteorderdatefrom.TabIndex = 224;
            this.dteorderdatefrom.Value = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtecustdateto);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtecustdatefrom);
            this.groupBox1.Controls.Add(this.dtepurchasedateto);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblCheckDateTo);
            this.groupBox1.Controls.Add(this.dtepurchasedatefrom);
            this.groupBox1.Controls.Add(this.lblCheckDateFrom);
            this.groupBox1.Controls.Add(this.dteSignTo);
            this.groupBox1.Controls.Add(this.dteConfirmTo);
            this.groupBox1.Controls.Add(this.dteConfirmFrom);
            this.groupBox1.Controls.Add(this.lblSignDate);
            this.groupBox1.Controls.Add(this.lblSignDateTo);
            this.groupBox1.Controls.Add(this.dteSignFrom);
            this.groupBox1.Location = new System.Drawing.Point(6, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 118);
            this.groupBox1.TabIndex = 228;
            this.groupBox1.TabStop = false;
            // 
            // dtecustdateto
            // 
            this.dtecustdateto.CustomFormat = "MM/dd/yy";
            this.dtecustdateto.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtecustdateto.EditValue = "____-__-__";
            this.dtecustdateto.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtecustdateto.IsNull = true;
            this.dtecustdateto.Location = new System.Drawing.Point(299, 13);
            this.dtecustdateto.Name = "dtecustdateto";
            this.dtecustdateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtecustdateto.ReadOnly = false;
            this.dtecustdateto.Size = new System.Drawing.Size(114, 21);
            this.dtecustdateto.TabIndex = 100;
            this.dtecustdateto.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 101;
            this.label2.Text = "客户交期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(234, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "到";
            // 
            // dtecustdatefrom
            // 
            this.dtecustdatefrom.CustomFormat = "MM/dd/yy";
            this.dtecustdatefrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtecustdatefrom.EditValue = "____-__-__";
            this.dtecustdatefrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtecustdatefrom.IsNull = true;
            this.dtecustdatefrom.Location = new System.Drawing.Point(90, 11);
            this.dtecustdatefrom.Name = "dtecustdatefrom";
            this.dtecustdatefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtecustdatefrom.ReadOnly = false;
            this.dtecustdatefrom.Size = new System.Drawing.Size(114, 21);
            this.dtecustdatefrom.TabIndex = 99;
            this.dtecustdatefrom.Value = null;
            // 
            // dtepurchasedateto
            // 
            this.dtepurchasedateto.CustomFormat = "MM/dd/yy";
            this.dtepurchasedateto.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtepurchasedateto.EditValue = "____-__-__";
            this.dtepurchasedateto.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtepurchasedateto.IsNull = true;
            this.dtepurchasedateto.Location = new System.Drawing.Point(299, 38);
            this.dtepurchasedateto.Name = "dtepurchasedateto";
            this.dtepurchasedateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtepurchasedateto.ReadOnly = false;
            this.dtepurchasedateto.Size = new System.Drawing.Size(114, 21);
            this.dtepurchasedateto.TabIndex = 104;
            this.dtepurchasedateto.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 105;
            this.label4.Text = "采购交期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(234, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 106;
            this.label3.Text = "到";
            // 
            // lblCheckDateTo
            // 
            this.lblCheckDateTo.AutoSize = true;
            this.lblCheckDateTo.Location = new System.Drawing.Point(234, 95);
            this.lblCheckDateTo.Name = "lblCheckDateTo";
            this.lblCheckDateTo.Size = new System.Drawing.Size(17, 12);
            this.lblCheckDateTo.TabIndex = 98;
            this.lblCheckDateTo.Text = "到";
            // 
            // dtepurchasedatefrom
            // 
            this.dtepurchasedatefrom.CustomFormat = "MM/dd/yy";
            this.dtepurchasedatefrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dtepurchasedatefrom.EditValue = "____-__-__";
            this.dtepurchasedatefrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dtepurchasedatefrom.IsNull = true;
            this.dtepurchasedatefrom.Location = new System.Drawing.Point(90, 36);
            this.dtepurchasedatefrom.Name = "dtepurchasedatefrom";
            this.dtepurchasedatefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtepurchasedatefrom.ReadOnly = false;
            this.dtepurchasedatefrom.Size = new System.Drawing.Size(114, 21);
            this.dtepurchasedatefrom.TabIndex = 103;
            this.dtepurchasedatefrom.Value = null;
            // 
            // lblCheckDateFrom
            // 
            this.lblCheckDateFrom.AutoSize = true;
            this.lblCheckDateFrom.Location = new System.Drawing.Point(4, 93);
            this.lblCheckDateFrom.Name = "lblCheckDateFrom";
            this.lblCheckDateFrom.Size = new System.Drawing.Size(53, 12);
            this.lblCheckDateFrom.TabIndex = 97;
            this.lblCheckDateFrom.Text = "审核日期";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(299, 65);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(114, 21);
            this.dteSignTo.TabIndex = 91;
            this.dteSignTo.Value = null;
            // 
            // dteConfirmTo
            // 
            this.dteConfirmTo.CustomFormat = "MM/dd/yy";
            this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmTo.EditValue = "____-__-__";
            this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmTo.IsNull = true;
            this.dteConfirmTo.Location = new System.Drawing.Point(299, 92);
            this.dteConfirmTo.Name = "dteConfirmTo";
            this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmTo.ReadOnly = false;
            this.dteConfirmTo.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmTo.TabIndex = 11;
            this.dteConfirmTo.Value = null;
            // 
            // dteConfirmFrom
            // 
            this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
            this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmFrom.EditValue = "____-__-__";
            this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmFrom.IsNull = true;
            this.dteConfirmFrom.Location = new System.Drawing.Point(90, 90);
            this.dteConfirmFrom.Name = "dteConfirmFrom";
            this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmFrom.ReadOnly = false;
            this.dteConfirmFrom.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmFrom.TabIndex = 10;
            this.dteConfirmFrom.Value = null;
            // 
            // lblSignDate
            // 
            this.lblSignDate.AutoSize = true;
            this.lblSignDate.Location = new System.Drawing.Point(4, 66);
            this.lblSignDate.Name = "lblSignDate";
            this.lblSignDate.Size = new System.Drawing.Size(53, 12);
            this.lblSignDate.TabIndex = 95;
            this.lblSignDate.Text = "交货日期";
            // 
            // lblSignDateTo
            // 
            this.lblSignDateTo.AutoSize = true;
            this.lblSignDateTo.Location = new System.Drawing.Point(234, 68);
            this.lblSignDateTo.Name = "lblSignDateTo";
            this.lblSignDateTo.Size = new System.Drawing.Size(17, 12);
            this.lblSignDateTo.TabIndex = 96;
            this.lblSignDateTo.Text = "到";
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(90, 63);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(114, 21);
            this.dteSignFrom.TabIndex = 90;
            this.dteSignFrom.Value = null;
            // 
            // lblGrand
            // 
            this.lblGrand.AutoSize = true;
            this.lblGrand.Location = new System.Drawing.Point(12, 99);
            this.lblGrand.Name = "lblGrand";
            this.lblGrand.Size = new System.Drawing.Size(53, 12);
            this.lblGrand.TabIndex = 223;
            this.lblGrand.Text = "客户等级";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(96, 96);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(116, 21);
            this.lueGrand.TabIndex = 222;
            this.lueGrand.TextValue = "";
            // 
            // lkpCompleteState
            // 
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.EditValue = "";
            this.lkpCompleteState.KeyValue = "";
            this.lkpCompleteState.LastSelectRows = null;
            this.lkpCompleteState.Location = new System.Drawing.Point(303, 96);
            this.lkpCompleteState.Name = "lkpCompleteState";
            this.lkpCompleteState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.Properties.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.ReadOnly = false;
            this.lkpCompleteState.RemoteFilters = null;
            this.lkpCompleteState.Size = new System.Drawing.Size(115, 21);
            this.lkpCompleteState.TabIndex = 89;
            this.lkpCompleteState.TextValue = "";
            // 
            // lblCompleteState
            // 
            this.lblCompleteState.AutoSize = true;
            this.lblCompleteState.Location = new System.Drawing.Point(232, 99);
            this.lblCompleteState.Name = "lblCompleteState";
            this.lblCompleteState.Size = new System.Drawing.Size(53, 12);
            this.lblCompleteState.TabIndex = 88;
            this.lblCompleteState.Text = "完成状况";
            // 
            // lkpSupplier
            // 
            this.lkpSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.EditValue = "";
            this.lkpSupplier.KeyValue = "";
            this.lkpSupplier.LastSelectRows = null;
            this.lkpSupplier.Location = new System.Drawing.Point(303, 38);
            this.lkpSupplier.Name = "lkpSupplier";
            this.lkpSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSupplier.Properties.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.ReadOnly = false;
            this.lkpSupplier.RemoteFilters = null;
            this.lkpSupplier.Size = new System.Drawing.Size(115, 21);
            this.lkpSupplier.TabIndex = 13;
            this.lkpSupplier.TextValue = "";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(232, 43);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(41, 12);
            this.lblSupplier.TabIndex = 14;
            this.lblSupplier.Text = "供应商";
            // 
            // lkpCust
            // 
            this.lkpCust.CodeTableName = "bs_user";
            this.lkpCust.EditValue = "";
            this.lkpCust.KeyValue = "";
            this.lkpCust.LastSelectRows = null;
            this.lkpCust.Location = new System.Drawing.Point(96, 67);
            this.lkpCust.Name = "lkpCust";
            this.lkpCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCust.Properties.CodeTableName = "bs_user";
            this.lkpCust.ReadOnly = false;
            this.lkpCust.RemoteFilters = null;
            this.lkpCust.Size = new System.Drawing.Size(115, 21);
            this.lkpCust.TabIndex = 11;
            this.lkpCust.TextValue = "";
            // 
            // lblCust
            // 
            this.lblCust.AutoSize = true;
            this.lblCust.Location = new System.Drawing.Point(12, 72);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(41, 12);
            this.lblCust.TabIndex = 12;
            this.lblCust.Text = "业务员";
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(96, 40);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Properties.MaxLength = 50;
            this.txtPoNo.Size = new System.Drawing.Size(115, 21);
            this.txtPoNo.TabIndex = 9;
            // 
            // lblPoNo
            // 
            this.lblPoNo.AutoSize = true;
            this.lblPoNo.Location = new System.Drawing.Point(12, 47);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(65, 12);
            this.lblPoNo.TabIndex = 10;
            this.lblPoNo.Text = "采购订单号";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(303, 11);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new System.Drawing.Size(115, 21);
            this.txtSoNo.TabIndex = 7;
            // 
            // lblSoNo
            // 
            this.lblSoNo.AutoSize = true;
            this.lblSoNo.Location = new System.Drawing.Point(232, 18);
            this.lblSoNo.Name = "lblSoNo";
            this.lblSoNo.Size = new System.Drawing.Size(65, 12);
            this.lblSoNo.TabIndex = 8;
            this.lblSoNo.Text = "销售订单号";
            // 
            // txtShipmentNo
            // 
            this.txtShipmentNo.Location = new System.Drawing.Point(96, 13);
            this.txtShipmentNo.Name = "txtShipmentNo";
            this.txtShipmentNo.Properties.MaxLength = 50;
            this.txtShipmentNo.Size = new System.Drawing.Size(115, 21);
            this.txtShipmentNo.TabIndex = 0;
            // 
            // lblShipmentNo
            // 
            this.lblShipmentNo.AutoSize = true;
            this.lblShipmentNo.Location = new System.Drawing.Point(12, 20);
            this.lblShipmentNo.Name = "lblShipmentNo";
            this.lblShipmentNo.Size = new System.Drawing.Size(77, 12);
            this.lblShipmentNo.TabIndex = 1;
            this.lblShipmentNo.Text = "跟单验货单号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 445);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(45, 445);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(171, 445);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // frmShippingVerifyFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 474);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmShippingVerifyFilter";
            this.Text = "跟单验货单查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtestartlayto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtestartlay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSignerName.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteorderdateto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteorderdatefrom.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustdateto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtecustdatefrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedateto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepurchasedatefrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipmentNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnReset;
        private DevExpress.XtraEditors.TextEdit txtPoNo;
        private System.Windows.Forms.Label lblPoNo;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private System.Windows.Forms.Label lblSoNo;
        private DevExpress.XtraEditors.TextEdit txtShipmentNo;
        private System.Windows.Forms.Label lblShipmentNo;
        private PrivoVik.Client.Controls.CLookUpEdit lkpCust;
        private System.Windows.Forms.Label lblCust;
        private PrivoVik.Client.Controls.CLookUpEdit lkpSupplier;
        private System.Windows.Forms.Label lblSupplier;
        private PrivoVik.Client.Controls.CLookUpEdit lkpCompleteState;
        private System.Windows.Forms.Label lblCompleteState;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private System.Windows.Forms.Label lblSignDateTo;
        private System.Windows.Forms.Label lblSignDate;
        private System.Windows.Forms.Label lblCheckDateTo;
        private System.Windows.Forms.Label lblCheckDateFrom;
        private PrivoVik.Client.Controls.CDateEdit dtepurchasedateto;
        private PrivoVik.Client.Controls.CDateEdit dtepurchasedatefrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CDateEdit dtecustdateto;
        private PrivoVik.Client.Controls.CDateEdit dtecustdatefrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblGrand;
        private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
        private PrivoVik.Client.Controls.CDateEdit dteorderdateto;
        private PrivoVik.Client.Controls.CDateEdit dteorderdatefrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CDateEdit dtestartlay;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnSignerName;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CDateEdit dtestartlayto;
    }
}
