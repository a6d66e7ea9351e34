namespace PrivoVik.BaseData.Client
{
    partial class FrmTaskComplete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskComplete));
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.dteActualComplete = new PrivoVik.Client.Controls.CDateEdit();
            this.txtDealResult = new PrivoVik.Client.Controls.CMemoEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.gpbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbOther
            // 
            this.gpbOther.AccessibleDescription = null;
            this.gpbOther.AccessibleName = null;
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.BackgroundImage = null;
            this.gpbOther.Controls.Add(this.dteActualComplete);
            this.gpbOther.Controls.Add(this.txtDealResult);
            this.gpbOther.Controls.Add(this.label9);
            this.gpbOther.Controls.Add(this.label7);
            this.gpbOther.Font = null;
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // dteActualComplete
            // 
            resources.ApplyResources(this.dteActualComplete, "dteActualComplete");
            this.dteActualComplete.BackgroundImage = null;
            this.dteActualComplete.CustomFormat = "MM/dd/yy";
            this.dteActualComplete.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dteActualComplete.Format = PrivoVik.Client.Controls.EDateTimeFormat.yDM;
            this.dteActualComplete.IsNull = true;
            this.dteActualComplete.Name = "dteActualComplete";
            this.dteActualComplete.Properties.AccessibleDescription = null;
            this.dteActualComplete.Properties.AccessibleName = null;
            this.dteActualComplete.Properties.AutoHeight = ((bool)(resources.GetObject("dteActualComplete.Properties.AutoHeight")));
            this.dteActualComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualComplete.Properties.Buttons"))))});
            this.dteActualComplete.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteActualComplete.Properties.Mask.AutoComplete")));
            this.dteActualComplete.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.BeepOnError")));
            this.dteActualComplete.Properties.Mask.EditMask = resources.GetString("dteActualComplete.Properties.Mask.EditMask");
            this.dteActualComplete.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.IgnoreMaskBlank")));
            this.dteActualComplete.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteActualComplete.Properties.Mask.MaskType")));
            this.dteActualComplete.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteActualComplete.Properties.Mask.PlaceHolder")));
            this.dteActualComplete.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.SaveLiteral")));
            this.dteActualComplete.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.ShowPlaceHolders")));
            this.dteActualComplete.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteActualComplete.ReadOnly = false;
            this.dteActualComplete.Value = null;
            // 
            // txtDealResult
            // 
            resources.ApplyResources(this.txtDealResult, "txtDealResult");
            this.txtDealResult.BackgroundImage = null;
            this.txtDealResult.EditValue = null;
            this.txtDealResult.Name = "txtDealResult";
            this.txtDealResult.Properties.AccessibleDescription = null;
            this.txtDealResult.Properties.AccessibleName = null;
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FrmTaskComplete
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gpbOther);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "FrmTaskComplete";
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbOther;
        private PrivoVik.Client.Controls.CMemoEdit txtDealResult;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private PrivoVik.Client.Controls.CDateEdit dteActualComplete;
    }
}
