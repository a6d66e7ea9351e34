namespace PrivoVik.Finance.Client {
    partial class FrmFiSlipFilter {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtShipNo = new PrivoVik.Client.Controls.CTextEdit();
            this.dtsFiSlip = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtgross_amount = new PrivoVik.Client.Controls.CSpinEdit();
            this.lueOp_office_name = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueOp_user_name = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.edteslip_datee = new PrivoVik.Client.Controls.CDateEdit();
            this.luecurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dteslip_dates = new PrivoVik.Client.Controls.CDateEdit();
            this.luepayterm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtslip_no = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnreset = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgross_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOp_office_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOp_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edteslip_datee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteslip_dates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayterm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtslip_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.txtShipNo);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.txtInvoiceNo);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtgross_amount);
            this.gpbFilter.Controls.Add(this.lueOp_office_name);
            this.gpbFilter.Controls.Add(this.lueOp_user_name);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.edteslip_datee);
            this.gpbFilter.Controls.Add(this.luecurrency);
            this.gpbFilter.Controls.Add(this.dteslip_dates);
            this.gpbFilter.Controls.Add(this.luepayterm);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtslip_no);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(434, 178);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "条件";
            // 
            // txtShipNo
            // 
            this.txtShipNo.Location = new System.Drawing.Point(65, 39);
            this.txtShipNo.Name = "txtShipNo";
            this.txtShipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShipNo.Properties.RegexExpress = null;
            this.txtShipNo.RegexExpress = null;
            this.txtShipNo.Size = new System.Drawing.Size(142, 21);
            this.txtShipNo.TabIndex = 2;
            // 
            // dtsFiSlip
            // 
            this.dtsFiSlip.DataMember = "fi_slip";
            this.dtsFiSlip.DataSource = typeof(PrivoVik.Finance.Common.CDsFiSlip);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 43;
            this.label2.Text = "出货单号";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(280, 38);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInvoiceNo.Properties.RegexExpress = null;
            this.txtInvoiceNo.RegexExpress = null;
            this.txtInvoiceNo.Size = new System.Drawing.Size(142, 21);
            this.txtInvoiceNo.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(213, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "外销发票号";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(280, 13);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSoNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoNo.Properties.RegexExpress = null;
            this.txtSoNo.RegexExpress = null;
            this.txtSoNo.Size = new System.Drawing.Size(142, 21);
            this.txtSoNo.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(213, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 39;
            this.label10.Text = "销售合同号";
            // 
            // txtgross_amount
            // 
            this.txtgross_amount.Digits = 0;
            this.txtgross_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtgross_amount.Location = new System.Drawing.Point(65, 120);
            this.txtgross_amount.Name = "txtgross_amount";
            this.txtgross_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtgross_amount.Properties.Digits = 0;
            this.txtgross_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.txtgross_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgross_amount.Properties.EditFormat.FormatString = "0.###";
            this.txtgross_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgross_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.txtgross_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtgross_amount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.txtgross_amount.Size = new System.Drawing.Size(142, 21);
            this.txtgross_amount.TabIndex = 8;
            // 
            // lueOp_office_name
            // 
            this.lueOp_office_name.CodeTableName = "bs_office";
            this.lueOp_office_name.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsFiSlip, "op_office_name", true));
            this.lueOp_office_name.EditValue = "";
            this.lueOp_office_name.KeyValue = "";
            this.lueOp_office_name.LastSelectRows = null;
            this.lueOp_office_name.Location = new System.Drawing.Point(65, 147);
            this.lueOp_office_name.Name = "lueOp_office_name";
            this.lueOp_office_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOp_office_name.Properties.CodeTableName = "bs_office";
            this.lueOp_office_name.ReadOnly = false;
            this.lueOp_office_name.RemoteFilters = null;
            this.lueOp_office_name.Size = new System.Drawing.Size(142, 21);
            this.lueOp_office_name.TabIndex = 10;
            this.lueOp_office_name.TextValue = "";
            // 
            // lueOp_user_name
            // 
            this.lueOp_user_name.CodeTableName = "bs_user";
            this.lueOp_user_name.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsFiSlip, "op_user_name", true));
            this.lueOp_user_name.EditValue = "";
            this.lueOp_user_name.KeyValue = "";
            this.lueOp_user_name.LastSelectRows = null;
            this.lueOp_user_name.Location = new System.Drawing.Point(280, 120);
            this.lueOp_user_name.Name = "lueOp_user_name";
            this.lueOp_user_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOp_user_name.Properties.CodeTableName = "bs_user";
            this.lueOp_user_name.ReadOnly = false;
            this.lueOp_user_name.RemoteFilters = null;
            this.lueOp_user_name.Size = new System.Drawing.Size(142, 21);
            this.lueOp_user_name.TabIndex = 9;
            this.lueOp_user_name.TextValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "到";
            // 
            // edteslip_datee
            // 
            this.edteslip_datee.CustomFormat = "MM/dd/yy";
            this.edteslip_datee.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.edteslip_datee.EditValue = "____-__-__";
            this.edteslip_datee.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.edteslip_datee.IsNull = true;
            this.edteslip_datee.Location = new System.Drawing.Point(281, 65);
            this.edteslip_datee.Name = "edteslip_datee";
            this.edteslip_datee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edteslip_datee.ReadOnly = false;
            this.edteslip_datee.Size = new System.Drawing.Size(142, 21);
            this.edteslip_datee.TabIndex = 5;
            this.edteslip_datee.Value = null;
            this.edteslip_datee.EditValueChanged += new System.EventHandler(this.edteslip_datee_EditValueChanged);
            // 
            // luecurrency
            // 
            this.luecurrency.CodeTableName = "bs_codedict_Currency";
            this.luecurrency.EditValue = "";
            this.luecurrency.KeyValue = "";
            this.luecurrency.LastSelectRows = null;
            this.luecurrency.Location = new System.Drawing.Point(65, 93);
            this.luecurrency.Name = "luecurrency";
            this.luecurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.luecurrency.ReadOnly = false;
            this.luecurrency.RemoteFilters = null;
            this.luecurrency.Size = new System.Drawing.Size(142, 21);
            this.luecurrency.TabIndex = 6;
            this.luecurrency.TextValue = "";
            // 
            // dteslip_dates
            // 
            this.dteslip_dates.CustomFormat = "MM/dd/yy";
            this.dteslip_dates.DateValue = new System.DateTime(2008, 8, 18, 0, 0, 0, 0);
            this.dteslip_dates.EditValue = "____-__-__";
            this.dteslip_dates.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteslip_dates.IsNull = true;
            this.dteslip_dates.Location = new System.Drawing.Point(65, 65);
            this.dteslip_dates.Name = "dteslip_dates";
            this.dteslip_dates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteslip_dates.ReadOnly = false;
            this.dteslip_dates.Size = new System.Drawing.Size(142, 21);
            this.dteslip_dates.TabIndex = 4;
            this.dteslip_dates.Value = null;
            // 
            // luepayterm
            // 
            this.luepayterm.CodeTableName = "bs_codedict_PayTerm";
            this.luepayterm.EditValue = "";
            this.luepayterm.KeyValue = "";
            this.luepayterm.LastSelectRows = null;
            this.luepayterm.Location = new System.Drawing.Point(281, 93);
            this.luepayterm.Name = "luepayterm";
            this.luepayterm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luepayterm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luepayterm.ReadOnly = false;
            this.luepayterm.RemoteFilters = null;
            this.luepayterm.Size = new System.Drawing.Size(142, 21);
            this.luepayterm.TabIndex = 7;
            this.luepayterm.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "认领部门";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(213, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "认领人";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "收汇金额";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "外币币别";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "收汇方式";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "收汇日期";
            // 
            // txtslip_no
            // 
            this.txtslip_no.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsFiSlip, "slip_no", true));
            this.txtslip_no.Location = new System.Drawing.Point(65, 12);
            this.txtslip_no.Name = "txtslip_no";
            this.txtslip_no.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtslip_no.Properties.Appearance.Options.UseBackColor = true;
            this.txtslip_no.Properties.RegexExpress = null;
            this.txtslip_no.RegexExpress = null;
            this.txtslip_no.Size = new System.Drawing.Size(142, 21);
            this.txtslip_no.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "水单编号";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(49, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnreset
            // 
            this.btnreset.Location = new System.Drawing.Point(183, 190);
            this.btnreset.Name = "btnreset";
            this.btnreset.Size = new System.Drawing.Size(75, 23);
            this.btnreset.TabIndex = 1;
            this.btnreset.Text = "重  置";
            this.btnreset.UseVisualStyleBackColor = true;
            this.btnreset.Click += new System.EventHandler(this.btnreset_Click);
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(321, 190);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "取  消";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // chkConfirm
            // 
            this.chkConfirm.EditValue = "F";
            this.chkConfirm.Location = new System.Drawing.Point(360, 147);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(62, 19);
            this.chkConfirm.TabIndex = 44;
            // 
            // FrmFiSlipFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(434, 221);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnreset);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmFiSlipFilter";
            this.Text = "水单查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiSlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgross_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOp_office_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOp_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edteslip_datee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteslip_dates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luepayterm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtslip_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CTextEdit txtslip_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnreset;
        private System.Windows.Forms.Button btncancel;
        private PrivoVik.Client.Controls.CDateEdit dteslip_dates;
        private PrivoVik.Client.Controls.CLookUpEdit luepayterm;
        private PrivoVik.Client.Controls.CLookUpEdit luecurrency;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit edteslip_datee;
        private System.Windows.Forms.BindingSource dtsFiSlip;
        private PrivoVik.Client.Controls.CLookUpEdit lueOp_office_name;
        private PrivoVik.Client.Controls.CSpinEdit txtgross_amount;
        private PrivoVik.Client.Controls.CLookUpEdit lueOp_user_name;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CTextEdit txtSoNo;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtShipNo;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtInvoiceNo;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
    }
}
