using PrivoVik.Client.Common;
namespace PrivoVik.CRM.Client
{
    partial class FrmContactManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContactManage));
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
            this.grdContactList = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cust_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lue_cust_type = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_principal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_contact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_lately_contact_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_new_contact_title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_truck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_lately_email_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_new_email_title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cust_grade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpLcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_cust_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            base.SuspendLayout();
            // 
            // pgcLcList
            // 
            this.pgcLcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pgcLcList, "pgcLcList");
            this.pgcLcList.Name = "pgcLcList";
            this.pgcLcList.PageIndex = 0;
            this.pgcLcList.PageSize = 30;
            this.pgcLcList.RecordCount = 0;
            this.pgcLcList.SearchButtonVisible = false;
            this.pgcLcList.SearchEditStyle = false;
            this.pgcLcList.SearchEditVisiable = false;
            this.pgcLcList.SearchVisible = false;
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
            this.btnSearch.Name = "btnSearch";
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Tag = "btnSearch";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnDistribute
            // 
            this.btnDistribute.Name = "btnDistribute";
            resources.ApplyResources(this.btnDistribute, "btnDistribute");
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            this.btnDelete.Name = "btnDelete";
            resources.ApplyResources(this.btnDelete, "btnDelete");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全选;
            this.btnSelectAll.Name = "btnSelectAll";
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全不选;
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            resources.ApplyResources(this.btnUnSelectAll, "btnUnSelectAll");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            this.btnRefresh.Name = "btnRefresh";
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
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
            this.btnClose.Name = "btnClose";
            resources.ApplyResources(this.btnClose, "btnClose");
            // 
            // grdContactList
            // 
            resources.ApplyResources(this.grdContactList, "grdContactList");
            this.grdContactList.EmbeddedNavigator.Name = "";
            this.grdContactList.FormsUseDefaultLookAndFeel = false;
            this.grdContactList.MainView = this.grvHeader;
            this.grdContactList.Name = "grdContactList";
            this.grdContactList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.lue_cust_type});
            this.grdContactList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.gridColumn1,
            this.col_cust_name,
            this.col_cust_type,
            this.cust_grade,
            this.gridColumn2,
            this.col_principal,
            this.col_contact,
            this.col_lately_contact_time,
            this.col_new_contact_title,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.col_truck,
            this.col_lately_email_time,
            this.col_new_email_title,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.grvHeader.GridControl = this.grdContactList;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "5";
            this.grvHeader.OptionsSelection.MultiSelect = true;
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            resources.ApplyResources(this.colSelect, "colSelect");
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "cust_id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_cust_name
            // 
            resources.ApplyResources(this.col_cust_name, "col_cust_name");
            this.col_cust_name.FieldName = "cust_name";
            this.col_cust_name.Name = "col_cust_name";
            this.col_cust_name.OptionsColumn.AllowEdit = false;
            this.col_cust_name.OptionsColumn.ReadOnly = true;
            this.col_cust_name.OptionsFilter.AllowFilter = false;
            // 
            // col_cust_type
            // 
            resources.ApplyResources(this.col_cust_type, "col_cust_type");
            this.col_cust_type.ColumnEdit = this.lue_cust_type;
            this.col_cust_type.FieldName = "cust_type";
            this.col_cust_type.Name = "col_cust_type";
            this.col_cust_type.OptionsColumn.AllowEdit = false;
            // 
            // lue_cust_type
            // 
            resources.ApplyResources(this.lue_cust_type, "lue_cust_type");
            this.lue_cust_type.DisplayMember = "display_value";
            this.lue_cust_type.Name = "lue_cust_type";
            this.lue_cust_type.ValueMember = "code_cd";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "relate_user_id";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_principal
            // 
            resources.ApplyResources(this.col_principal, "col_principal");
            this.col_principal.FieldName = "relate_user_code";
            this.col_principal.Name = "col_principal";
            this.col_principal.OptionsColumn.AllowEdit = false;
            this.col_principal.OptionsColumn.ReadOnly = true;
            this.col_principal.OptionsFilter.AllowFilter = false;
            // 
            // col_contact
            // 
            resources.ApplyResources(this.col_contact, "col_contact");
            this.col_contact.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.col_contact.FieldName = "contact_sum";
            this.col_contact.Name = "col_contact";
            this.col_contact.OptionsColumn.ReadOnly = true;
            this.col_contact.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // col_lately_contact_time
            // 
            resources.ApplyResources(this.col_lately_contact_time, "col_lately_contact_time");
            this.col_lately_contact_time.FieldName = "contact_date";
            this.col_lately_contact_time.Name = "col_lately_contact_time";
            this.col_lately_contact_time.OptionsColumn.AllowEdit = false;
            this.col_lately_contact_time.OptionsColumn.ReadOnly = true;
            this.col_lately_contact_time.OptionsFilter.AllowFilter = false;
            // 
            // col_new_contact_title
            // 
            resources.ApplyResources(this.col_new_contact_title, "col_new_contact_title");
            this.col_new_contact_title.FieldName = "contact_title";
            this.col_new_contact_title.Name = "col_new_contact_title";
            this.col_new_contact_title.OptionsColumn.AllowEdit = false;
            this.col_new_contact_title.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "loneweek";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "ltowweek";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "lonemonth";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // col_truck
            // 
            resources.ApplyResources(this.col_truck, "col_truck");
            this.col_truck.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.col_truck.FieldName = "email_sum";
            this.col_truck.Name = "col_truck";
            this.col_truck.OptionsColumn.ReadOnly = true;
            this.col_truck.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit2, "repositoryItemHyperLinkEdit2");
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // col_lately_email_time
            // 
            resources.ApplyResources(this.col_lately_email_time, "col_lately_email_time");
            this.col_lately_email_time.FieldName = "email_date";
            this.col_lately_email_time.Name = "col_lately_email_time";
            this.col_lately_email_time.OptionsColumn.AllowEdit = false;
            this.col_lately_email_time.OptionsColumn.ReadOnly = true;
            this.col_lately_email_time.OptionsFilter.AllowFilter = false;
            // 
            // col_new_email_title
            // 
            resources.ApplyResources(this.col_new_email_title, "col_new_email_title");
            this.col_new_email_title.FieldName = "email_title";
            this.col_new_email_title.Name = "col_new_email_title";
            this.col_new_email_title.OptionsColumn.AllowEdit = false;
            this.col_new_email_title.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "eoneweek";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "etowweek";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "eonemonth";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // cust_grade
            // 
            resources.ApplyResources(this.cust_grade, "cust_grade");
            this.cust_grade.Name = "cust_grade";
            this.cust_grade.FieldName = "cust_grade";
            // 
            // FrmContactManage
            // 
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.grdContactList);
            base.Controls.Add(this.pgcLcList);
            base.Controls.Add(this.tlpLcList);
            base.Name = "FrmContactManage";
            this.tlpLcList.ResumeLayout(false);
            this.tlpLcList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_cust_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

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
        private DevExpress.XtraGrid.GridControl grdContactList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_cust_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lue_cust_type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn col_principal;
        private DevExpress.XtraGrid.Columns.GridColumn col_contact;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_lately_contact_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_new_contact_title;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn col_truck;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn col_lately_email_time;
        private DevExpress.XtraGrid.Columns.GridColumn col_new_email_title;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn cust_grade;
    }
}
