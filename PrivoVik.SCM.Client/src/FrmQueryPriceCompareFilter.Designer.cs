namespace PrivoVik.SCM.Client
{
    partial class FrmQueryPriceCompareFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dteQtTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteQtFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtQtNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dteQpTo = new PrivoVik.Client.Controls.CDateEdit();
            this.txtSkuModel = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSkuSpec = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQpNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteQpFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.dteQtTo);
            this.gpbFilter.Controls.Add(this.dteQtFrom);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtQtNO);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.dteQpTo);
            this.gpbFilter.Controls.Add(this.txtSkuModel);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.txtSkuSpec);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.txtSkuNameEn);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.txtMaterials);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.txtQpNO);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.dteQpFrom);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(416, 179);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 157);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 69;
            this.label9.Text = "到";
            // 
            // dteQtTo
            // 
            this.dteQtTo.CustomFormat = "MM/dd/yy";
            this.dteQtTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQtTo.EditValue = "____-__-__";
            this.dteQtTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteQtTo.IsNull = true;
            this.dteQtTo.Location = new System.Drawing.Point(284, 150);
            this.dteQtTo.Name = "dteQtTo";
            this.dteQtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQtTo.ReadOnly = false;
            this.dteQtTo.Size = new System.Drawing.Size(115, 21);
            this.dteQtTo.TabIndex = 10;
            this.dteQtTo.Value = null;
            // 
            // dteQtFrom
            // 
            this.dteQtFrom.CustomFormat = "MM/dd/yy";
            this.dteQtFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQtFrom.EditValue = "____-__-__";
            this.dteQtFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteQtFrom.IsNull = true;
            this.dteQtFrom.Location = new System.Drawing.Point(82, 150);
            this.dteQtFrom.Name = "dteQtFrom";
            this.dteQtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQtFrom.ReadOnly = false;
            this.dteQtFrom.Size = new System.Drawing.Size(115, 21);
            this.dteQtFrom.TabIndex = 9;
            this.dteQtFrom.Value = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 157);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 68;
            this.label10.Text = "工厂报价日期";
            // 
            // txtQtNO
            // 
            this.txtQtNO.Location = new System.Drawing.Point(284, 44);
            this.txtQtNO.Name = "txtQtNO";
            this.txtQtNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNO.Properties.MaxLength = 50;
            this.txtQtNO.Properties.RegexExpress = null;
            this.txtQtNO.RegexExpress = null;
            this.txtQtNO.Size = new System.Drawing.Size(115, 21);
            this.txtQtNO.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 61;
            this.label8.Text = "对客户报价单号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 49;
            this.label3.Text = "到";
            // 
            // dteQpTo
            // 
            this.dteQpTo.CustomFormat = "MM/dd/yy";
            this.dteQpTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQpTo.EditValue = "____-__-__";
            this.dteQpTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteQpTo.IsNull = true;
            this.dteQpTo.Location = new System.Drawing.Point(284, 123);
            this.dteQpTo.Name = "dteQpTo";
            this.dteQpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQpTo.ReadOnly = false;
            this.dteQpTo.Size = new System.Drawing.Size(115, 21);
            this.dteQpTo.TabIndex = 8;
            this.dteQpTo.Value = null;
            // 
            // txtSkuModel
            // 
            this.txtSkuModel.Location = new System.Drawing.Point(284, 96);
            this.txtSkuModel.Name = "txtSkuModel";
            this.txtSkuModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuModel.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuModel.Properties.RegexExpress = null;
            this.txtSkuModel.RegexExpress = null;
            this.txtSkuModel.Size = new System.Drawing.Size(115, 21);
            this.txtSkuModel.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 47;
            this.label6.Text = "加工方式(中文)";
            // 
            // txtSkuSpec
            // 
            this.txtSkuSpec.Location = new System.Drawing.Point(82, 96);
            this.txtSkuSpec.Name = "txtSkuSpec";
            this.txtSkuSpec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuSpec.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuSpec.Properties.RegexExpress = null;
            this.txtSkuSpec.RegexExpress = null;
            this.txtSkuSpec.Size = new System.Drawing.Size(115, 21);
            this.txtSkuSpec.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "规格";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(284, 69);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuNameEn.Properties.RegexExpress = null;
            this.txtSkuNameEn.RegexExpress = null;
            this.txtSkuNameEn.Size = new System.Drawing.Size(115, 21);
            this.txtSkuNameEn.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(82, 69);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(115, 21);
            this.txtMaterials.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "石种";
            // 
            // txtQpNO
            // 
            this.txtQpNO.Location = new System.Drawing.Point(82, 42);
            this.txtQpNO.Name = "txtQpNO";
            this.txtQpNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQpNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtQpNO.Properties.MaxLength = 50;
            this.txtQpNO.Properties.RegexExpress = null;
            this.txtQpNO.RegexExpress = null;
            this.txtQpNO.Size = new System.Drawing.Size(115, 21);
            this.txtQpNO.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "询价单号";
            // 
            // dteQpFrom
            // 
            this.dteQpFrom.CustomFormat = "MM/dd/yy";
            this.dteQpFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteQpFrom.EditValue = "____-__-__";
            this.dteQpFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteQpFrom.IsNull = true;
            this.dteQpFrom.Location = new System.Drawing.Point(82, 123);
            this.dteQpFrom.Name = "dteQpFrom";
            this.dteQpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQpFrom.ReadOnly = false;
            this.dteQpFrom.Size = new System.Drawing.Size(115, 21);
            this.dteQpFrom.TabIndex = 7;
            this.dteQpFrom.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "询价日期";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "scm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(82, 15);
            this.lueCust.MultiSelect = true;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "scm_info";
            this.lueCust.Properties.MultiSelect = true;
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(317, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(4, 24);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(41, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "供应商";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(299, 223);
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
            this.btnOK.Location = new System.Drawing.Point(41, 223);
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
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 179);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(416, 38);
            this.gpbIndex.TabIndex = 1;
            this.gpbIndex.TabStop = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(188, 12);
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
            this.lueIndexField.CodeTableName = "bs_codedict_QPIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(73, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_QPIndexField";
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
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Location = new System.Drawing.Point(162, 223);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmQueryPriceCompareFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 253);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmQueryPriceCompareFilter";
            this.ShowIcon = false;
            this.Text = "询价对比查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private PrivoVik.Client.Controls.CDateEdit dteQpFrom;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private PrivoVik.Client.Controls.CTextEdit txtQpNO;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtSkuModel;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CTextEdit txtSkuSpec;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CTextEdit txtSkuNameEn;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtMaterials;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CDateEdit dteQpTo;
        private PrivoVik.Client.Controls.CTextEdit txtQtNO;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CDateEdit dteQtTo;
        private PrivoVik.Client.Controls.CDateEdit dteQtFrom;
        private System.Windows.Forms.Label label10;
    }
}
