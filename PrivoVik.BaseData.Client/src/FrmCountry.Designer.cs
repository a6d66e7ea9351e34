namespace PrivoVik.BaseData.Client
{
    partial class FrmCountry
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
            this.tlbOPerator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVisibalDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnRevertData = new System.Windows.Forms.ToolStripButton();
            this.btnVisibleNormal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcMenuitem = new PrivoVik.Client.Controls.CPageController();
            this.grdCountry = new DevExpress.XtraGrid.GridControl();
            this.grvCountry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCountryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpitxt2Code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCountry3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpitxt3Code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOPerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt2Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt3Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbOPerator
            // 
            this.tlbOPerator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOPerator.IsStyleControl = true;
            this.tlbOPerator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnVisibalDeleted,
            this.btnRevertData,
            this.btnVisibleNormal,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlbOPerator.Location = new System.Drawing.Point(0, 0);
            this.tlbOPerator.Name = "tlbOPerator";
            this.tlbOPerator.Size = new System.Drawing.Size(860, 43);
            this.tlbOPerator.TabIndex = 2;
            this.tlbOPerator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnVisibalDeleted
            // 
            this.btnVisibalDeleted.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示删除数据;
            this.btnVisibalDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            this.btnVisibalDeleted.Size = new System.Drawing.Size(81, 40);
            this.btnVisibalDeleted.Text = "显示删除数据";
            this.btnVisibalDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRevertData
            // 
            this.btnRevertData.Image = global::PrivoVik.BaseData.Client.Properties.Resources.恢复;
            this.btnRevertData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRevertData.Name = "btnRevertData";
            this.btnRevertData.Size = new System.Drawing.Size(33, 40);
            this.btnRevertData.Text = "恢复";
            this.btnRevertData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRevertData.Visible = false;
            // 
            // btnVisibleNormal
            // 
            this.btnVisibleNormal.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示正常数据;
            this.btnVisibleNormal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            this.btnVisibleNormal.Size = new System.Drawing.Size(81, 40);
            this.btnVisibleNormal.Text = "显示正常数据";
            this.btnVisibleNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVisibleNormal.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcMenuitem
            // 
            this.pgcMenuitem.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcMenuitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcMenuitem.Location = new System.Drawing.Point(0, 43);
            this.pgcMenuitem.Margin = new System.Windows.Forms.Padding(1);
            this.pgcMenuitem.Name = "pgcMenuitem";
            this.pgcMenuitem.PageIndex = 0;
            this.pgcMenuitem.PageSize = 30;
            this.pgcMenuitem.RecordCount = 0;
            this.pgcMenuitem.SearchButtonVisible = true;
            this.pgcMenuitem.SearchEditStyle = false;
            this.pgcMenuitem.SearchEditVisiable = true;
            this.pgcMenuitem.SearchVisible = true;
            this.pgcMenuitem.Size = new System.Drawing.Size(860, 26);
            this.pgcMenuitem.TabIndex = 5;
            // 
            // grdCountry
            // 
            this.grdCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCountry.EmbeddedNavigator.Name = "";
            this.grdCountry.FormsUseDefaultLookAndFeel = false;
            this.grdCountry.Location = new System.Drawing.Point(0, 69);
            this.grdCountry.MainView = this.grvCountry;
            this.grdCountry.Name = "grdCountry";
            this.grdCountry.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.rpitxt2Code,
            this.rpitxt3Code});
            this.grdCountry.Size = new System.Drawing.Size(860, 386);
            this.grdCountry.TabIndex = 6;
            this.grdCountry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCountry,
            this.gridView2});
            // 
            // grvCountry
            // 
            this.grvCountry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCountryName,
            this.colCountryNameEn,
            this.colTelCode,
            this.colCountryId,
            this.colCountry3Code,
            this.colRegionCode,
            this.gridColumn1,
            this.colActive});
            this.grvCountry.GridControl = this.grdCountry;
            this.grvCountry.Name = "grvCountry";
            this.grvCountry.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCountry.OptionsView.ColumnAutoWidth = false;
            this.grvCountry.OptionsView.ShowGroupPanel = false;
            // 
            // colCountryName
            // 
            this.colCountryName.Caption = "国家中文名";
            this.colCountryName.FieldName = "country_name";
            this.colCountryName.Name = "colCountryName";
            this.colCountryName.OptionsFilter.AllowFilter = false;
            this.colCountryName.Visible = true;
            this.colCountryName.VisibleIndex = 0;
            this.colCountryName.Width = 96;
            // 
            // colCountryNameEn
            // 
            this.colCountryNameEn.Caption = "国家英文名";
            this.colCountryNameEn.FieldName = "country_name_en";
            this.colCountryNameEn.Name = "colCountryNameEn";
            this.colCountryNameEn.OptionsFilter.AllowFilter = false;
            this.colCountryNameEn.Visible = true;
            this.colCountryNameEn.VisibleIndex = 1;
            this.colCountryNameEn.Width = 96;
            // 
            // colTelCode
            // 
            this.colTelCode.Caption = "区号";
            this.colTelCode.FieldName = "tel_code";
            this.colTelCode.Name = "colTelCode";
            this.colTelCode.OptionsFilter.AllowFilter = false;
            this.colTelCode.Visible = true;
            this.colTelCode.VisibleIndex = 2;
            // 
            // colCountryId
            // 
            this.colCountryId.Caption = "国家两位码";
            this.colCountryId.ColumnEdit = this.rpitxt2Code;
            this.colCountryId.FieldName = "country_2code";
            this.colCountryId.Name = "colCountryId";
            this.colCountryId.OptionsFilter.AllowFilter = false;
            this.colCountryId.Visible = true;
            this.colCountryId.VisibleIndex = 3;
            this.colCountryId.Width = 95;
            // 
            // rpitxt2Code
            // 
            this.rpitxt2Code.AutoHeight = false;
            this.rpitxt2Code.MaxLength = 2;
            this.rpitxt2Code.Name = "rpitxt2Code";
            // 
            // colCountry3Code
            // 
            this.colCountry3Code.Caption = "国家三位码";
            this.colCountry3Code.ColumnEdit = this.rpitxt3Code;
            this.colCountry3Code.FieldName = "country_3code";
            this.colCountry3Code.Name = "colCountry3Code";
            this.colCountry3Code.OptionsFilter.AllowFilter = false;
            this.colCountry3Code.Visible = true;
            this.colCountry3Code.VisibleIndex = 4;
            this.colCountry3Code.Width = 91;
            // 
            // rpitxt3Code
            // 
            this.rpitxt3Code.AutoHeight = false;
            this.rpitxt3Code.MaxLength = 3;
            this.rpitxt3Code.Name = "rpitxt3Code";
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "洲际";
            this.colRegionCode.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colRegionCode.FieldName = "region_code";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsFilter.AllowFilter = false;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "所在国家质量标准";
            this.gridColumn1.FieldName = "Quality";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 130;
            // 
            // colActive
            // 
            this.colActive.Caption = "有效";
            this.colActive.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colActive.FieldName = "active";
            this.colActive.Name = "colActive";
            this.colActive.OptionsFilter.AllowFilter = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCountry;
            this.gridView2.Name = "gridView2";
            // 
            // FrmCountry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 455);
            this.Controls.Add(this.grdCountry);
            this.Controls.Add(this.pgcMenuitem);
            this.Controls.Add(this.tlbOPerator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCountry";
            this.Tag = "FrmCountry";
            this.Text = "国家";
            this.tlbOPerator.ResumeLayout(false);
            this.tlbOPerator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt2Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt3Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlbOPerator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnVisibalDeleted;
        private System.Windows.Forms.ToolStripButton btnRevertData;
        private System.Windows.Forms.ToolStripButton btnVisibleNormal;
        private PrivoVik.Client.Controls.CPageController pgcMenuitem;
        private DevExpress.XtraGrid.GridControl grdCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryName;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colTelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpitxt2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry3Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpitxt3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
