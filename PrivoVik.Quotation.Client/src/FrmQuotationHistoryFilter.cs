/*
 * Collects search criteria for quotation history in a modal dialog and converts them to and from a
 * parameter string. The criteria are customer, quote number, quoter, materials, name, spec, model,
 * a quote-date range, and a sort field and sort type. InitFilter first empties every editor
 * through ClearFilter, then fills them from a string parsed by CUtil.ParseFormArgs. ParamString
 * reads the editors back into a CParamString using the same keys, so the two round-trip. OK and
 * Cancel only set DialogResult; the caller decides what to do with ParamString afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;


namespace PrivoVik.Quotation.Client {
    /// <summary>
    /// Filter dialog built on frmFilterBase. Its state lives entirely in the editor controls, with
    /// no separate fields for the criteria.
    /// </summary>
    public class FrmQuotationHistoryFilter : PrivoVik.Client.Common.Client.frmFilterBase {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoter;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteTo;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private PrivoVik.Client.Controls.CTextEdit txtSkuNameEn;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CTextEdit txtMaterials;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtQtNo;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtSkuModel;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CTextEdit txtSkuSpec;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Disposes the designer component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtSkuModel = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSkuSpec = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQtNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dteQuoteTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteQuoteFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lueQuoter = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.txtSkuModel);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.txtSkuSpec);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.txtSkuNameEn);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtMaterials);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.txtQtNo);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.dteQuoteTo);
            this.gpbFilter.Controls.Add(this.dteQuoteFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueQuoter);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(416, 149);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // txtSkuModel
            // 
            this.txtSkuModel.Location = new System.Drawing.Point(290, 96);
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
            this.label6.Location = new System.Drawing.Point(201, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "加工方式(中文)";
            // 
            // txtSkuSpec
            // 
            this.txtSkuSpec.Location = new System.Drawing.Point(72, 96);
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
            this.label7.Location = new System.Drawing.Point(8, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 37;
            this.label7.Text = "规格(工厂)";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(290, 69);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuNameEn.Properties.RegexExpress = null;
            this.txtSkuNameEn.RegexExpress = null;
            this.txtSkuNameEn.Size = new System.Drawing.Size(115, 21);
            this.txtSkuNameEn.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "中文品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(72, 69);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(115, 21);
            this.txtMaterials.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "石种";
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new System.Drawing.Point(72, 42);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNo.Properties.RegexExpress = null;
            this.txtQtNo.RegexExpress = null;
            this.txtQtNo.Size = new System.Drawing.Size(115, 21);
            this.txtQtNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "报价单号";
            // 
            // dteQuoteTo
            // 
            this.dteQuoteTo.CustomFormat = "MM/dd/yy";
            this.dteQuoteTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteTo.EditValue = "____-__-__";
            this.dteQuoteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteQuoteTo.IsNull = true;
            this.dteQuoteTo.Location = new System.Drawing.Point(290, 121);
            this.dteQuoteTo.Name = "dteQuoteTo";
            this.dteQuoteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteTo.ReadOnly = false;
            this.dteQuoteTo.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteTo.TabIndex = 8;
            this.dteQuoteTo.Value = null;
            // 
            // dteQuoteFrom
            // 
            this.dteQuoteFrom.CustomFormat = "MM/dd/yy";
            this.dteQuoteFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteFrom.EditValue = "____-__-__";
            this.dteQuoteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteQuoteFrom.IsNull = true;
            this.dteQuoteFrom.Location = new System.Drawing.Point(72, 121);
            this.dteQuoteFrom.Name = "dteQuoteFrom";
            this.dteQuoteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteFrom.ReadOnly = false;
            this.dteQuoteFrom.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteFrom.TabIndex = 7;
            this.dteQuoteFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = "报价日期";
            // 
            // lueQuoter
            // 
            this.lueQuoter.CodeTableName = "bs_user";
            this.lueQuoter.EditValue = "";
            this.lueQuoter.KeyValue = "";
            this.lueQuoter.LastSelectRows = null;
            this.lueQuoter.Location = new System.Drawing.Point(290, 42);
            this.lueQuoter.Name = "lueQuoter";
            this.lueQuoter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQuoter.Properties.CodeTableName = "bs_user";
            this.lueQuoter.ReadOnly = false;
            this.lueQuoter.RemoteFilters = null;
            this.lueQuoter.Size = new System.Drawing.Size(115, 21);
            this.lueQuoter.TabIndex = 2;
            this.lueQuoter.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(201, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "报价人";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(72, 15);
            this.lueCust.MultiSelect = true;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.Properties.MultiSelect = true;
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(333, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(8, 20);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 196);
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
            this.btnOK.Location = new System.Drawing.Point(47, 196);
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
            this.gpbIndex.Location = new System.Drawing.Point(0, 149);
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
            this.lueIndexType.Location = new System.Drawing.Point(185, 12);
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
            this.lueIndexField.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(71, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(115, 21);
            this.lueIndexField.TabIndex = 0;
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
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Location = new System.Drawing.Point(173, 196);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmQuotationHistoryFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(416, 225);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmQuotationHistoryFilter";
            this.ShowIcon = false;
            this.Text = "历史报价查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds a new CParamString on every read, so it always reflects the editors' current
        /// values.
        /// </summary>
        public string ParamString {
            get {
                CParamString p = new CParamString();

                // Only the customer key is checked for null. The multi-select customer lookup
                // joins keys with ';', which are sent as ',' (for example "A;B" becomes "A,B");
                // InitFilter reverses this.
                if (this.lueCust.KeyValue != null) {
                    p.CreateSingleValueFilter("cust", this.lueCust.KeyValue.Replace(";",","));
                }
                p.CreateSingleValueFilter("qtno", this.txtQtNo.Text);
                p.CreateSingleValueFilter("quoter", this.lueQuoter.KeyValue);
                p.CreateSingleValueFilter("materials", this.txtMaterials.Text);
                p.CreateSingleValueFilter("skuname", this.txtSkuNameEn.Text);
                p.CreateSingleValueFilter("skuspec", this.txtSkuSpec.Text);
                p.CreateSingleValueFilter("skumodel", this.txtSkuModel.Text);
                // Date values come from Value, which ClearFilter sets to null when the range is
                // unset.
                p.CreateSingleValueFilter("quote_date_from", this.dteQuoteFrom.Value);
                p.CreateSingleValueFilter("quote_date_to", this.dteQuoteTo.Value);

                // Sort settings travel in the same string as the filters, under index_field and
                // index_type.
                p.CreateSingleValueFilter("index_field", this.lueIndexField.KeyValue);
                p.CreateSingleValueFilter("index_type", this.lueIndexType.KeyValue);

                return p.ParamString;
            }
        }

        public FrmQuotationHistoryFilter() {
            InitializeComponent();

            // Reset is wired here, not in InitializeComponent, and has no DialogResult, so it
            // clears the form without closing it.
            btnReset.Click +=new EventHandler(btnReset_Click);
        }
        /// <summary>
        /// Customer and quoter keys are reset to null, but the two sort lookups are reset to empty
        /// strings. Text boxes become empty and both dates become null.
        /// </summary>
        private void ClearFilter() {          
            this.lueCust.KeyValue = null;
            this.txtQtNo.Text = "";
            this.lueQuoter .KeyValue = null;
            this.txtMaterials.Text = "";
            this.txtSkuNameEn.Text = "";
            this.txtSkuSpec.Text = "";
            this.txtSkuModel.Text = "";
            this.dteQuoteFrom.Value = null;
            this.dteQuoteTo.Value = null;
            this.lueIndexField.KeyValue = "";
            this.lueIndexType.KeyValue = "";
        }
        /// <summary>
        /// Clearing first means any key missing from the filter leaves its editor blank instead of
        /// keeping an earlier value. A null or empty filter just yields a cleared form.
        /// </summary>
        public void InitFilter(string filter) {
            ClearFilter();
            if (filter == null || filter == "") {
                return;
            }
            Hashtable param = CUtil.ParseFormArgs(filter);
            if (param.Count > 0) {
                if (param.Contains("cust")) {
                    // Turns the stored ',' separators back into ';' for the multi-select lookup,
                    // for example "A,B" becomes "A;B".
                    this.lueCust.KeyValue = param["cust"].ToString().Replace(",", ";");
                }

                if (param.Contains("materials")) {
                    this.txtMaterials.Text = param["materials"].ToString();
                }
                if (param.Contains("skuname")) {
                    this.txtSkuNameEn.Text = param["skuname"].ToString();
                }
                if (param.Contains("qtno")) {
                    this.txtQtNo.Text = param["qtno"].ToString();
                }
                if (param.Contains("quoter")) {
                    this.lueQuoter.KeyValue = param["quoter"].ToString();
                }
                if (param.Contains("skuspec")) {
                    this.txtSkuSpec.Text = param["skuspec"].ToString();
                }
                if (param.Contains("skumodel")) {
                    this.txtSkuModel.Text = param["skumodel"].ToString();
                }
                // A date is applied only when the key is present and non-empty. Convert.ToDateTime
                // throws on text it cannot parse. IsNull is cleared after DateValue is set, since
                // the designer starts both date editors with IsNull true.
                if (param.Contains("quote_date_from") && param["quote_date_from"] != null && param["quote_date_from"].ToString() != "") {
                    this.dteQuoteFrom.DateValue = Convert.ToDateTime(param["quote_date_from"].ToString());
                    this.dteQuoteFrom.IsNull = false;
                }
                if (param.Contains("quote_date_to") && param["quote_date_to"] != null && param["quote_date_to"].ToString() != "") {
                    this.dteQuoteTo.DateValue = Convert.ToDateTime(param["quote_date_to"].ToString());
                    this.dteQuoteTo.IsNull = false;
                }

                // Sort keys are assigned as-is, with no check that they exist in the lookup's code
                // table.
                if (param.Contains("index_field")) {
                    this.lueIndexField.KeyValue = param["index_field"].ToString();
                }
                if (param.Contains("index_type")) {
                    this.lueIndexType.KeyValue = param["index_type"].ToString();
                }

            }
        }

        /// <summary>
        /// Clears all criteria, including sort settings.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            ClearFilter();
        }
}
}
