namespace PrivoVik.SaleOrder.Client {
    partial class FrmSaleOrderFilter {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtitem = new PrivoVik.Client.Controls.CTextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.chkIsProject = new DevExpress.XtraEditors.CheckEdit();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.dteShipmentDeadlineTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteShipmentDeadlineFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.luePriceTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDeadlineTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDeadlineFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.lueDocumentType);
            this.gpbFilter.Controls.Add(this.label14);
            this.gpbFilter.Controls.Add(this.label13);
            this.gpbFilter.Controls.Add(this.chkIsProject);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.dteShipmentDeadlineTo);
            this.gpbFilter.Controls.Add(this.dteShipmentDeadlineFrom);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.dteConfirmTo);
            this.gpbFilter.Controls.Add(this.dteConfirmFrom);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.dteSignTo);
            this.gpbFilter.Controls.Add(this.dteSignFrom);
            this.gpbFilter.Controls.Add(this.luePayTerm);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.lueSigner);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.lueCurrency);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.luePriceTerm);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(397, 215);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "条件";
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(73, 178);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(114, 21);
            this.lueDocumentType.TabIndex = 102;
            this.lueDocumentType.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 183);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 101;
            this.label14.Text = "业务类型";
            // 
            // txtitem
            // 
            this.txtitem.Location = new System.Drawing.Point(285, 14);
            this.txtitem.Name = "txtitem";
            this.txtitem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtitem.Properties.Appearance.Options.UseBackColor = true;
            this.txtitem.Properties.MaxLength = 50;
            this.txtitem.Properties.RegexExpress = null;
            this.txtitem.RegexExpress = null;
            this.txtitem.Size = new System.Drawing.Size(32, 21);
            this.txtitem.TabIndex = 82;
            this.txtitem.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(127, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 83;
            this.label13.Text = "编号";
            this.label13.Visible = false;
            // 
            // chkIsProject
            // 
            this.chkIsProject.Location = new System.Drawing.Point(201, 181);
            this.chkIsProject.Name = "chkIsProject";
            this.chkIsProject.Properties.AllowGrayed = true;
            this.chkIsProject.Properties.Caption = "工程单";
            this.chkIsProject.Properties.ValueChecked = "T";
            this.chkIsProject.Properties.ValueUnchecked = "F";
            this.chkIsProject.Size = new System.Drawing.Size(75, 19);
            this.chkIsProject.TabIndex = 12;
            // 
            // chkConfirm
            // 
            this.chkConfirm.EditValue = null;
            this.chkConfirm.Location = new System.Drawing.Point(278, 181);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(56, 19);
            this.chkConfirm.TabIndex = 39;
            // 
            // dteShipmentDeadlineTo
            // 
            this.dteShipmentDeadlineTo.CustomFormat = "MM/dd/yy";
            this.dteShipmentDeadlineTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipmentDeadlineTo.EditValue = "____-__-__";
            this.dteShipmentDeadlineTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipmentDeadlineTo.IsNull = true;
            this.dteShipmentDeadlineTo.Location = new System.Drawing.Point(268, 149);
            this.dteShipmentDeadlineTo.Name = "dteShipmentDeadlineTo";
            this.dteShipmentDeadlineTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentDeadlineTo.ReadOnly = false;
            this.dteShipmentDeadlineTo.Size = new System.Drawing.Size(114, 21);
            this.dteShipmentDeadlineTo.TabIndex = 11;
            this.dteShipmentDeadlineTo.Value = null;
            // 
            // dteShipmentDeadlineFrom
            // 
            this.dteShipmentDeadlineFrom.CustomFormat = "MM/dd/yy";
            this.dteShipmentDeadlineFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteShipmentDeadlineFrom.EditValue = "____-__-__";
            this.dteShipmentDeadlineFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipmentDeadlineFrom.IsNull = true;
            this.dteShipmentDeadlineFrom.Location = new System.Drawing.Point(72, 149);
            this.dteShipmentDeadlineFrom.Name = "dteShipmentDeadlineFrom";
            this.dteShipmentDeadlineFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentDeadlineFrom.ReadOnly = false;
            this.dteShipmentDeadlineFrom.Size = new System.Drawing.Size(115, 21);
            this.dteShipmentDeadlineFrom.TabIndex = 10;
            this.dteShipmentDeadlineFrom.Value = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 38;
            this.label10.Text = "到";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 37;
            this.label11.Text = "装运期限";
            // 
            // dteConfirmTo
            // 
            this.dteConfirmTo.CustomFormat = "MM/dd/yy";
            this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmTo.EditValue = "____-__-__";
            this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmTo.IsNull = true;
            this.dteConfirmTo.Location = new System.Drawing.Point(268, 123);
            this.dteConfirmTo.Name = "dteConfirmTo";
            this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmTo.ReadOnly = false;
            this.dteConfirmTo.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmTo.TabIndex = 9;
            this.dteConfirmTo.Value = null;
            // 
            // dteConfirmFrom
            // 
            this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
            this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmFrom.EditValue = "____-__-__";
            this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmFrom.IsNull = true;
            this.dteConfirmFrom.Location = new System.Drawing.Point(72, 123);
            this.dteConfirmFrom.Name = "dteConfirmFrom";
            this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmFrom.ReadOnly = false;
            this.dteConfirmFrom.Size = new System.Drawing.Size(115, 21);
            this.dteConfirmFrom.TabIndex = 8;
            this.dteConfirmFrom.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(201, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 34;
            this.label8.Text = "到";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "审核日期";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(269, 96);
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
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(72, 96);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 6;
            this.dteSignFrom.Value = null;
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(268, 69);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(115, 21);
            this.luePayTerm.TabIndex = 5;
            this.luePayTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "收汇方式";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_User";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(268, 42);
            this.lueSigner.MultiSelect = true;
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_User";
            this.lueSigner.Properties.MultiSelect = true;
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(115, 21);
            this.lueSigner.TabIndex = 3;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(203, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "签约人";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(72, 42);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(115, 21);
            this.lueCurrency.TabIndex = 2;
            this.lueCurrency.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "币别";
            // 
            // luePriceTerm
            // 
            this.luePriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.EditValue = "";
            this.luePriceTerm.KeyValue = "";
            this.luePriceTerm.LastSelectRows = null;
            this.luePriceTerm.Location = new System.Drawing.Point(72, 69);
            this.luePriceTerm.Name = "luePriceTerm";
            this.luePriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.ReadOnly = false;
            this.luePriceTerm.RemoteFilters = null;
            this.luePriceTerm.Size = new System.Drawing.Size(115, 21);
            this.luePriceTerm.TabIndex = 4;
            this.luePriceTerm.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "价格条款";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "签约日期";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(72, 15);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new System.Drawing.Size(115, 21);
            this.txtSoNo.TabIndex = 0;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(268, 15);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(115, 21);
            this.lueCust.TabIndex = 1;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(203, 20);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "订单号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(269, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(45, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.txtitem);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 215);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(397, 38);
            this.gpbIndex.TabIndex = 1;
            this.gpbIndex.TabStop = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(186, 12);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new System.Drawing.Size(46, 21);
            this.lueIndexType.TabIndex = 1;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_SOIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(72, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_SOIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(115, 21);
            this.lueIndexField.TabIndex = 0;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(43, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "按";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "排序";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(157, 265);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmSaleOrderFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(397, 301);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSaleOrderFilter";
            this.Text = "销售订单查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDeadlineTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentDeadlineFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.CheckEdit chkIsProject;
        private PrivoVik.Client.Controls.CLookUpEdit luePayTerm;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit luePriceTerm;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentDeadlineTo;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentDeadlineFrom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnReset;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CTextEdit txtitem;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
        private System.Windows.Forms.Label label14;
    }
}
