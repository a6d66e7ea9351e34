namespace PrivoVik.ChartReport.Util
{
    partial class ChartReport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartReport));
            this.mnuPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.munPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPrint
            // 
            this.mnuPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPreview,
            this.munPrint});
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(153, 70);
            // 
            // mnuPreview
            // 
            this.mnuPreview.Image = ((System.Drawing.Image)(resources.GetObject("mnuPreview.Image")));
            this.mnuPreview.Name = "mnuPreview";
            this.mnuPreview.Size = new System.Drawing.Size(152, 22);
            this.mnuPreview.Text = "打印预览";
            // 
            // munPrint
            // 
            this.munPrint.Image = ((System.Drawing.Image)(resources.GetObject("munPrint.Image")));
            this.munPrint.Name = "munPrint";
            this.munPrint.Size = new System.Drawing.Size(152, 22);
            this.munPrint.Text = "打印";
            // 
            // ChartReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.mnuPrint;
            this.Name = "ChartReport";
            this.Size = new System.Drawing.Size(148, 148);
            this.mnuPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPreview;
        private System.Windows.Forms.ToolStripMenuItem munPrint;
    }
}
