namespace PrivoVik.EmailManage.Client
{
    partial class frmFilterText
    {
        private System.Windows.Forms.ListBox LstBoxWords;
        private DevExpress.XtraEditors.RadioGroup RGSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BTadd;
        private System.Windows.Forms.Button BtDelete;
        private System.Windows.Forms.Button BtOk;
        private System.Windows.Forms.Button BtCancel;
        private System.Windows.Forms.TextBox tbxAdd;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterText));
            this.LstBoxWords = new System.Windows.Forms.ListBox();
            this.tbxAdd = new System.Windows.Forms.TextBox();
            this.RGSelect = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BTadd = new System.Windows.Forms.Button();
            this.BtDelete = new System.Windows.Forms.Button();
            this.BtOk = new System.Windows.Forms.Button();
            this.BtCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RGSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LstBoxWords
            // 
            this.LstBoxWords.AccessibleDescription = null;
            this.LstBoxWords.AccessibleName = null;
            resources.ApplyResources(this.LstBoxWords, "LstBoxWords");
            this.LstBoxWords.BackgroundImage = null;
            this.LstBoxWords.Font = null;
            this.LstBoxWords.FormattingEnabled = true;
            this.LstBoxWords.Name = "LstBoxWords";
            this.LstBoxWords.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // tbxAdd
            // 
            this.tbxAdd.AccessibleDescription = null;
            this.tbxAdd.AccessibleName = null;
            resources.ApplyResources(this.tbxAdd, "tbxAdd");
            this.tbxAdd.BackgroundImage = null;
            this.tbxAdd.Font = null;
            this.tbxAdd.Name = "tbxAdd";
            this.tbxAdd.TextChanged += new System.EventHandler(this.tbxAdd_TextChanged);
            // 
            // RGSelect
            // 
            resources.ApplyResources(this.RGSelect, "RGSelect");
            this.RGSelect.BackgroundImage = null;
            this.RGSelect.EditValue = null;
            this.RGSelect.Name = "RGSelect";
            this.RGSelect.Properties.AccessibleDescription = null;
            this.RGSelect.Properties.AccessibleName = null;
            this.RGSelect.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.RGSelect.Properties.Appearance.Options.UseBackColor = true;
            this.RGSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Includes all of the following words"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Includes the following any words")});
            this.RGSelect.SelectedIndexChanged += new System.EventHandler(this.RGSelect_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // BTadd
            // 
            this.BTadd.AccessibleDescription = null;
            this.BTadd.AccessibleName = null;
            resources.ApplyResources(this.BTadd, "BTadd");
            this.BTadd.BackgroundImage = null;
            this.BTadd.Font = null;
            this.BTadd.Name = "BTadd";
            this.BTadd.UseVisualStyleBackColor = true;
            this.BTadd.Click += new System.EventHandler(this.BTadd_Click);
            // 
            // BtDelete
            // 
            this.BtDelete.AccessibleDescription = null;
            this.BtDelete.AccessibleName = null;
            resources.ApplyResources(this.BtDelete, "BtDelete");
            this.BtDelete.BackgroundImage = null;
            this.BtDelete.Font = null;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.UseVisualStyleBackColor = true;
            this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // BtOk
            // 
            this.BtOk.AccessibleDescription = null;
            this.BtOk.AccessibleName = null;
            resources.ApplyResources(this.BtOk, "BtOk");
            this.BtOk.BackgroundImage = null;
            this.BtOk.Font = null;
            this.BtOk.Name = "BtOk";
            this.BtOk.UseVisualStyleBackColor = true;
            this.BtOk.Click += new System.EventHandler(this.button4_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.AccessibleDescription = null;
            this.BtCancel.AccessibleName = null;
            resources.ApplyResources(this.BtCancel, "BtCancel");
            this.BtCancel.BackgroundImage = null;
            this.BtCancel.Font = null;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.UseVisualStyleBackColor = true;
            this.BtCancel.Click += new System.EventHandler(this.button5_Click);
            // 
            // frmFilterText
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOk);
            this.Controls.Add(this.BtDelete);
            this.Controls.Add(this.BTadd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RGSelect);
            this.Controls.Add(this.tbxAdd);
            this.Controls.Add(this.LstBoxWords);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilterText";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmFilterText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RGSelect.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
