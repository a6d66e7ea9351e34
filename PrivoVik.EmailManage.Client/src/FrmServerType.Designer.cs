namespace PrivoVik.EmailManage.Client
{
    partial class FrmServerType
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrivoVik.Client.Controls.CToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.BindingSource dtsServerType;
        private DevExpress.XtraGrid.GridControl grdServerType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvServerType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colservertype_id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colser_code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colser_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_server_type_cd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_server;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_server_port;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colis_in_ssl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_server;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_server_port;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colis_out_ssl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colis_out_password;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repemailaddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchk;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repint;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit resservertype;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmServerType));
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.dtsServerType = new System.Windows.Forms.BindingSource(this.components);
            this.grdServerType = new DevExpress.XtraGrid.GridControl();
            this.grvServerType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colservertype_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colser_code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colser_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_server_type_cd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.resservertype = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colis_out_password = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colin_server = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repemailaddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colin_server_port = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colis_in_ssl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repchk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colout_server = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_server_port = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colis_out_ssl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repint = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resservertype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repemailaddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repint)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AccessibleDescription = null;
            this.toolbar.AccessibleName = null;
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.BackgroundImage = null;
            this.toolbar.Font = null;
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.IsStyleControl = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator3,
            this.btnClose});
            this.toolbar.Name = "toolbar";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleDescription = null;
            this.btnAdd.AccessibleName = null;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackgroundImage = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleDescription = null;
            this.btnEdit.AccessibleName = null;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackgroundImage = null;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleDescription = null;
            this.btnCancle.AccessibleName = null;
            resources.ApplyResources(this.btnCancle, "btnCancle");
            this.btnCancle.BackgroundImage = null;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleDescription = null;
            this.btnRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackgroundImage = null;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtsServerType
            // 
            this.dtsServerType.DataMember = "em_servertype";
            this.dtsServerType.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmServertype);
            // 
            // grdServerType
            // 
            this.grdServerType.AccessibleDescription = null;
            this.grdServerType.AccessibleName = null;
            resources.ApplyResources(this.grdServerType, "grdServerType");
            this.grdServerType.BackgroundImage = null;
            this.grdServerType.DataSource = this.dtsServerType;
            this.grdServerType.EmbeddedNavigator.AccessibleDescription = null;
            this.grdServerType.EmbeddedNavigator.AccessibleName = null;
            this.grdServerType.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdServerType.EmbeddedNavigator.Anchor")));
            this.grdServerType.EmbeddedNavigator.BackgroundImage = null;
            this.grdServerType.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdServerType.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdServerType.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdServerType.EmbeddedNavigator.ImeMode")));
            this.grdServerType.EmbeddedNavigator.Name = "";
            this.grdServerType.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdServerType.EmbeddedNavigator.TextLocation")));
            this.grdServerType.EmbeddedNavigator.ToolTip = resources.GetString("grdServerType.EmbeddedNavigator.ToolTip");
            this.grdServerType.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdServerType.EmbeddedNavigator.ToolTipIconType")));
            this.grdServerType.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdServerType.EmbeddedNavigator.ToolTipTitle");
            this.grdServerType.Font = null;
            this.grdServerType.FormsUseDefaultLookAndFeel = false;
            this.grdServerType.MainView = this.grvServerType;
            this.grdServerType.Name = "grdServerType";
            this.grdServerType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repemailaddress,
            this.repchk,
            this.repint,
            this.resservertype});
            this.grdServerType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvServerType});
            // 
            // grvServerType
            // 
            this.grvServerType.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            resources.ApplyResources(this.grvServerType, "grvServerType");
            this.grvServerType.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colservertype_id,
            this.colser_code,
            this.colser_name,
            this.colin_server_type_cd,
            this.colin_server,
            this.colin_server_port,
            this.colis_in_ssl,
            this.colout_server,
            this.colout_server_port,
            this.colis_out_ssl,
            this.colis_out_password});
            this.grvServerType.GridControl = this.grdServerType;
            this.grvServerType.Name = "grvServerType";
            this.grvServerType.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvServerType.OptionsFilter.AllowFilterEditor = false;
            this.grvServerType.OptionsFilter.AllowMRUFilterList = false;
            this.grvServerType.OptionsMenu.EnableColumnMenu = false;
            this.grvServerType.OptionsMenu.EnableFooterMenu = false;
            this.grvServerType.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvServerType.OptionsView.ColumnAutoWidth = false;
            this.grvServerType.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.colservertype_id);
            this.gridBand1.Columns.Add(this.colser_code);
            this.gridBand1.Columns.Add(this.colser_name);
            this.gridBand1.Columns.Add(this.colin_server_type_cd);
            this.gridBand1.Columns.Add(this.colis_out_password);
            // 
            // colservertype_id
            // 
            resources.ApplyResources(this.colservertype_id, "colservertype_id");
            this.colservertype_id.FieldName = "servertype_id";
            this.colservertype_id.Name = "colservertype_id";
            // 
            // colser_code
            // 
            resources.ApplyResources(this.colser_code, "colser_code");
            this.colser_code.FieldName = "ser_code";
            this.colser_code.Name = "colser_code";
            // 
            // colser_name
            // 
            resources.ApplyResources(this.colser_name, "colser_name");
            this.colser_name.FieldName = "ser_name";
            this.colser_name.Name = "colser_name";
            // 
            // colin_server_type_cd
            // 
            resources.ApplyResources(this.colin_server_type_cd, "colin_server_type_cd");
            this.colin_server_type_cd.ColumnEdit = this.resservertype;
            this.colin_server_type_cd.FieldName = "in_server_type_cd";
            this.colin_server_type_cd.Name = "colin_server_type_cd";
            // 
            // resservertype
            // 
            this.resservertype.AccessibleDescription = null;
            this.resservertype.AccessibleName = null;
            resources.ApplyResources(this.resservertype, "resservertype");
            this.resservertype.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("resservertype.Buttons"))))});
            this.resservertype.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.resservertype.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("resservertype.Mask.AutoComplete")));
            this.resservertype.Mask.BeepOnError = ((bool)(resources.GetObject("resservertype.Mask.BeepOnError")));
            this.resservertype.Mask.EditMask = resources.GetString("resservertype.Mask.EditMask");
            this.resservertype.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("resservertype.Mask.IgnoreMaskBlank")));
            this.resservertype.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resservertype.Mask.MaskType")));
            this.resservertype.Mask.PlaceHolder = ((char)(resources.GetObject("resservertype.Mask.PlaceHolder")));
            this.resservertype.Mask.SaveLiteral = ((bool)(resources.GetObject("resservertype.Mask.SaveLiteral")));
            this.resservertype.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("resservertype.Mask.ShowPlaceHolders")));
            this.resservertype.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("resservertype.Mask.UseMaskAsDisplayFormat")));
            this.resservertype.Name = "resservertype";
            // 
            // colis_out_password
            // 
            resources.ApplyResources(this.colis_out_password, "colis_out_password");
            this.colis_out_password.FieldName = "is_out_password";
            this.colis_out_password.Name = "colis_out_password";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.colin_server);
            this.gridBand2.Columns.Add(this.colin_server_port);
            this.gridBand2.Columns.Add(this.colis_in_ssl);
            // 
            // colin_server
            // 
            resources.ApplyResources(this.colin_server, "colin_server");
            this.colin_server.ColumnEdit = this.repemailaddress;
            this.colin_server.FieldName = "in_server";
            this.colin_server.Name = "colin_server";
            // 
            // repemailaddress
            // 
            this.repemailaddress.AccessibleDescription = null;
            this.repemailaddress.AccessibleName = null;
            resources.ApplyResources(this.repemailaddress, "repemailaddress");
            this.repemailaddress.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repemailaddress.Mask.AutoComplete")));
            this.repemailaddress.Mask.BeepOnError = ((bool)(resources.GetObject("repemailaddress.Mask.BeepOnError")));
            this.repemailaddress.Mask.EditMask = resources.GetString("repemailaddress.Mask.EditMask");
            this.repemailaddress.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repemailaddress.Mask.IgnoreMaskBlank")));
            this.repemailaddress.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repemailaddress.Mask.MaskType")));
            this.repemailaddress.Mask.PlaceHolder = ((char)(resources.GetObject("repemailaddress.Mask.PlaceHolder")));
            this.repemailaddress.Mask.SaveLiteral = ((bool)(resources.GetObject("repemailaddress.Mask.SaveLiteral")));
            this.repemailaddress.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repemailaddress.Mask.ShowPlaceHolders")));
            this.repemailaddress.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repemailaddress.Mask.UseMaskAsDisplayFormat")));
            this.repemailaddress.Name = "repemailaddress";
            this.repemailaddress.Validating += new System.ComponentModel.CancelEventHandler(this.repemailaddress_Validating);
            // 
            // colin_server_port
            // 
            resources.ApplyResources(this.colin_server_port, "colin_server_port");
            this.colin_server_port.FieldName = "in_server_port";
            this.colin_server_port.Name = "colin_server_port";
            // 
            // colis_in_ssl
            // 
            resources.ApplyResources(this.colis_in_ssl, "colis_in_ssl");
            this.colis_in_ssl.ColumnEdit = this.repchk;
            this.colis_in_ssl.FieldName = "is_in_ssl";
            this.colis_in_ssl.Name = "colis_in_ssl";
            // 
            // repchk
            // 
            this.repchk.AccessibleDescription = null;
            this.repchk.AccessibleName = null;
            resources.ApplyResources(this.repchk, "repchk");
            this.repchk.Name = "repchk";
            this.repchk.ValueChecked = "T";
            this.repchk.ValueGrayed = "F";
            this.repchk.ValueUnchecked = "F";
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Columns.Add(this.colout_server);
            this.gridBand3.Columns.Add(this.colout_server_port);
            this.gridBand3.Columns.Add(this.colis_out_ssl);
            // 
            // colout_server
            // 
            resources.ApplyResources(this.colout_server, "colout_server");
            this.colout_server.ColumnEdit = this.repemailaddress;
            this.colout_server.FieldName = "out_server";
            this.colout_server.Name = "colout_server";
            // 
            // colout_server_port
            // 
            resources.ApplyResources(this.colout_server_port, "colout_server_port");
            this.colout_server_port.FieldName = "out_server_port";
            this.colout_server_port.Name = "colout_server_port";
            // 
            // colis_out_ssl
            // 
            resources.ApplyResources(this.colis_out_ssl, "colis_out_ssl");
            this.colis_out_ssl.ColumnEdit = this.repchk;
            this.colis_out_ssl.FieldName = "is_out_ssl";
            this.colis_out_ssl.Name = "colis_out_ssl";
            // 
            // repint
            // 
            this.repint.AccessibleDescription = null;
            this.repint.AccessibleName = null;
            resources.ApplyResources(this.repint, "repint");
            this.repint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repint.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repint.Mask.AutoComplete")));
            this.repint.Mask.BeepOnError = ((bool)(resources.GetObject("repint.Mask.BeepOnError")));
            this.repint.Mask.EditMask = resources.GetString("repint.Mask.EditMask");
            this.repint.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repint.Mask.IgnoreMaskBlank")));
            this.repint.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repint.Mask.MaskType")));
            this.repint.Mask.PlaceHolder = ((char)(resources.GetObject("repint.Mask.PlaceHolder")));
            this.repint.Mask.SaveLiteral = ((bool)(resources.GetObject("repint.Mask.SaveLiteral")));
            this.repint.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repint.Mask.ShowPlaceHolders")));
            this.repint.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repint.Mask.UseMaskAsDisplayFormat")));
            this.repint.Name = "repint";
            // 
            // FrmServerType
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdServerType);
            this.Controls.Add(this.toolbar);
            this.Font = null;
            this.Name = "FrmServerType";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmServerType_FormClosing);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resservertype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repemailaddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
