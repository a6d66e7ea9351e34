namespace PrivoVik.CRM.Client
{
    partial class FrmLinkmanList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLinkmanList));
            this.pgcLinkMan = new PrivoVik.Client.Controls.CPageController();
            this.tlpSCM = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.grvLinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYahoo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tlpSCM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pgcLinkMan
            // 
            this.pgcLinkMan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pgcLinkMan, "pgcLinkMan");
            this.pgcLinkMan.Name = "pgcLinkMan";
            this.pgcLinkMan.PageIndex = 0;
            this.pgcLinkMan.PageSize = 30;
            this.pgcLinkMan.RecordCount = 0;
            this.pgcLinkMan.SearchButtonVisible = false;
            this.pgcLinkMan.SearchEditStyle = false;
            this.pgcLinkMan.SearchEditVisiable = false;
            this.pgcLinkMan.SearchVisible = false;
            // 
            // tlpSCM
            // 
            this.tlpSCM.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSCM.IsStyleControl = true;
            this.tlpSCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnEmail,
            this.toolStripSeparator3,
            this.btnClose});
            resources.ApplyResources(this.tlpSCM, "tlpSCM");
            this.tlpSCM.Name = "tlpSCM";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.CRM.Client.Properties.Resources.查看;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.状态;
            resources.ApplyResources(this.btnEmail, "btnEmail");
            this.btnEmail.Name = "btnEmail";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // grdLinkman
            // 
            resources.ApplyResources(this.grdLinkman, "grdLinkman");
            // 
            // 
            // 
            this.grdLinkman.EmbeddedNavigator.Name = "";
            this.grdLinkman.FormsUseDefaultLookAndFeel = false;
            this.grdLinkman.MainView = this.grvLinkman;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoExEdit2});
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLinkman});
            // 
            // grvLinkman
            // 
            this.grvLinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust,
            this.colLinkman,
            this.colTel,
            this.colFax,
            this.colEmail,
            this.colMobile,
            this.colMsn,
            this.colSkype,
            this.colYahoo,
            this.colInterest});
            this.grvLinkman.GridControl = this.grdLinkman;
            this.grvLinkman.Name = "grvLinkman";
            this.grvLinkman.OptionsSelection.MultiSelect = true;
            this.grvLinkman.OptionsView.ColumnAutoWidth = false;
            this.grvLinkman.OptionsView.ShowGroupPanel = false;
            // 
            // colCust
            // 
            resources.ApplyResources(this.colCust, "colCust");
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            // 
            // colLinkman
            // 
            resources.ApplyResources(this.colLinkman, "colLinkman");
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.ReadOnly = true;
            this.colLinkman.OptionsFilter.AllowFilter = false;
            // 
            // colTel
            // 
            resources.ApplyResources(this.colTel, "colTel");
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsColumn.ReadOnly = true;
            this.colTel.OptionsFilter.AllowFilter = false;
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.OptionsFilter.AllowFilter = false;
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.OptionsFilter.AllowFilter = false;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.OptionsFilter.AllowFilter = false;
            // 
            // colMsn
            // 
            resources.ApplyResources(this.colMsn, "colMsn");
            this.colMsn.FieldName = "msn";
            this.colMsn.Name = "colMsn";
            this.colMsn.OptionsColumn.ReadOnly = true;
            this.colMsn.OptionsFilter.AllowFilter = false;
            // 
            // colSkype
            // 
            resources.ApplyResources(this.colSkype, "colSkype");
            this.colSkype.FieldName = "skype";
            this.colSkype.Name = "colSkype";
            this.colSkype.OptionsColumn.ReadOnly = true;
            this.colSkype.OptionsFilter.AllowFilter = false;
            // 
            // colYahoo
            // 
            resources.ApplyResources(this.colYahoo, "colYahoo");
            this.colYahoo.FieldName = "yahoo";
            this.colYahoo.Name = "colYahoo";
            this.colYahoo.OptionsColumn.ReadOnly = true;
            this.colYahoo.OptionsFilter.AllowFilter = false;
            // 
            // colInterest
            // 
            resources.ApplyResources(this.colInterest, "colInterest");
            this.colInterest.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colInterest.FieldName = "interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.OptionsColumn.ReadOnly = true;
            this.colInterest.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit2
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit2, "repositoryItemMemoExEdit2");
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // FrmLinkmanList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdLinkman);
            this.Controls.Add(this.pgcLinkMan);
            this.Controls.Add(this.tlpSCM);
            this.Name = "FrmLinkmanList";
            this.tlpSCM.ResumeLayout(false);
            this.tlpSCM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CPageController pgcLinkMan;
        private PrivoVik.Client.Controls.CToolStrip tlpSCM;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdLinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colCust;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colMsn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkype;
        private DevExpress.XtraGrid.Columns.GridColumn colYahoo;
        private DevExpress.XtraGrid.Columns.GridColumn colInterest;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;

    }
}
