using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using PrivoVik.Client.Controls;
using PrivoVik.Quotation.Common;
namespace PrivoVik.Quotation.Client
{
    partial class FrmSchemeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdQuotation = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colschemeno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colschemename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstartdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colenddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfbflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkflag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colfeflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colformula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpQuotation = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcQuotation = new PrivoVik.Client.Controls.CPageController();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkflag)).BeginInit();
            this.tlpQuotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdQuotation
            // 
            this.grdQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdQuotation.EmbeddedNavigator
            // 
            this.grdQuotation.EmbeddedNavigator.Name = "";
            this.grdQuotation.FormsUseDefaultLookAndFeel = false;
            this.grdQuotation.Location = new System.Drawing.Point(0, 68);
            this.grdQuotation.MainView = this.grvHeader;
            this.grdQuotation.Name = "grdQuotation";
            this.grdQuotation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkflag});
            this.grdQuotation.Size = new System.Drawing.Size(796, 460);
            this.grdQuotation.TabIndex = 2;
            this.grdQuotation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colschemeno,
            this.colschemename,
            this.colstartdate,
            this.colenddate,
            this.colfbflag,
            this.colfeflag,
            this.colformula});
            this.grvHeader.GridControl = this.grdQuotation;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "0";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colschemeno
            // 
            this.colschemeno.Caption = "方案编号";
            this.colschemeno.FieldName = "scheme_no";
            this.colschemeno.Name = "colschemeno";
            this.colschemeno.OptionsColumn.ReadOnly = true;
            this.colschemeno.Visible = true;
            this.colschemeno.VisibleIndex = 0;
            // 
            // colschemename
            // 
            this.colschemename.Caption = "名称";
            this.colschemename.FieldName = "scheme_name";
            this.colschemename.Name = "colschemename";
            this.colschemename.OptionsColumn.ReadOnly = true;
            this.colschemename.Visible = true;
            this.colschemename.VisibleIndex = 1;
            // 
            // colstartdate
            // 
            this.colstartdate.Caption = "生效日期";
            this.colstartdate.FieldName = "start_date";
            this.colstartdate.Name = "colstartdate";
            this.colstartdate.OptionsColumn.ReadOnly = true;
            this.colstartdate.Visible = true;
            this.colstartdate.VisibleIndex = 2;
            // 
            // colenddate
            // 
            this.colenddate.Caption = "失效日期";
            this.colenddate.FieldName = "end_date";
            this.colenddate.Name = "colenddate";
            this.colenddate.OptionsColumn.ReadOnly = true;
            this.colenddate.Visible = true;
            this.colenddate.VisibleIndex = 3;
            // 
            // colfbflag
            // 
            this.colfbflag.Caption = "禁用";
            this.colfbflag.ColumnEdit = this.chkflag;
            this.colfbflag.FieldName = "forbidden_flag";
            this.colfbflag.Name = "colfbflag";
            this.colfbflag.OptionsColumn.ReadOnly = true;
            this.colfbflag.Visible = true;
            this.colfbflag.VisibleIndex = 4;
            // 
            // chkflag
            // 
            this.chkflag.AutoHeight = false;
            this.chkflag.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkflag.Name = "chkflag";
            this.chkflag.ValueChecked = ((object)(1));
            this.chkflag.ValueUnchecked = ((object)(0));
            // 
            // colfeflag
            // 
            this.colfeflag.Caption = "永久生效";
            this.colfeflag.ColumnEdit = this.chkflag;
            this.colfeflag.FieldName = "forever_flag";
            this.colfeflag.Name = "colfeflag";
            this.colfeflag.OptionsColumn.ReadOnly = true;
            this.colfeflag.Visible = true;
            this.colfeflag.VisibleIndex = 5;
            // 
            // colformula
            // 
            this.colformula.Caption = "方案公式";
            this.colformula.FieldName = "formula";
            this.colformula.Name = "colformula";
            this.colformula.OptionsColumn.ReadOnly = true;
            this.colformula.Visible = true;
            this.colformula.VisibleIndex = 6;
            // 
            // tlpQuotation
            // 
            this.tlpQuotation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpQuotation.IsStyleControl = true;
            this.tlpQuotation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlpQuotation.Location = new System.Drawing.Point(0, 0);
            this.tlpQuotation.Name = "tlpQuotation";
            this.tlpQuotation.Size = new System.Drawing.Size(796, 43);
            this.tlpQuotation.TabIndex = 0;
            this.tlpQuotation.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.Quotation.Client.Properties.Resources.查找1;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Quotation.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Quotation.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Quotation.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Quotation.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcQuotation
            // 
            this.pgcQuotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcQuotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcQuotation.Location = new System.Drawing.Point(0, 43);
            this.pgcQuotation.Margin = new System.Windows.Forms.Padding(1);
            this.pgcQuotation.Name = "pgcQuotation";
            this.pgcQuotation.PageIndex = 0;
            this.pgcQuotation.PageSize = 30;
            this.pgcQuotation.RecordCount = 0;
            this.pgcQuotation.SearchButtonVisible = false;
            this.pgcQuotation.SearchEditStyle = false;
            this.pgcQuotation.SearchEditVisiable = false;
            this.pgcQuotation.SearchVisible = false;
            this.pgcQuotation.Size = new System.Drawing.Size(796, 25);
            this.pgcQuotation.TabIndex = 1;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmSchemeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(796, 528);
            this.Controls.Add(this.grdQuotation);
            this.Controls.Add(this.pgcQuotation);
            this.Controls.Add(this.tlpQuotation);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSchemeList";
            this.Tag = "FrmQuotationList";
            this.Text = "方案列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkflag)).EndInit();
            this.tlpQuotation.ResumeLayout(false);
            this.tlpQuotation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CToolStrip tlpQuotation;
        private DevExpress.XtraGrid.Columns.GridColumn colschemeno;
        private DevExpress.XtraGrid.Columns.GridColumn colschemename;
        private DevExpress.XtraGrid.Columns.GridColumn colstartdate;
        private DevExpress.XtraGrid.Columns.GridColumn colenddate;
        private DevExpress.XtraGrid.Columns.GridColumn colfbflag;
        private DevExpress.XtraGrid.Columns.GridColumn colfeflag;
        private DevExpress.XtraGrid.Columns.GridColumn colformula;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkflag;
        private CPageController pgcQuotation;
        private DevExpress.XtraGrid.GridControl grdQuotation;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private ToolStripButton btnRefresh;
        private BackgroundWorker backgroundWorker1;
    }
}
