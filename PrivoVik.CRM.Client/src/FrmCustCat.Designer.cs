namespace PrivoVik.CRM.Client
{
    partial class FrmCustCat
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustCat));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cLableMustInputMark4 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cLableMustInputMark4
            // 
            resources.ApplyResources(this.cLableMustInputMark4, "cLableMustInputMark4");
            this.cLableMustInputMark4.Name = "cLableMustInputMark4";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_cust_cat";
            resources.ApplyResources(this.lueCust, "lueCust");
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cust_cat";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.TextValue = "";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // FrmCustCat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cLableMustInputMark4);
            this.Controls.Add(this.lueCust);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmCustCat";
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark4;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label14;
    }
}
