namespace PrivoVik.Client.Controls
{
    partial class CLookUpEditPickUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLookUpEditPickUp));
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlsPcikUp = new CToolStrip();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcPickUp = new CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.tlsPcikUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 56);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(629, 345);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // tlsPcikUp
            // 
            this.tlsPcikUp.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsPcikUp.IsStyleControl = true;
            this.tlsPcikUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelect,
            this.btnClose});
            this.tlsPcikUp.Location = new System.Drawing.Point(0, 0);
            this.tlsPcikUp.Name = "tlsPcikUp";
            this.tlsPcikUp.Size = new System.Drawing.Size(629, 31);
            this.tlsPcikUp.TabIndex = 1;
            this.tlsPcikUp.Text = "cToolStrip1";
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::PrivoVik.Client.Controls.Properties.Resources.Select;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(57, 28);
            this.btnSelect.Text = "确定";
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(57, 28);
            this.btnClose.Text = "关闭";
            // 
            // pgcPickUp
            // 
            this.pgcPickUp.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcPickUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPickUp.Location = new System.Drawing.Point(0, 31);
            this.pgcPickUp.Margin = new System.Windows.Forms.Padding(1);
            this.pgcPickUp.Name = "pgcPickUp";
            this.pgcPickUp.PageIndex = 0;
            this.pgcPickUp.PageSize = 30;
            this.pgcPickUp.RecordCount = 0;
            this.pgcPickUp.SearchButtonVisible = true;
            this.pgcPickUp.SearchEditVisiable = true;
            this.pgcPickUp.SearchVisible = true;
            this.pgcPickUp.Size = new System.Drawing.Size(629, 25);
            this.pgcPickUp.TabIndex = 2;
            // 
            // CLookUpEditPickUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 401);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcPickUp);
            this.Controls.Add(this.tlsPcikUp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CLookUpEditPickUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.tlsPcikUp.ResumeLayout(false);
            this.tlsPcikUp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private CToolStrip tlsPcikUp;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnClose;
        private CPageController pgcPickUp;
    }
}
