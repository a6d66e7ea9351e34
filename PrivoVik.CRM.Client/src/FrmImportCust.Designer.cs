namespace PrivoVik.CRM.Client
{
    partial class FrmImportCust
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportCust));
            this.label1 = new System.Windows.Forms.Label();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDownTemplate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bteFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExportReport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.colcustname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimport = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grdList
            // 
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList,
            this.gridView2});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdx,
            this.colcustname,
            this.colimport,
            this.colMsg});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colIdx
            // 
            resources.ApplyResources(this.colIdx, "colIdx");
            this.colIdx.FieldName = "xlsrow";
            this.colIdx.Name = "colIdx";
            this.colIdx.OptionsColumn.ReadOnly = true;
            this.colIdx.OptionsFilter.AllowFilter = false;
            // 
            // colMsg
            // 
            resources.ApplyResources(this.colMsg, "colMsg");
            this.colMsg.FieldName = "msg";
            this.colMsg.Name = "colMsg";
            this.colMsg.OptionsColumn.ReadOnly = true;
            this.colMsg.OptionsFilter.AllowFilter = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdList;
            this.gridView2.Name = "gridView2";
            // 
            // btnDownTemplate
            // 
            resources.ApplyResources(this.btnDownTemplate, "btnDownTemplate");
            this.btnDownTemplate.Name = "btnDownTemplate";
            this.btnDownTemplate.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDownTemplate);
            this.groupBox1.Controls.Add(this.bteFilePath);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnExportReport);
            this.groupBox1.Controls.Add(this.btnImport);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // bteFilePath
            // 
            resources.ApplyResources(this.bteFilePath, "bteFilePath");
            this.bteFilePath.Name = "bteFilePath";
            this.bteFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteFilePath.Properties.ReadOnly = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnExportReport
            // 
            resources.ApplyResources(this.btnExportReport, "btnExportReport");
            this.btnExportReport.Name = "btnExportReport";
            this.btnExportReport.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // colcustname
            // 
            resources.ApplyResources(this.colcustname, "colcustname");
            this.colcustname.FieldName = "custname";
            this.colcustname.Name = "colcustname";
            this.colcustname.OptionsColumn.ReadOnly = true;
            // 
            // colimport
            // 
            resources.ApplyResources(this.colimport, "colimport");
            this.colimport.FieldName = "isimport";
            this.colimport.Name = "colimport";
            this.colimport.OptionsColumn.ReadOnly = true;
            // 
            // FrmImportCust
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmImportCust";
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteFilePath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colIdx;
        private DevExpress.XtraGrid.Columns.GridColumn colMsg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Button btnDownTemplate;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ButtonEdit bteFilePath;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExportReport;
        private System.Windows.Forms.Button btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colcustname;
        private DevExpress.XtraGrid.Columns.GridColumn colimport;
    }
}
