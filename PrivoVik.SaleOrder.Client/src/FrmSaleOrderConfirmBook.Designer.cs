namespace PrivoVik.SaleOrder.Client
{
    partial class FrmSaleOrderConfirmBook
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.cspremain_amount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label87 = new System.Windows.Forms.Label();
            this.csppre_pay_amount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label80 = new System.Windows.Forms.Label();
            this.cspamount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cme_need_document_and_description = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.cme_special_requair = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.cme_freight_forward_info = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.lblCheck = new System.Windows.Forms.Label();
            this.lueChecker = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueAssessmentReminded = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label113 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cspremain_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csppre_pay_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_need_document_and_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_special_requair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_freight_forward_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChecker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssessmentReminded.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(461, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 283);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 84;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(22, 219);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(29, 12);
            this.label88.TabIndex = 94;
            this.label88.Text = "余款";
            // 
            // cspremain_amount
            // 
            this.cspremain_amount.Digits = 0;
            this.cspremain_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspremain_amount.Location = new System.Drawing.Point(112, 216);
            this.cspremain_amount.Name = "cspremain_amount";
            this.cspremain_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.cspremain_amount.Properties.Digits = 0;
            this.cspremain_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspremain_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspremain_amount.Properties.EditFormat.FormatString = "0.###";
            this.cspremain_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspremain_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspremain_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspremain_amount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.cspremain_amount.Size = new System.Drawing.Size(271, 21);
            this.cspremain_amount.TabIndex = 6;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(459, 191);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 12);
            this.label87.TabIndex = 92;
            this.label87.Text = "预付款";
            // 
            // csppre_pay_amount
            // 
            this.csppre_pay_amount.Digits = 0;
            this.csppre_pay_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.csppre_pay_amount.Location = new System.Drawing.Point(545, 188);
            this.csppre_pay_amount.Name = "csppre_pay_amount";
            this.csppre_pay_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.csppre_pay_amount.Properties.Digits = 0;
            this.csppre_pay_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.csppre_pay_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.csppre_pay_amount.Properties.EditFormat.FormatString = "0.###";
            this.csppre_pay_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.csppre_pay_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.csppre_pay_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.csppre_pay_amount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.csppre_pay_amount.Size = new System.Drawing.Size(219, 21);
            this.csppre_pay_amount.TabIndex = 5;
            this.csppre_pay_amount.Leave += new System.EventHandler(this.csppre_pay_amount_Leave);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(19, 193);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(41, 12);
            this.label80.TabIndex = 90;
            this.label80.Text = "总金额";
            // 
            // cspamount
            // 
            this.cspamount.Digits = 0;
            this.cspamount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cspamount.Location = new System.Drawing.Point(112, 188);
            this.cspamount.Name = "cspamount";
            this.cspamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.cspamount.Properties.Digits = 0;
            this.cspamount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspamount.Properties.EditFormat.FormatString = "0.###";
            this.cspamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspamount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspamount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.cspamount.Properties.ReadOnly = true;
            this.cspamount.Size = new System.Drawing.Size(219, 21);
            this.cspamount.TabIndex = 3;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(22, 83);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 12);
            this.label79.TabIndex = 88;
            this.label79.Text = "特殊要求";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(19, 134);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(89, 12);
            this.label78.TabIndex = 87;
            this.label78.Text = "所需单证及要求";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(19, 14);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(53, 12);
            this.label77.TabIndex = 86;
            this.label77.Text = "货代资料";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(330, 188);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.Properties.ReadOnly = true;
            this.lueCurrency.ReadOnly = true;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(53, 21);
            this.lueCurrency.TabIndex = 4;
            this.lueCurrency.TextValue = "";
            // 
            // cme_need_document_and_description
            // 
            this.cme_need_document_and_description.Location = new System.Drawing.Point(112, 130);
            this.cme_need_document_and_description.MultiSelected = false;
            this.cme_need_document_and_description.Name = "cme_need_document_and_description";
            this.cme_need_document_and_description.Properties.AutoHeight = false;
            this.cme_need_document_and_description.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.cme_need_document_and_description.Properties.MaxLength = 1000;
            this.cme_need_document_and_description.Properties.MemoryType = "document_type";
            this.cme_need_document_and_description.Properties.MultiLine = true;
            this.cme_need_document_and_description.Size = new System.Drawing.Size(652, 52);
            this.cme_need_document_and_description.TabIndex = 2;
            // 
            // cme_special_requair
            // 
            this.cme_special_requair.Location = new System.Drawing.Point(112, 76);
            this.cme_special_requair.MultiSelected = false;
            this.cme_special_requair.Name = "cme_special_requair";
            this.cme_special_requair.Properties.AutoHeight = false;
            this.cme_special_requair.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.cme_special_requair.Properties.MaxLength = 1000;
            this.cme_special_requair.Properties.MemoryType = "special_requair";
            this.cme_special_requair.Properties.MultiLine = true;
            this.cme_special_requair.Size = new System.Drawing.Size(652, 52);
            this.cme_special_requair.TabIndex = 1;
            // 
            // cme_freight_forward_info
            // 
            this.cme_freight_forward_info.EditValue = "";
            this.cme_freight_forward_info.Location = new System.Drawing.Point(112, 5);
            this.cme_freight_forward_info.MultiSelected = false;
            this.cme_freight_forward_info.Name = "cme_freight_forward_info";
            this.cme_freight_forward_info.Properties.AutoHeight = false;
            this.cme_freight_forward_info.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.cme_freight_forward_info.Properties.MaxLength = 1000;
            this.cme_freight_forward_info.Properties.MemoryType = "freight_forward_info";
            this.cme_freight_forward_info.Properties.MultiLine = true;
            this.cme_freight_forward_info.Size = new System.Drawing.Size(652, 69);
            this.cme_freight_forward_info.TabIndex = 0;
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Location = new System.Drawing.Point(459, 221);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(41, 12);
            this.lblCheck.TabIndex = 95;
            this.lblCheck.Text = "核对人";
            // 
            // lueChecker
            // 
            this.lueChecker.CodeTableName = "bs_user";
            this.lueChecker.EditValue = "";
            this.lueChecker.KeyValue = "";
            this.lueChecker.LastSelectRows = null;
            this.lueChecker.Location = new System.Drawing.Point(545, 216);
            this.lueChecker.Name = "lueChecker";
            this.lueChecker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueChecker.Properties.CodeTableName = "bs_user";
            this.lueChecker.ReadOnly = false;
            this.lueChecker.RemoteFilters = null;
            this.lueChecker.Size = new System.Drawing.Size(217, 21);
            this.lueChecker.TabIndex = 96;
            this.lueChecker.TextValue = "";
            // 
            // lueAssessmentReminded
            // 
            this.lueAssessmentReminded.CodeTableName = "bs_user";
            this.lueAssessmentReminded.EditValue = "";
            this.lueAssessmentReminded.KeyValue = "";
            this.lueAssessmentReminded.LastSelectRows = null;
            this.lueAssessmentReminded.Location = new System.Drawing.Point(112, 245);
            this.lueAssessmentReminded.MultiSelect = true;
            this.lueAssessmentReminded.Name = "lueAssessmentReminded";
            this.lueAssessmentReminded.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueAssessmentReminded.Properties.CodeTableName = "bs_user";
            this.lueAssessmentReminded.Properties.MultiSelect = true;
            this.lueAssessmentReminded.ReadOnly = false;
            this.lueAssessmentReminded.RemoteFilters = null;
            this.lueAssessmentReminded.Size = new System.Drawing.Size(271, 21);
            this.lueAssessmentReminded.TabIndex = 127;
            this.lueAssessmentReminded.TextValue = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(22, 246);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 126;
            this.label113.Text = "指定提醒人";
            // 
            // FrmSaleOrderConfirmBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 312);
            this.Controls.Add(this.lueAssessmentReminded);
            this.Controls.Add(this.label113);
            this.Controls.Add(this.lueChecker);
            this.Controls.Add(this.lblCheck);
            this.Controls.Add(this.cme_freight_forward_info);
            this.Controls.Add(this.cme_special_requair);
            this.Controls.Add(this.cme_need_document_and_description);
            this.Controls.Add(this.lueCurrency);
            this.Controls.Add(this.label88);
            this.Controls.Add(this.cspremain_amount);
            this.Controls.Add(this.label87);
            this.Controls.Add(this.csppre_pay_amount);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.cspamount);
            this.Controls.Add(this.label79);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmSaleOrderConfirmBook";
            this.Text = "提交定单确认书核对";
            ((System.ComponentModel.ISupportInitialize)(this.cspremain_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csppre_pay_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_need_document_and_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_special_requair.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cme_freight_forward_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChecker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssessmentReminded.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label88;
        private PrivoVik.Client.Controls.CSpinEdit cspremain_amount;
        private System.Windows.Forms.Label label87;
        private PrivoVik.Client.Controls.CSpinEdit csppre_pay_amount;
        private System.Windows.Forms.Label label80;
        private PrivoVik.Client.Controls.CSpinEdit cspamount;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private PrivoVik.Client.Common.Client.CMemoryEdit cme_need_document_and_description;
        private PrivoVik.Client.Common.Client.CMemoryEdit cme_special_requair;
        private PrivoVik.Client.Common.Client.CMemoryEdit cme_freight_forward_info;
        private System.Windows.Forms.Label lblCheck;
        private PrivoVik.Client.Controls.CLookUpEdit lueChecker;
        private PrivoVik.Client.Controls.CLookUpEdit lueAssessmentReminded;
        private System.Windows.Forms.Label label113;
    }
}
