namespace PrivoVik.Product.Client
{
    partial class FrmHsData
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.uctlHsData1 = new UctlHsData();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uctlHsData1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 453);
            this.panel1.TabIndex = 2;
            // 
            // uctlHsData1
            // 
            this.uctlHsData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctlHsData1.IsSelect = false;
            this.uctlHsData1.Location = new System.Drawing.Point(0, 0);
            this.uctlHsData1.Name = "uctlHsData1";
            this.uctlHsData1.Size = new System.Drawing.Size(741, 453);
            this.uctlHsData1.TabIndex = 0;
            // 
            // FrmHsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 453);
            this.Controls.Add(this.panel1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmHsData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海关编码";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UctlHsData uctlHsData1;
        private System.Windows.Forms.Panel panel1;
    }
}
