namespace PrivoVik.CRM.Client
{
    partial class FrmImportSupplier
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportSupplier));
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
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // grdList
            // 
            this.grdList.AccessibleDescription = null;
            this.grdList.AccessibleName = null;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.BackgroundImage = null;
            this.grdList.EmbeddedNavigator.AccessibleDescription = null;
            this.grdList.EmbeddedNavigator.AccessibleName = null;
            this.grdList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdList.EmbeddedNavigator.Anchor")));
            this.grdList.EmbeddedNavigator.BackgroundImage = null;
            this.grdList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdList.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdList.EmbeddedNavigator.ImeMode")));
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdList.EmbeddedNavigator.TextLocation")));
            this.grdList.EmbeddedNavigator.ToolTip = resources.GetString("grdList.EmbeddedNavigator.ToolTip");
            this.grdList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdList.EmbeddedNavigator.ToolTipIconType")));
            this.grdList.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdList.EmbeddedNavigator.ToolTipTitle");
            this.grdList.Font = null;
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList,
            this.gridView2});
            // 
            // grvList
            // 
            resources.ApplyResources(this.grvList, "grvList");
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdx,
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
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GridControl = this.grdList;
            this.gridView2.Name = "gridView2";
            // 
            // btnDownTemplate
            // 
            this.btnDownTemplate.AccessibleDescription = null;
            this.btnDownTemplate.AccessibleName = null;
            resources.ApplyResources(this.btnDownTemplate, "btnDownTemplate");
            this.btnDownTemplate.BackgroundImage = null;
            this.btnDownTemplate.Font = null;
            this.btnDownTemplate.Name = "btnDownTemplate";
            this.btnDownTemplate.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.btnDownTemplate);
            this.groupBox1.Controls.Add(this.bteFilePath);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnExportReport);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // bteFilePath
            // 
            resources.ApplyResources(this.bteFilePath, "bteFilePath");
            this.bteFilePath.BackgroundImage = null;
            this.bteFilePath.EditValue = null;
            this.bteFilePath.Name = "bteFilePath";
            this.bteFilePath.Properties.AccessibleDescription = null;
            this.bteFilePath.Properties.AccessibleName = null;
            this.bteFilePath.Properties.AutoHeight = ((bool)(resources.GetObject("bteFilePath.Properties.AutoHeight")));
            this.bteFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteFilePath.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("bteFilePath.Properties.Mask.AutoComplete")));
            this.bteFilePath.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("bteFilePath.Properties.Mask.BeepOnError")));
            this.bteFilePath.Properties.Mask.EditMask = resources.GetString("bteFilePath.Properties.Mask.EditMask");
            this.bteFilePath.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("bteFilePath.Properties.Mask.IgnoreMaskBlank")));
            this.bteFilePath.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("bteFilePath.Properties.Mask.MaskType")));
            this.bteFilePath.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("bteFilePath.Properties.Mask.PlaceHolder")));
            this.bteFilePath.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("bteFilePath.Properties.Mask.SaveLiteral")));
            this.bteFilePath.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("bteFilePath.Properties.Mask.ShowPlaceHolders")));
            this.bteFilePath.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("bteFilePath.Properties.Mask.UseMaskAsDisplayFormat")));
            this.bteFilePath.Properties.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnExportReport
            // 
            this.btnExportReport.AccessibleDescription = null;
            this.btnExportReport.AccessibleName = null;
            resources.ApplyResources(this.btnExportReport, "btnExportReport");
            this.btnExportReport.BackgroundImage = null;
            this.btnExportReport.Font = null;
            this.btnExportReport.Name = "btnExportReport";
            this.btnExportReport.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.AccessibleDescription = null;
            this.btnImport.AccessibleName = null;
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.BackgroundImage = null;
            this.btnImport.Font = null;
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // FrmImportSupplier
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmImportSupplier";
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
    }
}
