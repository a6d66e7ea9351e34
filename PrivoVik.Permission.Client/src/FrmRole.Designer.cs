namespace PrivoVik.Permission.Client
{
    partial class FrmRole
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRole));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvOffice = new PrivoVik.Client.Controls.XTreeView();
            this.imglstOffice = new System.Windows.Forms.ImageList(this.components);
            this.tbcRole = new DevExpress.XtraTab.XtraTabControl();
            this.pgcRole = new DevExpress.XtraTab.XtraTabPage();
            this.grdRole = new DevExpress.XtraGrid.GridControl();
            this.dtsBsRole = new System.Windows.Forms.BindingSource(this.components);
            this.grvRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrole_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrole_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrole_name_en = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloffice_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloffice_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcUser = new DevExpress.XtraTab.XtraTabPage();
            this.grdRoleUser = new DevExpress.XtraGrid.GridControl();
            this.mnuUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUserAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUserDel = new System.Windows.Forms.ToolStripMenuItem();
            this.dtsBsRoleUser = new System.Windows.Forms.BindingSource(this.components);
            this.grvRoleUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ucolrole_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ucol_role_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ucoluser_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dtsUser = new System.Windows.Forms.BindingSource(this.components);
            this.pgcPermission = new DevExpress.XtraTab.XtraTabPage();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.ctlDataRight = new PrivoVik.Permission.Client.CtlDataRightConfig();
            this.trvPermission = new PrivoVik.Client.Controls.XTreeView();
            this.mnuPermissionTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnptreeCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.btnptreeUncheck = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ToolBar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnConcle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.dtsPermission = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcRole)).BeginInit();
            this.tbcRole.SuspendLayout();
            this.pgcRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBsRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).BeginInit();
            this.pgcUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleUser)).BeginInit();
            this.mnuUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBsRoleUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUser)).BeginInit();
            this.pgcPermission.SuspendLayout();
            this.mnuPermissionTree.SuspendLayout();
            this.ToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPermission)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 43);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvOffice);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tbcRole);
            this.splitContainer1.Size = new System.Drawing.Size(877, 401);
            this.splitContainer1.SplitterDistance = 147;
            this.splitContainer1.TabIndex = 0;
            // 
            // trvOffice
            // 
            this.trvOffice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.trvOffice.DataMember = null;
            this.trvOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvOffice.DragByUserCode = true;
            this.trvOffice.Font = new System.Drawing.Font("宋体", 10F);
            this.trvOffice.HideSelection = false;
            this.trvOffice.ImageIndex = 0;
            this.trvOffice.ImageList = this.imglstOffice;
            this.trvOffice.IsStyleControl = true;
            this.trvOffice.Location = new System.Drawing.Point(0, 0);
            this.trvOffice.Name = "xTreeView1";
            this.trvOffice.SelectedImageIndex = 1;
            this.trvOffice.Size = new System.Drawing.Size(147, 401);
            this.trvOffice.TabIndex = 0;
            this.trvOffice.TextField = "office_name";
            this.trvOffice.TopNodeText = null;
            this.trvOffice.ValueField = "office_id";
            this.trvOffice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvOffice_AfterSelect);
            // 
            // imglstOffice
            // 
            this.imglstOffice.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOffice.ImageStream")));
            this.imglstOffice.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstOffice.Images.SetKeyName(0, "Office.png");
            this.imglstOffice.Images.SetKeyName(1, "Selected Office.png");
            this.imglstOffice.Images.SetKeyName(2, "Role");
            this.imglstOffice.Images.SetKeyName(3, "Selected Role");
            // 
            // tbcRole
            // 
            this.tbcRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcRole.Location = new System.Drawing.Point(0, 0);
            this.tbcRole.Name = "tbcRole";
            this.tbcRole.SelectedTabPage = this.pgcRole;
            this.tbcRole.Size = new System.Drawing.Size(726, 401);
            this.tbcRole.TabIndex = 0;
            this.tbcRole.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pgcRole,
            this.pgcUser,
            this.pgcPermission});
            // 
            // pgcRole
            // 
            this.pgcRole.Controls.Add(this.grdRole);
            this.pgcRole.Name = "pgcRole";
            this.pgcRole.Size = new System.Drawing.Size(717, 369);
            this.pgcRole.Text = "角色列表";
            // 
            // grdRole
            // 
            this.grdRole.DataSource = this.dtsBsRole;
            this.grdRole.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRole.EmbeddedNavigator
            // 
            this.grdRole.EmbeddedNavigator.Name = "";
            this.grdRole.FormsUseDefaultLookAndFeel = false;
            this.grdRole.Location = new System.Drawing.Point(0, 0);
            this.grdRole.MainView = this.grvRole;
            this.grdRole.Name = "grdRole";
            this.grdRole.Size = new System.Drawing.Size(717, 369);
            this.grdRole.TabIndex = 0;
            this.grdRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRole});
            // 
            // dtsBsRole
            // 
            this.dtsBsRole.DataMember = "bs_role";
            this.dtsBsRole.DataSource = typeof(PrivoVik.Permission.Common.CDsBsRole);
            // 
            // grvRole
            // 
            this.grvRole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrole_id,
            this.colrole_name,
            this.colrole_name_en,
            this.coloffice_id,
            this.coloffice_code,
            this.colremark});
            this.grvRole.GridControl = this.grdRole;
            this.grvRole.Name = "grvRole";
            this.grvRole.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvRole.OptionsFilter.AllowFilterEditor = false;
            this.grvRole.OptionsFilter.AllowMRUFilterList = false;
            this.grvRole.OptionsMenu.EnableColumnMenu = false;
            this.grvRole.OptionsMenu.EnableFooterMenu = false;
            this.grvRole.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvRole.OptionsView.ColumnAutoWidth = false;
            this.grvRole.OptionsView.ShowGroupPanel = false;
            // 
            // colrole_id
            // 
            this.colrole_id.Caption = "role_id";
            this.colrole_id.FieldName = "role_id";
            this.colrole_id.Name = "colrole_id";
            this.colrole_id.OptionsFilter.AllowFilter = false;
            // 
            // colrole_name
            // 
            this.colrole_name.Caption = "角色名称";
            this.colrole_name.FieldName = "role_name";
            this.colrole_name.Name = "colrole_name";
            this.colrole_name.OptionsFilter.AllowAutoFilter = false;
            this.colrole_name.OptionsFilter.AllowFilter = false;
            this.colrole_name.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colrole_name.Visible = true;
            this.colrole_name.VisibleIndex = 0;
            this.colrole_name.Width = 90;
            // 
            // colrole_name_en
            // 
            this.colrole_name_en.Caption = "英文名称";
            this.colrole_name_en.FieldName = "role_name_en";
            this.colrole_name_en.Name = "colrole_name_en";
            this.colrole_name_en.OptionsFilter.AllowAutoFilter = false;
            this.colrole_name_en.OptionsFilter.AllowFilter = false;
            this.colrole_name_en.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colrole_name_en.Visible = true;
            this.colrole_name_en.VisibleIndex = 1;
            this.colrole_name_en.Width = 90;
            // 
            // coloffice_id
            // 
            this.coloffice_id.Caption = "office_id";
            this.coloffice_id.FieldName = "office_id";
            this.coloffice_id.Name = "coloffice_id";
            this.coloffice_id.OptionsFilter.AllowFilter = false;
            // 
            // coloffice_code
            // 
            this.coloffice_code.Caption = "office_code";
            this.coloffice_code.FieldName = "office_code";
            this.coloffice_code.Name = "coloffice_code";
            this.coloffice_code.OptionsFilter.AllowFilter = false;
            // 
            // colremark
            // 
            this.colremark.Caption = "描述";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsFilter.AllowAutoFilter = false;
            this.colremark.OptionsFilter.AllowFilter = false;
            this.colremark.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 2;
            this.colremark.Width = 346;
            // 
            // pgcUser
            // 
            this.pgcUser.Controls.Add(this.grdRoleUser);
            this.pgcUser.Name = "pgcUser";
            this.pgcUser.Size = new System.Drawing.Size(717, 369);
            this.pgcUser.Text = "用户列表";
            // 
            // grdRoleUser
            // 
            this.grdRoleUser.ContextMenuStrip = this.mnuUser;
            this.grdRoleUser.DataSource = this.dtsBsRoleUser;
            this.grdRoleUser.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRoleUser.EmbeddedNavigator
            // 
            this.grdRoleUser.EmbeddedNavigator.Name = "";
            this.grdRoleUser.FormsUseDefaultLookAndFeel = false;
            this.grdRoleUser.Location = new System.Drawing.Point(0, 0);
            this.grdRoleUser.MainView = this.grvRoleUser;
            this.grdRoleUser.Name = "grdRoleUser";
            this.grdRoleUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repUser});
            this.grdRoleUser.Size = new System.Drawing.Size(717, 369);
            this.grdRoleUser.TabIndex = 2;
            this.grdRoleUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRoleUser});
            // 
            // mnuUser
            // 
            this.mnuUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUserAdd,
            this.btnUserDel});
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(119, 48);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.Size = new System.Drawing.Size(118, 22);
            this.btnUserAdd.Text = "添加用户";
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // btnUserDel
            // 
            this.btnUserDel.Name = "btnUserDel";
            this.btnUserDel.Size = new System.Drawing.Size(118, 22);
            this.btnUserDel.Text = "删除用户";
            this.btnUserDel.Click += new System.EventHandler(this.btnUserDel_Click);
            // 
            // dtsBsRoleUser
            // 
            this.dtsBsRoleUser.DataMember = "bs_role_user";
            this.dtsBsRoleUser.DataSource = typeof(PrivoVik.Permission.Common.CDsBsRoleUser);
            // 
            // grvRoleUser
            // 
            this.grvRoleUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ucolrole_user_id,
            this.Ucol_role_id,
            this.Ucoluser_id});
            this.grvRoleUser.GridControl = this.grdRoleUser;
            this.grvRoleUser.Name = "grvRoleUser";
            this.grvRoleUser.OptionsCustomization.AllowFilter = false;
            this.grvRoleUser.OptionsCustomization.AllowGroup = false;
            this.grvRoleUser.OptionsView.ColumnAutoWidth = false;
            this.grvRoleUser.OptionsView.ShowGroupPanel = false;
            // 
            // Ucolrole_user_id
            // 
            this.Ucolrole_user_id.Caption = "role_user_id";
            this.Ucolrole_user_id.FieldName = "role_user_id";
            this.Ucolrole_user_id.Name = "Ucolrole_user_id";
            this.Ucolrole_user_id.OptionsFilter.AllowFilter = false;
            // 
            // Ucol_role_id
            // 
            this.Ucol_role_id.Caption = "role_id";
            this.Ucol_role_id.FieldName = "role_id";
            this.Ucol_role_id.Name = "Ucol_role_id";
            this.Ucol_role_id.OptionsFilter.AllowFilter = false;
            // 
            // Ucoluser_id
            // 
            this.Ucoluser_id.Caption = "用户名称";
            this.Ucoluser_id.ColumnEdit = this.repUser;
            this.Ucoluser_id.FieldName = "user_id";
            this.Ucoluser_id.Name = "Ucoluser_id";
            this.Ucoluser_id.OptionsFilter.AllowFilter = false;
            this.Ucoluser_id.Visible = true;
            this.Ucoluser_id.VisibleIndex = 0;
            // 
            // repUser
            // 
            this.repUser.AutoHeight = false;
            this.repUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUser.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("user_name", "名称", 30),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("office_code", "所属组织", 30)});
            this.repUser.DataSource = this.dtsUser;
            this.repUser.DisplayMember = "user_name";
            this.repUser.Name = "repUser";
            this.repUser.ValueMember = "user_id";
            // 
            // dtsUser
            // 
            this.dtsUser.DataMember = "bs_user";
            this.dtsUser.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // pgcPermission
            // 
            this.pgcPermission.Controls.Add(this.splitterControl2);
            this.pgcPermission.Controls.Add(this.ctlDataRight);
            this.pgcPermission.Controls.Add(this.trvPermission);
            this.pgcPermission.Controls.Add(this.panel1);
            this.pgcPermission.Name = "pgcPermission";
            this.pgcPermission.Size = new System.Drawing.Size(717, 369);
            this.pgcPermission.Text = "功能权限";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(200, 31);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 338);
            this.splitterControl2.TabIndex = 5;
            this.splitterControl2.TabStop = false;
            // 
            // ctlDataRight
            // 
            this.ctlDataRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDataRight.Location = new System.Drawing.Point(200, 31);
            this.ctlDataRight.Name = "ctlDataRight";
            this.ctlDataRight.Size = new System.Drawing.Size(517, 338);
            this.ctlDataRight.TabIndex = 0;
            this.ctlDataRight.Visible = false;
            this.ctlDataRight.Load += new System.EventHandler(this.ctlDataRight_Load);
            // 
            // trvPermission
            // 
            this.trvPermission.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.trvPermission.CheckStateControl = PrivoVik.Client.Controls.CheckStateControl.ThreeState;
            this.trvPermission.ClassField = "permission_id";
            this.trvPermission.ContextMenuStrip = this.mnuPermissionTree;
            this.trvPermission.DataMember = null;
            this.trvPermission.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvPermission.DragByUserCode = true;
            this.trvPermission.Font = new System.Drawing.Font("宋体", 10F);
            this.trvPermission.HideSelection = false;
            this.trvPermission.IsAutoBuild = false;
            this.trvPermission.IsCheckBoxShow = true;
            this.trvPermission.IsStyleControl = true;
            this.trvPermission.Location = new System.Drawing.Point(0, 31);
            this.trvPermission.Name = "xTreeView2";
            this.trvPermission.Size = new System.Drawing.Size(200, 338);
            this.trvPermission.TabIndex = 4;
            this.trvPermission.TextField = "permission_name";
            this.trvPermission.TopNodeText = null;
            this.trvPermission.ValueField = "permission_id";
            this.trvPermission.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvPermission_AfterSelect);
            // 
            // mnuPermissionTree
            // 
            this.mnuPermissionTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnptreeCheck,
            this.btnptreeUncheck});
            this.mnuPermissionTree.Name = "mnuPermissionTree";
            this.mnuPermissionTree.Size = new System.Drawing.Size(107, 48);
            // 
            // btnptreeCheck
            // 
            this.btnptreeCheck.Name = "btnptreeCheck";
            this.btnptreeCheck.Size = new System.Drawing.Size(106, 22);
            this.btnptreeCheck.Text = "全选";
            this.btnptreeCheck.Click += new System.EventHandler(this.btnptreeCheck_Click);
            // 
            // btnptreeUncheck
            // 
            this.btnptreeUncheck.Name = "btnptreeUncheck";
            this.btnptreeUncheck.Size = new System.Drawing.Size(106, 22);
            this.btnptreeUncheck.Text = "全取消";
            this.btnptreeUncheck.Click += new System.EventHandler(this.btnptreeUncheck_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 31);
            this.panel1.TabIndex = 3;
            // 
            // ToolBar
            // 
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToolBar.IsStyleControl = true;
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnConcle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator3,
            this.btnClose});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(877, 43);
            this.ToolBar.TabIndex = 1;
            this.ToolBar.Text = "cToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Permission.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Permission.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Permission.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnConcle
            // 
            this.btnConcle.Image = global::PrivoVik.Permission.Client.Properties.Resources.取消;
            this.btnConcle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConcle.Name = "btnConcle";
            this.btnConcle.Size = new System.Drawing.Size(33, 40);
            this.btnConcle.Text = "放弃";
            this.btnConcle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConcle.Click += new System.EventHandler(this.btnConcle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Permission.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Permission.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 444);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ToolBar);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmRole";
            this.ShowIcon = false;
            this.Text = "FrmRole";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcRole)).EndInit();
            this.tbcRole.ResumeLayout(false);
            this.pgcRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBsRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).EndInit();
            this.pgcUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleUser)).EndInit();
            this.mnuUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtsBsRoleUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUser)).EndInit();
            this.pgcPermission.ResumeLayout(false);
            this.mnuPermissionTree.ResumeLayout(false);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPermission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private PrivoVik.Client.Controls.CToolStrip ToolBar;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnConcle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private PrivoVik.Client.Controls.XTreeView trvOffice;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraTab.XtraTabControl tbcRole;
        private DevExpress.XtraTab.XtraTabPage pgcUser;
        private DevExpress.XtraTab.XtraTabPage pgcPermission;
        private CtlDataRightConfig ctlDataRight;
        private System.Windows.Forms.BindingSource dtsBsRole;
        private System.Windows.Forms.BindingSource dtsBsRoleUser;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.XTreeView trvPermission;
        private System.Windows.Forms.BindingSource dtsPermission;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraGrid.GridControl grdRoleUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRoleUser;
        private DevExpress.XtraGrid.Columns.GridColumn Ucolrole_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn Ucol_role_id;
        private DevExpress.XtraGrid.Columns.GridColumn Ucoluser_id;
        private DevExpress.XtraTab.XtraTabPage pgcRole;
        private DevExpress.XtraGrid.GridControl grdRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRole;
        private DevExpress.XtraGrid.Columns.GridColumn colrole_id;
        private DevExpress.XtraGrid.Columns.GridColumn colrole_name;
        private DevExpress.XtraGrid.Columns.GridColumn colrole_name_en;
        private DevExpress.XtraGrid.Columns.GridColumn coloffice_id;
        private DevExpress.XtraGrid.Columns.GridColumn coloffice_code;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private System.Windows.Forms.ContextMenuStrip mnuUser;
        private System.Windows.Forms.ToolStripMenuItem btnUserAdd;
        private System.Windows.Forms.ToolStripMenuItem btnUserDel;
        private System.Windows.Forms.BindingSource dtsUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repUser;
        private System.Windows.Forms.ImageList imglstOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip mnuPermissionTree;
        private System.Windows.Forms.ToolStripMenuItem btnptreeCheck;
        private System.Windows.Forms.ToolStripMenuItem btnptreeUncheck;
    }
}
