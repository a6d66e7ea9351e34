namespace PrivoVik.Client.Common.Client
{
    partial class FrmPicturePopup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cPictureControl1 = new CPictureControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cPictureControl1
            // 
            this.cPictureControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cPictureControl1.FileName = null;
            this.cPictureControl1.KeyId = null;
            this.cPictureControl1.Location = new System.Drawing.Point(0, 0);
            this.cPictureControl1.MaxDataLength = 2097152;
            this.cPictureControl1.Name = "cPictureControl1";
            this.cPictureControl1.ReadOnly = false;
            this.cPictureControl1.Size = new System.Drawing.Size(243, 160);
            this.cPictureControl1.TabIndex = 0;
            this.cPictureControl1.OnControlBeginEdit += new System.EventHandler(this.cPictureControl1_OnControlBeginEdit);
            this.cPictureControl1.OnControlEndEdit += new System.EventHandler<CPictureEndEditArgs>(this.cPictureControl1_OnControlEndEdit);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 27);
            this.panel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.Close1;
            this.btnClose.Location = new System.Drawing.Point(198, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmPicturePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 187);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cPictureControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmPicturePopup";
            this.ResumeLayout(false);

        }

        #endregion

        private CPictureControl cPictureControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
    }
}
