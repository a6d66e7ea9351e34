/*
 * A dialog for choosing how a product's quotation formula is set: either a predefined scheme from
 * FrmSchemeSelect or a user-defined formula from FrmFormulaSelect. The caller fills the public
 * string fields before showing the form. Load copies those fields into the controls, and OK copies
 * the controls back into the same fields and sets DialogResult.OK. The "T"/"F" check box chooses
 * which of the two pickers is enabled and clears the other. Both picker forms are created on first
 * use and disposed with this dialog.
 */
namespace PrivoVik.Quotation.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Product.Client;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmExpressions : frmBase
    {
        private System.ComponentModel.IContainer components;
        private PrivoVik.Client.Controls.CTextEdit txtskuname;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chkForbiddenFlag;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnUDformula;
        private PrivoVik.Client.Controls.CTextEdit txtformula;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnschemename;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btncancle;
        private FrmSchemeSelect frmSchemeSelect;
        private FrmFormulaSelect frmFormulaSelect;
        /// <summary>
        /// These public fields are both the input read in Load and the output written on OK.
        /// usescheme carries the check box's "T"/"F" value, and scheme_name_en holds the English
        /// formula text from whichever picker was used last.
        /// </summary>
        public string usescheme = "";
        public string scheme_name = "";
        public string scheme_name_cn = "";
        public string scheme_name_en = "";
        public string user_defined = "";
        public string sku_name = "";

        public FrmExpressions()
        {
            this.InitializeComponent();
            // The handlers are attached after InitializeComponent, so the designer's initial
            // property settings raise none of them.
            this.chkForbiddenFlag.EditValueChanged += new EventHandler(this.chkForbiddenFlag_EditValueChanged);
            this.btnschemename.Click += new EventHandler(this.btnschemename_Click);
            this.btnUDformula.Click += new EventHandler(this.btnUDformula_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The picker forms exist only if their property getters ran, so each is checked for
            // null and disposed here because this dialog owns it.
            if (disposing && (this.frmFormulaSelect != null))
            {
                this.frmFormulaSelect.Dispose();
            }
            if (disposing && (this.frmSchemeSelect != null))
            {
                this.frmSchemeSelect.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtskuname = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.chkForbiddenFlag = new DevExpress.XtraEditors.CheckEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.btnUDformula = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.txtformula = new PrivoVik.Client.Controls.CTextEdit();
            this.btnschemename = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.btnok = new System.Windows.Forms.Button();
            this.btncancle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForbiddenFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUDformula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtskuname
            // 
            this.txtskuname.Location = new System.Drawing.Point(54, 11);
            this.txtskuname.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtskuname.Name = "txtskuname";
            this.txtskuname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtskuname.Properties.Appearance.Options.UseBackColor = true;
            this.txtskuname.Properties.MaxLength = 50;
            this.txtskuname.Properties.ReadOnly = true;
            this.txtskuname.Properties.RegexExpress = null;
            this.txtskuname.RegexExpress = null;
            this.txtskuname.Size = new System.Drawing.Size(520, 21);
            this.txtskuname.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "产品:";
            // 
            // chkForbiddenFlag
            // 
            this.chkForbiddenFlag.Location = new System.Drawing.Point(12, 46);
            this.chkForbiddenFlag.Name = "chkForbiddenFlag";
            this.chkForbiddenFlag.Properties.Caption = "使用报价方案";
            this.chkForbiddenFlag.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkForbiddenFlag.Properties.ValueChecked = "T";
            this.chkForbiddenFlag.Properties.ValueUnchecked = "F";
            this.chkForbiddenFlag.Size = new System.Drawing.Size(97, 19);
            this.chkForbiddenFlag.TabIndex = 125;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 124;
            this.label14.Text = "自定义公式";
            // 
            // btnUDformula
            // 
            this.btnUDformula.Location = new System.Drawing.Point(115, 75);
            this.btnUDformula.Name = "btnUDformula";
            this.btnUDformula.Properties.AutoHeight = false;
            this.btnUDformula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnUDformula.Size = new System.Drawing.Size(459, 20);
            this.btnUDformula.TabIndex = 123;
            // 
            // txtformula
            // 
            this.txtformula.Location = new System.Drawing.Point(266, 45);
            this.txtformula.Name = "txtformula";
            this.txtformula.Properties.ReadOnly = true;
            this.txtformula.Properties.RegexExpress = null;
            this.txtformula.RegexExpress = null;
            this.txtformula.Size = new System.Drawing.Size(308, 21);
            this.txtformula.TabIndex = 122;
            // 
            // btnschemename
            // 
            this.btnschemename.Location = new System.Drawing.Point(115, 45);
            this.btnschemename.Name = "btnschemename";
            this.btnschemename.Properties.AutoHeight = false;
            this.btnschemename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnschemename.Size = new System.Drawing.Size(150, 20);
            this.btnschemename.TabIndex = 121;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(376, 101);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(58, 23);
            this.btnok.TabIndex = 126;
            this.btnok.Text = "确定";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancle
            // 
            this.btncancle.Location = new System.Drawing.Point(469, 101);
            this.btncancle.Name = "btncancle";
            this.btncancle.Size = new System.Drawing.Size(58, 23);
            this.btncancle.TabIndex = 127;
            this.btncancle.Text = "取消";
            this.btncancle.UseVisualStyleBackColor = true;
            this.btncancle.Click += new System.EventHandler(this.btncancle_Click);
            // 
            // FrmExpressions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 129);
            this.Controls.Add(this.btncancle);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.chkForbiddenFlag);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnUDformula);
            this.Controls.Add(this.txtformula);
            this.Controls.Add(this.btnschemename);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtskuname);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.Name = "FrmExpressions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "FrmExpressions";
            this.Text = "报价公式设定";
            this.Load += new System.EventHandler(this.FrmExpressions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForbiddenFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUDformula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            this.scheme_name = this.btnschemename.Text;
            // The trimmed display formula from the scheme picker is what the caller receives as
            // scheme_name_cn.
            this.scheme_name_cn = this.txtformula.Text.Trim();
            this.user_defined = this.btnUDformula.Text;
            this.usescheme = this.chkForbiddenFlag.EditValue.ToString();
            // scheme_name_en is blanked only when neither a scheme formula nor a user formula
            // remains. For example, if a scheme was picked and the box was then unchecked,
            // txtformula is empty, so the stale English formula is dropped.
            if ((this.scheme_name_cn == "") && (this.user_defined == ""))
            {
                this.scheme_name_en = "";
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btncancle_Click(object sender, EventArgs e)
        {
            // Cancel copies nothing, so the public fields keep the values the caller supplied.
            base.Close();
        }

        private void btnschemename_Click(object sender, EventArgs e)
        {
            // Picking a scheme clears the user-defined formula, so only one of the two sources
            // holds a value.
            if (this.FrmSchemeSelect.ShowDialog() == DialogResult.OK)
            {
                this.btnschemename.Text = this.FrmSchemeSelect.SchemeName;
                this.txtformula.Text = this.FrmSchemeSelect.Formula;
                this.btnUDformula.Text = "";
                this.scheme_name_en = this.FrmSchemeSelect.Formula_en;
            }
        }

        private void btnUDformula_Click(object sender, EventArgs e)
        {
            if (this.FrmFormulaSelect.ShowDialog() == DialogResult.OK)
            {
                this.btnUDformula.Text = this.FrmFormulaSelect.remark;
                // Picking a user formula does the reverse and clears both scheme controls.
                this.scheme_name_en = this.FrmFormulaSelect.remarken;
                this.txtformula.Text = "";
                this.btnschemename.Text = "";
            }
        }

        private void chkForbiddenFlag_EditValueChanged(object sender, EventArgs e)
        {
            // Two independent checks are used, so an EditValue other than "T" or "F" leaves the
            // controls unchanged.
            if (this.chkForbiddenFlag.EditValue.ToString() == "T")
            {
                this.btnschemename.Enabled = true;
                this.txtformula.Enabled = true;
                this.btnUDformula.Enabled = false;
                this.btnUDformula.EditValue = null;
            }
            if (this.chkForbiddenFlag.EditValue.ToString() == "F")
            {
                this.btnschemename.Enabled = false;
                this.txtformula.Enabled = false;
                this.btnUDformula.Enabled = true;
                this.btnschemename.EditValue = null;
                this.txtformula.Text = "";
            }
        }

        /// <summary>
        /// The picker is created on first access, and later clicks reuse the same instance.
        /// </summary>
        private FrmFormulaSelect FrmFormulaSelect
        {
            get
            {
                if (this.frmFormulaSelect == null)
                {
                    this.frmFormulaSelect = new FrmFormulaSelect();
                }
                return this.frmFormulaSelect;
            }
        }

        private FrmSchemeSelect FrmSchemeSelect
        {
            get
            {
                if (this.frmSchemeSelect == null)
                {
                    this.frmSchemeSelect = new FrmSchemeSelect();
                }
                return this.frmSchemeSelect;
            }
        }

        private void FrmExpressions_Load(object sender, EventArgs e)
        {
            this.txtskuname.Text = this.sku_name;
            this.txtformula.Text = this.scheme_name_cn;
            // Setting EditValue can raise EditValueChanged, whose handler clears the scheme or
            // formula editor. Because the texts are assigned on the following lines, they restore
            // those values, so this line must stay before them.
            this.chkForbiddenFlag.EditValue = this.usescheme;
            this.btnschemename.Text = this.scheme_name;
            this.btnUDformula.Text = this.user_defined;
            // Any usescheme other than "T", including an empty string, enables the user-formula
            // editor and disables the scheme editor.
            if (this.usescheme == "T")
            {
                this.btnUDformula.Enabled = false;
            }
            else
            {
                this.btnschemename.Enabled = false;
                this.btnUDformula.Enabled = true;
            }
        }
    }
}
