namespace PrivoVik.EmailManage.Client
{
    partial class FrmMyLinkman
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMyLinkman));
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImportExel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.grdMylinkman = new DevExpress.XtraGrid.GridControl();
            this.dtsMylinkman = new System.Windows.Forms.BindingSource(this.components);
            this.grvMylinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collinkman_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_alias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colappellation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_chief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspeak_language = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyahoo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_userid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweb_url = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroup_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pclPage = new PrivoVik.Client.Controls.CPageController();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMylinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMylinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMylinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcheck)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.IsStyleControl = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator5,
            this.BtRefresh,
            this.toolStripSeparator1,
            this.btnImportExel,
            this.toolStripSeparator4,
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.toolStripSeparator6,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnClose,
            this.toolStripSeparator3});
            this.toolbar.Name = "toolbar";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // BtRefresh
            // 
            resources.ApplyResources(this.BtRefresh, "BtRefresh");
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnImportExel
            // 
            resources.ApplyResources(this.btnImportExel, "btnImportExel");
            this.btnImportExel.Name = "btnImportExel";
            this.btnImportExel.Click += new System.EventHandler(this.btnImportExel_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // btnSelectedAll
            // 
            resources.ApplyResources(this.btnSelectedAll, "btnSelectedAll");
            this.btnSelectedAll.Name = "btnSelectedAll";
            this.btnSelectedAll.Click += new System.EventHandler(this.btnSelectedAll_Click);
            // 
            // btnUnselectAll
            // 
            resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // grdMylinkman
            // 
            this.grdMylinkman.AllowDrop = true;
            resources.ApplyResources(this.grdMylinkman, "grdMylinkman");
            this.grdMylinkman.DataSource = this.dtsMylinkman;
            // 
            // grdMylinkman.EmbeddedNavigator
            // 
            resources.ApplyResources(this.grdMylinkman.EmbeddedNavigator, "grdMylinkman.EmbeddedNavigator");
            this.grdMylinkman.EmbeddedNavigator.Name = "";
            this.grdMylinkman.FormsUseDefaultLookAndFeel = false;
            this.grdMylinkman.MainView = this.grvMylinkman;
            this.grdMylinkman.Name = "grdMylinkman";
            this.grdMylinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repcheck});
            this.grdMylinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMylinkman});
            this.grdMylinkman.DoubleClick += new System.EventHandler(this.grdMylinkman_DoubleClick);
            // 
            // dtsMylinkman
            // 
            this.dtsMylinkman.DataMember = "crm_linkman";
            this.dtsMylinkman.DataSource = typeof(PrivoVik.EmailManage.Common.CDsCrmLinkman);
            // 
            // grvMylinkman
            // 
            resources.ApplyResources(this.grvMylinkman, "grvMylinkman");
            this.grvMylinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.collinkman_id,
            this.colcust_id,
            this.collinkman_name,
            this.collinkman_alias,
            this.colsex,
            this.colappellation,
            this.colposition,
            this.coltel,
            this.colfax,
            this.colemail,
            this.colbirthday,
            this.colmobile,
            this.colmsn,
            this.colskype,
            this.coladdress,
            this.colis_chief,
            this.colremark,
            this.colinterest,
            this.colspeak_language,
            this.colyahoo,
            this.collinkman_type,
            this.colcreate_userid,
            this.colcust_name,
            this.colweb_url,
            this.colcompany,
            this.colgroup_Name});
            this.grvMylinkman.GridControl = this.grdMylinkman;
            this.grvMylinkman.Name = "grvMylinkman";
            this.grvMylinkman.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvMylinkman.OptionsFilter.AllowFilterEditor = false;
            this.grvMylinkman.OptionsFilter.AllowMRUFilterList = false;
            this.grvMylinkman.OptionsMenu.EnableFooterMenu = false;
            this.grvMylinkman.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMylinkman.OptionsSelection.MultiSelect = true;
            this.grvMylinkman.OptionsView.ColumnAutoWidth = false;
            this.grvMylinkman.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.collinkman_name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvMylinkman.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvMylinkman_MouseMove);
            this.grvMylinkman.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvMylinkman_MouseDown);
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            this.colSelected.ColumnEdit = this.repcheck;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // repcheck
            // 
            resources.ApplyResources(this.repcheck, "repcheck");
            this.repcheck.Name = "repcheck";
            this.repcheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // collinkman_id
            // 
            resources.ApplyResources(this.collinkman_id, "collinkman_id");
            this.collinkman_id.FieldName = "linkman_id";
            this.collinkman_id.Name = "collinkman_id";
            // 
            // colcust_id
            // 
            resources.ApplyResources(this.colcust_id, "colcust_id");
            this.colcust_id.FieldName = "cust_id";
            this.colcust_id.Name = "colcust_id";
            this.colcust_id.OptionsColumn.AllowEdit = false;
            // 
            // collinkman_name
            // 
            resources.ApplyResources(this.collinkman_name, "collinkman_name");
            this.collinkman_name.FieldName = "linkman_name";
            this.collinkman_name.Name = "collinkman_name";
            this.collinkman_name.OptionsColumn.AllowEdit = false;
            // 
            // collinkman_alias
            // 
            resources.ApplyResources(this.collinkman_alias, "collinkman_alias");
            this.collinkman_alias.FieldName = "linkman_alias";
            this.collinkman_alias.Name = "collinkman_alias";
            this.collinkman_alias.OptionsColumn.AllowEdit = false;
            // 
            // colsex
            // 
            resources.ApplyResources(this.colsex, "colsex");
            this.colsex.FieldName = "sex";
            this.colsex.Name = "colsex";
            this.colsex.OptionsColumn.AllowEdit = false;
            // 
            // colappellation
            // 
            resources.ApplyResources(this.colappellation, "colappellation");
            this.colappellation.FieldName = "appellation";
            this.colappellation.Name = "colappellation";
            this.colappellation.OptionsColumn.AllowEdit = false;
            // 
            // colposition
            // 
            resources.ApplyResources(this.colposition, "colposition");
            this.colposition.FieldName = "position";
            this.colposition.Name = "colposition";
            this.colposition.OptionsColumn.AllowEdit = false;
            // 
            // coltel
            // 
            resources.ApplyResources(this.coltel, "coltel");
            this.coltel.FieldName = "tel";
            this.coltel.Name = "coltel";
            this.coltel.OptionsColumn.AllowEdit = false;
            // 
            // colfax
            // 
            resources.ApplyResources(this.colfax, "colfax");
            this.colfax.FieldName = "fax";
            this.colfax.Name = "colfax";
            this.colfax.OptionsColumn.AllowEdit = false;
            // 
            // colemail
            // 
            resources.ApplyResources(this.colemail, "colemail");
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.OptionsColumn.AllowEdit = false;
            // 
            // colbirthday
            // 
            resources.ApplyResources(this.colbirthday, "colbirthday");
            this.colbirthday.FieldName = "birthday";
            this.colbirthday.Name = "colbirthday";
            this.colbirthday.OptionsColumn.AllowEdit = false;
            // 
            // colmobile
            // 
            resources.ApplyResources(this.colmobile, "colmobile");
            this.colmobile.FieldName = "mobile";
            this.colmobile.Name = "colmobile";
            this.colmobile.OptionsColumn.AllowEdit = false;
            // 
            // colmsn
            // 
            resources.ApplyResources(this.colmsn, "colmsn");
            this.colmsn.FieldName = "msn";
            this.colmsn.Name = "colmsn";
            this.colmsn.OptionsColumn.AllowEdit = false;
            // 
            // colskype
            // 
            resources.ApplyResources(this.colskype, "colskype");
            this.colskype.FieldName = "skype";
            this.colskype.Name = "colskype";
            this.colskype.OptionsColumn.AllowEdit = false;
            // 
            // coladdress
            // 
            resources.ApplyResources(this.coladdress, "coladdress");
            this.coladdress.FieldName = "address";
            this.coladdress.Name = "coladdress";
            this.coladdress.OptionsColumn.AllowEdit = false;
            // 
            // colis_chief
            // 
            resources.ApplyResources(this.colis_chief, "colis_chief");
            this.colis_chief.FieldName = "is_chief";
            this.colis_chief.Name = "colis_chief";
            this.colis_chief.OptionsColumn.AllowEdit = false;
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.AllowEdit = false;
            // 
            // colinterest
            // 
            resources.ApplyResources(this.colinterest, "colinterest");
            this.colinterest.FieldName = "interest";
            this.colinterest.Name = "colinterest";
            this.colinterest.OptionsColumn.AllowEdit = false;
            // 
            // colspeak_language
            // 
            resources.ApplyResources(this.colspeak_language, "colspeak_language");
            this.colspeak_language.FieldName = "speak_language";
            this.colspeak_language.Name = "colspeak_language";
            this.colspeak_language.OptionsColumn.AllowEdit = false;
            // 
            // colyahoo
            // 
            resources.ApplyResources(this.colyahoo, "colyahoo");
            this.colyahoo.FieldName = "yahoo";
            this.colyahoo.Name = "colyahoo";
            this.colyahoo.OptionsColumn.AllowEdit = false;
            // 
            // collinkman_type
            // 
            resources.ApplyResources(this.collinkman_type, "collinkman_type");
            this.collinkman_type.FieldName = "linkman_type";
            this.collinkman_type.Name = "collinkman_type";
            this.collinkman_type.OptionsColumn.AllowEdit = false;
            // 
            // colcreate_userid
            // 
            resources.ApplyResources(this.colcreate_userid, "colcreate_userid");
            this.colcreate_userid.FieldName = "create_userid";
            this.colcreate_userid.Name = "colcreate_userid";
            this.colcreate_userid.OptionsColumn.AllowEdit = false;
            // 
            // colcust_name
            // 
            resources.ApplyResources(this.colcust_name, "colcust_name");
            this.colcust_name.FieldName = "cust_name";
            this.colcust_name.Name = "colcust_name";
            this.colcust_name.OptionsColumn.AllowEdit = false;
            // 
            // colweb_url
            // 
            resources.ApplyResources(this.colweb_url, "colweb_url");
            this.colweb_url.FieldName = "web_url";
            this.colweb_url.Name = "colweb_url";
            // 
            // colcompany
            // 
            resources.ApplyResources(this.colcompany, "colcompany");
            this.colcompany.FieldName = "company";
            this.colcompany.Name = "colcompany";
            // 
            // colgroup_Name
            // 
            resources.ApplyResources(this.colgroup_Name, "colgroup_Name");
            this.colgroup_Name.FieldName = "group_name";
            this.colgroup_Name.Name = "colgroup_Name";
            // 
            // pclPage
            // 
            resources.ApplyResources(this.pclPage, "pclPage");
            this.pclPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pclPage.Name = "pclPage";
            this.pclPage.PageIndex = 0;
            this.pclPage.PageSize = 30;
            this.pclPage.RecordCount = 0;
            this.pclPage.SearchButtonVisible = true;
            this.pclPage.SearchEditStyle = false;
            this.pclPage.SearchEditVisiable = true;
            this.pclPage.SearchVisible = true;
            this.pclPage.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclPage_PageClick);
            this.pclPage.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclPage_SearchClick);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // trvGroup
            // 
            this.trvGroup.AllowDrop = true;
            resources.ApplyResources(this.trvGroup, "trvGroup");
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Name = "trvGroup";
            this.trvGroup.StateImageList = this.imageList1;
            this.trvGroup.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvGroup_DragDrop);
            this.trvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvGroup_AfterSelect);
            this.trvGroup.DragOver += new System.Windows.Forms.DragEventHandler(this.trvGroup_DragOver);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // FrmMyLinkman
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdMylinkman);
            this.Controls.Add(this.pclPage);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.trvGroup);
            this.Font = null;
            this.Name = "FrmMyLinkman";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMylinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMylinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMylinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip toolbar;
     
        private System.Windows.Forms.ToolStripButton btnAdd; 
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;


        private DevExpress.XtraGrid.GridControl grdMylinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMylinkman;
        private System.Windows.Forms.BindingSource dtsMylinkman;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_name;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_alias;
        private DevExpress.XtraGrid.Columns.GridColumn colsex;
        private DevExpress.XtraGrid.Columns.GridColumn colappellation;
        private DevExpress.XtraGrid.Columns.GridColumn colposition;
        private DevExpress.XtraGrid.Columns.GridColumn coltel;
        private DevExpress.XtraGrid.Columns.GridColumn colfax;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private DevExpress.XtraGrid.Columns.GridColumn colbirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colmobile;
        private DevExpress.XtraGrid.Columns.GridColumn colmsn;
        private DevExpress.XtraGrid.Columns.GridColumn colskype;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress;
        private DevExpress.XtraGrid.Columns.GridColumn colis_chief;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colinterest;
        private DevExpress.XtraGrid.Columns.GridColumn colspeak_language;
        private DevExpress.XtraGrid.Columns.GridColumn colyahoo;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_type;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_userid;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        
        private PrivoVik.Client.Controls.CPageController pclPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnImportExel;
        
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView trvGroup;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSelectedAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn colweb_url;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton BtRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repcheck;
        private DevExpress.XtraGrid.Columns.GridColumn colcompany;
        private DevExpress.XtraGrid.Columns.GridColumn colgroup_Name;
    }
}
