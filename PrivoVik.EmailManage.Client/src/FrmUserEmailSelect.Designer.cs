using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace PrivoVik.EmailManage.Client
{
    partial class FrmUserEmailSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserEmailSelect));
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.dtsUserEmail = new System.Windows.Forms.BindingSource(this.components);
            this.dtsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.cmbEmail = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUserEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemark
            // 
            this.txtRemark.AccessibleDescription = null;
            this.txtRemark.AccessibleName = null;
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.BackgroundImage = null;
            this.txtRemark.Font = null;
            this.txtRemark.Name = "txtRemark";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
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
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtsUserEmail
            // 
            this.dtsUserEmail.DataMember = "em_emailsetting";
            this.dtsUserEmail.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailsetting);
            // 
            // dtsUsers
            // 
            this.dtsUsers.DataMember = "bs_user";
            this.dtsUsers.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // lueUser
            // 
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.BackgroundImage = null;
            this.lueUser.CodeTableName = "bs_user";
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.MultiSelect = true;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.AccessibleDescription = null;
            this.lueUser.Properties.AccessibleName = null;
            this.lueUser.Properties.AutoHeight = ((bool)(resources.GetObject("lueUser.Properties.AutoHeight")));
            this.lueUser.Properties.BorderStyle = BorderStyles.Office2003;
            this.lueUser.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.Properties.Mask.AutoComplete = ((AutoCompleteType)(resources.GetObject("lueUser.Properties.Mask.AutoComplete")));
            this.lueUser.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueUser.Properties.Mask.BeepOnError")));
            this.lueUser.Properties.Mask.EditMask = resources.GetString("lueUser.Properties.Mask.EditMask");
            this.lueUser.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueUser.Properties.Mask.IgnoreMaskBlank")));
            this.lueUser.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("lueUser.Properties.Mask.MaskType")));
            this.lueUser.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueUser.Properties.Mask.PlaceHolder")));
            this.lueUser.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueUser.Properties.Mask.SaveLiteral")));
            this.lueUser.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueUser.Properties.Mask.ShowPlaceHolders")));
            this.lueUser.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueUser.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueUser.Properties.MultiSelect = true;
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            this.lueUser.AfterKeyValueChanged += new PrivoVik.Client.Controls.DKeyValueChangedHandle(this.lueUser_AfterKeyValueChanged);
            // 
            // cmbEmail
            // 
            this.cmbEmail.AccessibleDescription = null;
            this.cmbEmail.AccessibleName = null;
            resources.ApplyResources(this.cmbEmail, "cmbEmail");
            this.cmbEmail.BackgroundImage = null;
            this.cmbEmail.Font = null;
            this.cmbEmail.FormattingEnabled = true;
            this.cmbEmail.Name = "cmbEmail";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // FrmUserEmailSelect
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbEmail);
            this.Controls.Add(this.lueUser);
            this.Controls.Add(this.label2);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserEmailSelect";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmUserEmailSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtsUserEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.BindingSource dtsUserEmail;
        private System.Windows.Forms.BindingSource dtsUsers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.ComboBox cmbEmail;
        private System.Windows.Forms.Label label3;
    }
}
