namespace PrivoVik.Report.Client
{
    partial class FrmReportPreview
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSchemaEX;
        private System.Windows.Forms.ComboBox cmbReportTemp;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource dtsReportTemp;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlReportView;
        private System.Windows.Forms.Button BtsaveFile;
        private System.Windows.Forms.Button btnEmail;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEmail = new System.Windows.Forms.Button();
            this.BtsaveFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSchemaEX = new System.Windows.Forms.Button();
            this.cmbReportTemp = new System.Windows.Forms.ComboBox();
            this.dtsReportTemp = new System.Windows.Forms.BindingSource(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlReportView = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEmail);
            this.panel1.Controls.Add(this.BtsaveFile);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnSchemaEX);
            this.panel1.Controls.Add(this.cmbReportTemp);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(873, 34);
            this.panel1.TabIndex = 1;
            // 
            // btnEmail
            // 
            this.btnEmail.AutoSize = true;
            this.btnEmail.Location = new System.Drawing.Point(623, 7);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(60, 22);
            this.btnEmail.TabIndex = 13;
            this.btnEmail.Text = "邮件";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Visible = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // BtsaveFile
            // 
            this.BtsaveFile.AutoSize = true;
            this.BtsaveFile.Location = new System.Drawing.Point(518, 7);
            this.BtsaveFile.Name = "BtsaveFile";
            this.BtsaveFile.Size = new System.Drawing.Size(99, 22);
            this.BtsaveFile.TabIndex = 12;
            this.BtsaveFile.Text = "保存到相关文档";
            this.BtsaveFile.UseVisualStyleBackColor = true;
            this.BtsaveFile.Visible = false;
            this.BtsaveFile.Click += new System.EventHandler(this.BtsaveFile_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(516, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "模式文件为报表设计用途";
            this.label2.Visible = false;
            // 
            // btnSchemaEX
            // 
            this.btnSchemaEX.AutoSize = true;
            this.btnSchemaEX.Location = new System.Drawing.Point(423, 7);
            this.btnSchemaEX.Name = "btnSchemaEX";
            this.btnSchemaEX.Size = new System.Drawing.Size(87, 23);
            this.btnSchemaEX.TabIndex = 10;
            this.btnSchemaEX.Tag = "btnSchemaEX";
            this.btnSchemaEX.Text = "编辑模板";
            this.btnSchemaEX.UseVisualStyleBackColor = true;
            this.btnSchemaEX.Click += new System.EventHandler(this.btnSchemaEX_Click);
            // 
            // cmbReportTemp
            // 
            this.cmbReportTemp.DataSource = this.dtsReportTemp;
            this.cmbReportTemp.DisplayMember = "report_name";
            this.cmbReportTemp.FormattingEnabled = true;
            this.cmbReportTemp.Location = new System.Drawing.Point(81, 7);
            this.cmbReportTemp.Name = "cmbReportTemp";
            this.cmbReportTemp.Size = new System.Drawing.Size(170, 20);
            this.cmbReportTemp.TabIndex = 9;
            this.cmbReportTemp.ValueMember = "report_id";
            // 
            // dtsReportTemp
            // 
            this.dtsReportTemp.DataMember = "rp_report";
            this.dtsReportTemp.DataSource = typeof(PrivoVik.Report.Common.CDsRpReport);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Location = new System.Drawing.Point(340, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.AutoSize = true;
            this.btnPreview.Location = new System.Drawing.Point(257, 7);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(77, 22);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "模板选择";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.xsd";
            this.saveFileDialog1.Filter = "schema文件|*.xsd";
            // 
            // pnlReportView
            // 
            this.pnlReportView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportView.Location = new System.Drawing.Point(0, 34);
            this.pnlReportView.Name = "pnlReportView";
            this.pnlReportView.Size = new System.Drawing.Size(873, 525);
            this.pnlReportView.TabIndex = 2;
            // 
            // FrmReportPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 559);
            this.Controls.Add(this.pnlReportView);
            this.Controls.Add(this.panel1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmReportPreview";
            this.Tag = "FrmReportPreview";
            this.Text = "报表预览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportTemp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
