namespace PrivoVik.CRM.Client
{
    partial class FrmOpenCustList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpenCustList));
            this.pgcLcList = new PrivoVik.Client.Controls.CPageController();
            this.tlpLcList = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDistribute = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdOpenCust = new DevExpress.XtraGrid.GridControl();
            this.grvOpenCust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cust_grade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_old_relateuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_input_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_link_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_email_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_email_timei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_open_cust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkmanEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustTrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.replueCustSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tlpLcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpenCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOpenCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pgcLcList
            // 
            this.pgcLcList.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            resources.ApplyResources(this.pgcLcList, "pgcLcList");
            this.pgcLcList.Name = "pgcLcList";
            this.pgcLcList.PageIndex = 0;
            this.pgcLcList.PageSize = 30;
            this.pgcLcList.RecordCount = 0;
            this.pgcLcList.SearchButtonVisible = false;
            this.pgcLcList.SearchEditStyle = false;
            this.pgcLcList.SearchEditVisiable = false;
            this.pgcLcList.SearchVisible = false;
            // 
            // tlpLcList
            // 
            this.tlpLcList.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpLcList.IsStyleControl = true;
            this.tlpLcList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnDistribute,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnSelectAll,
            this.btnUnSelectAll,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnClose});
            resources.ApplyResources(this.tlpLcList, "tlpLcList");
            this.tlpLcList.Name = "tlpLcList";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Tag = "btnSearch";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnDistribute
            // 
            resources.ApplyResources(this.btnDistribute, "btnDistribute");
            this.btnDistribute.Name = "btnDistribute";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全选;
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全不选;
            resources.ApplyResources(this.btnUnSelectAll, "btnUnSelectAll");
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Tag = "btnRefresh";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // grdOpenCust
            // 
            resources.ApplyResources(this.grdOpenCust, "grdOpenCust");
            this.grdOpenCust.EmbeddedNavigator.Name = "";
            this.grdOpenCust.FormsUseDefaultLookAndFeel = false;
            this.grdOpenCust.MainView = this.grvOpenCust;
            this.grdOpenCust.Name = "grdOpenCust";
            this.grdOpenCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCountry,
            this.lueCustType,
            this.lueCustGroup,
            this.lueCustGrand,
            this.lueCustTrade,
            this.replueCustSource,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdOpenCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOpenCust});
            // 
            // grvOpenCust
            // 
            this.grvOpenCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colCustName,
            this.colCustAlias,
            this.colCustType,
            this.cust_grade,
            this.colLinkman,
            this.col_old_relateuser,
            this.colRelateUser,
            this.col_input_date,
            this.col_last_link_time,
            this.col_last_email_time,
            this.col_last_email_timei,
            this.col_open_cust,
            this.colLinkmanEmail});
            this.grvOpenCust.GridControl = this.grdOpenCust;
            this.grvOpenCust.Name = "grvOpenCust";
            this.grvOpenCust.OptionsLayout.LayoutVersion = "5";
            this.grvOpenCust.OptionsNavigation.AutoFocusNewRow = true;
            this.grvOpenCust.OptionsSelection.MultiSelect = true;
            this.grvOpenCust.OptionsView.ColumnAutoWidth = false;
            this.grvOpenCust.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            resources.ApplyResources(this.colSelect, "colSelect");
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.OptionsFilter.AllowFilter = false;
            // 
            // colCustName
            // 
            resources.ApplyResources(this.colCustName, "colCustName");
            this.colCustName.FieldName = "cust_name";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.AllowEdit = false;
            this.colCustName.OptionsColumn.ReadOnly = true;
            // 
            // colCustAlias
            // 
            resources.ApplyResources(this.colCustAlias, "colCustAlias");
            this.colCustAlias.FieldName = "cust_alias";
            this.colCustAlias.Name = "colCustAlias";
            this.colCustAlias.OptionsColumn.AllowEdit = false;
            this.colCustAlias.OptionsColumn.ReadOnly = true;
            // 
            // colCustType
            // 
            resources.ApplyResources(this.colCustType, "colCustType");
            this.colCustType.ColumnEdit = this.lueCustType;
            this.colCustType.FieldName = "cust_type";
            this.colCustType.Name = "colCustType";
            this.colCustType.OptionsColumn.ReadOnly = true;
            // 
            // lueCustType
            // 
            resources.ApplyResources(this.lueCustType, "lueCustType");
            this.lueCustType.DisplayMember = "display_value";
            this.lueCustType.Name = "lueCustType";
            this.lueCustType.ValueMember = "code_cd";
            // 
            // cust_grade
            // 
            resources.ApplyResources(this.cust_grade, "cust_grade");
            this.cust_grade.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.cust_grade.FieldName = "cust_grade";
            this.cust_grade.Name = "cust_grade";
            this.cust_grade.OptionsColumn.ReadOnly = true;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit1, "cRepositoryItemLookUpEdit1");
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_custgrand";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colLinkman
            // 
            resources.ApplyResources(this.colLinkman, "colLinkman");
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.AllowEdit = false;
            this.colLinkman.OptionsColumn.ReadOnly = true;
            // 
            // col_old_relateuser
            // 
            resources.ApplyResources(this.col_old_relateuser, "col_old_relateuser");
            this.col_old_relateuser.FieldName = "old_user";
            this.col_old_relateuser.Name = "col_old_relateuser";
            // 
            // colRelateUser
            // 
            resources.ApplyResources(this.colRelateUser, "colRelateUser");
            this.colRelateUser.FieldName = "relate_user_code";
            this.colRelateUser.Name = "colRelateUser";
            this.colRelateUser.OptionsColumn.AllowEdit = false;
            this.colRelateUser.OptionsColumn.ReadOnly = true;
            // 
            // col_input_date
            // 
            resources.ApplyResources(this.col_input_date, "col_input_date");
            this.col_input_date.FieldName = "input_date";
            this.col_input_date.Name = "col_input_date";
            this.col_input_date.OptionsColumn.AllowEdit = false;
            this.col_input_date.OptionsColumn.ReadOnly = true;
            // 
            // col_last_link_time
            // 
            resources.ApplyResources(this.col_last_link_time, "col_last_link_time");
            this.col_last_link_time.FieldName = "datel";
            this.col_last_link_time.Name = "col_last_link_time";
            this.col_last_link_time.OptionsColumn.AllowEdit = false;
            this.col_last_link_time.OptionsColumn.ReadOnly = true;
            // 
            // col_last_email_time
            // 
            resources.ApplyResources(this.col_last_email_time, "col_last_email_time");
            this.col_last_email_time.FieldName = "dateo";
            this.col_last_email_time.Name = "col_last_email_time";
            this.col_last_email_time.OptionsColumn.AllowEdit = false;
            // 
            // col_last_email_timei
            // 
            resources.ApplyResources(this.col_last_email_timei, "col_last_email_timei");
            this.col_last_email_timei.FieldName = "datei";
            this.col_last_email_timei.Name = "col_last_email_timei";
            this.col_last_email_timei.OptionsColumn.AllowEdit = false;
            // 
            // col_open_cust
            // 
            resources.ApplyResources(this.col_open_cust, "col_open_cust");
            this.col_open_cust.FieldName = "force_cust_time";
            this.col_open_cust.Name = "col_open_cust";
            this.col_open_cust.OptionsColumn.AllowEdit = false;
            this.col_open_cust.OptionsColumn.ReadOnly = true;
            // 
            // colLinkmanEmail
            // 
            resources.ApplyResources(this.colLinkmanEmail, "colLinkmanEmail");
            this.colLinkmanEmail.FieldName = "email";
            this.colLinkmanEmail.Name = "colLinkmanEmail";
            this.colLinkmanEmail.OptionsColumn.ReadOnly = true;
            // 
            // lueCountry
            // 
            resources.ApplyResources(this.lueCountry, "lueCountry");
            this.lueCountry.DisplayMember = "country_name";
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.ValueMember = "country_id";
            // 
            // lueCustGroup
            // 
            resources.ApplyResources(this.lueCustGroup, "lueCustGroup");
            this.lueCustGroup.DisplayMember = "group_name";
            this.lueCustGroup.Name = "lueCustGroup";
            this.lueCustGroup.ValueMember = "group_id";
            // 
            // lueCustGrand
            // 
            resources.ApplyResources(this.lueCustGrand, "lueCustGrand");
            this.lueCustGrand.DisplayMember = "display_value";
            this.lueCustGrand.Name = "lueCustGrand";
            this.lueCustGrand.ValueMember = "code_cd";
            // 
            // lueCustTrade
            // 
            resources.ApplyResources(this.lueCustTrade, "lueCustTrade");
            this.lueCustTrade.DisplayMember = "display_vlaue";
            this.lueCustTrade.Name = "lueCustTrade";
            this.lueCustTrade.ValueMember = "code_cd";
            // 
            // replueCustSource
            // 
            resources.ApplyResources(this.replueCustSource, "replueCustSource");
            this.replueCustSource.DisplayMember = "display_value";
            this.replueCustSource.Name = "replueCustSource";
            this.replueCustSource.ValueMember = "code_cd";
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // FrmOpenCustList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdOpenCust);
            this.Controls.Add(this.pgcLcList);
            this.Controls.Add(this.tlpLcList);
            this.Name = "FrmOpenCustList";
            this.tlpLcList.ResumeLayout(false);
            this.tlpLcList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpenCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOpenCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CPageController pgcLcList;
        private PrivoVik.Client.Controls.CToolStrip tlpLcList;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDistribute;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnSelectAll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdOpenCust;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOpenCust;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colCustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustType;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn col_old_relateuser;
        private DevExpress.XtraGrid.Columns.GridColumn colRelateUser;
        private DevExpress.XtraGrid.Columns.GridColumn col_input_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_link_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_email_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_email_timei;
        private DevExpress.XtraGrid.Columns.GridColumn col_open_cust;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustTrade;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replueCustSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn cust_grade;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanEmail;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
    }
}
