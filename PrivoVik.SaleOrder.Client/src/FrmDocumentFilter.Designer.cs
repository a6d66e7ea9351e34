namespace PrivoVik.SaleOrder.Client
{
    partial class FrmDocumentFilter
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
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.textshipheaderno = new DevExpress.XtraEditors.TextEdit();
            this.textdoc_no = new DevExpress.XtraEditors.TextEdit();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInvoiceTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInvoiceFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.txtInvoiceNO = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.textoperatorname = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCust = new System.Windows.Forms.Label();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textshipheaderno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textdoc_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInvoiceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInvoiceFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textoperatorname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.textoperatorname);
            this.gpbFilter.Controls.Add(this.lblCust);
            this.gpbFilter.Controls.Add(this.textshipheaderno);
            this.gpbFilter.Controls.Add(this.textdoc_no);
            this.gpbFilter.Controls.Add(this.dteSignTo);
            this.gpbFilter.Controls.Add(this.dteSignFrom);
            this.gpbFilter.Controls.Add(this.dteInvoiceTo);
            this.gpbFilter.Controls.Add(this.dteInvoiceFrom);
            this.gpbFilter.Controls.Add(this.txtInvoiceNO);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(400, 187);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // textshipheaderno
            // 
            this.textshipheaderno.Location = new System.Drawing.Point(269, 22);
            this.textshipheaderno.Name = "textshipheaderno";
            this.textshipheaderno.Size = new System.Drawing.Size(115, 21);
            this.textshipheaderno.TabIndex = 2;
            // 
            // textdoc_no
            // 
            this.textdoc_no.Location = new System.Drawing.Point(83, 20);
            this.textdoc_no.Name = "textdoc_no";
            this.textdoc_no.Size = new System.Drawing.Size(115, 21);
            this.textdoc_no.TabIndex = 1;
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(269, 132);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(114, 21);
            this.dteSignTo.TabIndex = 10;
            this.dteSignTo.Value = null;
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(84, 132);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(114, 21);
            this.dteSignFrom.TabIndex = 9;
            this.dteSignFrom.Value = null;
            // 
            // dteInvoiceTo
            // 
            this.dteInvoiceTo.CustomFormat = "MM/dd/yy";
            this.dteInvoiceTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteInvoiceTo.EditValue = "____-__-__";
            this.dteInvoiceTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInvoiceTo.IsNull = true;
            this.dteInvoiceTo.Location = new System.Drawing.Point(269, 104);
            this.dteInvoiceTo.Name = "dteInvoiceTo";
            this.dteInvoiceTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInvoiceTo.ReadOnly = false;
            this.dteInvoiceTo.Size = new System.Drawing.Size(114, 21);
            this.dteInvoiceTo.TabIndex = 8;
            this.dteInvoiceTo.Value = null;
            // 
            // dteInvoiceFrom
            // 
            this.dteInvoiceFrom.CustomFormat = "MM/dd/yy";
            this.dteInvoiceFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteInvoiceFrom.EditValue = "____-__-__";
            this.dteInvoiceFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInvoiceFrom.IsNull = true;
            this.dteInvoiceFrom.Location = new System.Drawing.Point(84, 104);
            this.dteInvoiceFrom.Name = "dteInvoiceFrom";
            this.dteInvoiceFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInvoiceFrom.ReadOnly = false;
            this.dteInvoiceFrom.Size = new System.Drawing.Size(114, 21);
            this.dteInvoiceFrom.TabIndex = 7;
            this.dteInvoiceFrom.Value = null;
            // 
            // txtInvoiceNO
            // 
            this.txtInvoiceNO.Location = new System.Drawing.Point(84, 47);
            this.txtInvoiceNO.Name = "txtInvoiceNO";
            this.txtInvoiceNO.Size = new System.Drawing.Size(115, 21);
            this.txtInvoiceNO.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(204, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "销售订单号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "到";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "出货日期";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(82, 159);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkConfirm.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "订单日期";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(269, 47);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Size = new System.Drawing.Size(115, 21);
            this.txtSoNo.TabIndex = 4;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(84, 75);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(114, 21);
            this.lueCust.TabIndex = 5;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(13, 80);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(204, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "出货单单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "报关单证号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "外销发票号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(39, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 187);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(400, 10);
            this.gpbIndex.TabIndex = 6;
            this.gpbIndex.TabStop = false;
            this.gpbIndex.Visible = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(197, 12);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new System.Drawing.Size(46, 21);
            this.lueIndexType.TabIndex = 13;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_DocIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(83, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_DocIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(115, 21);
            this.lueIndexField.TabIndex = 12;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(48, 17);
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
            this.btnReset.Location = new System.Drawing.Point(142, 199);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // textoperatorname
            // 
            this.textoperatorname.CodeTableName = "bs_user";
            this.textoperatorname.EditValue = "";
            this.textoperatorname.KeyValue = "";
            this.textoperatorname.LastSelectRows = null;
            this.textoperatorname.Location = new System.Drawing.Point(268, 75);
            this.textoperatorname.Name = "textoperatorname";
            this.textoperatorname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textoperatorname.Properties.CodeTableName = "bs_user";
            this.textoperatorname.ReadOnly = false;
            this.textoperatorname.RemoteFilters = null;
            this.textoperatorname.Size = new System.Drawing.Size(115, 21);
            this.textoperatorname.TabIndex = 22;
            this.textoperatorname.TextValue = "";
            // 
            // lblCust
            // 
            this.lblCust.AutoSize = true;
            this.lblCust.Location = new System.Drawing.Point(204, 80);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(41, 12);
            this.lblCust.TabIndex = 23;
            this.lblCust.Text = "业务员";
            // 
            // FrmDocumentFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 239);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmDocumentFilter";
            this.Text = "单证查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textshipheaderno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textdoc_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInvoiceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInvoiceFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textoperatorname.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNO;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private PrivoVik.Client.Controls.CDateEdit dteInvoiceTo;
        private PrivoVik.Client.Controls.CDateEdit dteInvoiceFrom;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private DevExpress.XtraEditors.TextEdit textshipheaderno;
        private DevExpress.XtraEditors.TextEdit textdoc_no;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit textoperatorname;
        private System.Windows.Forms.Label lblCust;

    }
}
