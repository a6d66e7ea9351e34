namespace PrivoVik.EmailManage.Client
{
    partial class FrmEmailSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailSetting));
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
            this.btnShowUnActive = new System.Windows.Forms.ToolStripButton();
            this.dtsSetting = new System.Windows.Forms.BindingSource(this.components);
            this.grdEmail = new DevExpress.XtraGrid.GridControl();
            this.grvEmail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemsetting_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail_account = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail_password = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colservertype_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repServerType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dtsServerType = new System.Windows.Forms.BindingSource(this.components);
            this.colisbackup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremain_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail_type_cd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_inout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colout_account = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colout_password = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coldisplayname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repisdefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsServerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repisdefault)).BeginInit();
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
            this.btnClose,
            this.btnShowUnActive});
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
            // btnShowUnActive
            // 
            this.btnShowUnActive.AccessibleDescription = null;
            this.btnShowUnActive.AccessibleName = null;
            resources.ApplyResources(this.btnShowUnActive, "btnShowUnActive");
            this.btnShowUnActive.BackgroundImage = null;
            this.btnShowUnActive.Name = "btnShowUnActive";
            // 
            // dtsSetting
            // 
            this.dtsSetting.DataMember = "em_emailsetting";
            this.dtsSetting.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailsetting);
            // 
            // grdEmail
            // 
            this.grdEmail.AccessibleDescription = null;
            this.grdEmail.AccessibleName = null;
            resources.ApplyResources(this.grdEmail, "grdEmail");
            this.grdEmail.BackgroundImage = null;
            this.grdEmail.DataSource = this.dtsSetting;
            // 
            // 
            // 
            this.grdEmail.EmbeddedNavigator.AccessibleDescription = null;
            this.grdEmail.EmbeddedNavigator.AccessibleName = null;
            this.grdEmail.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)resources.GetObject("grdEmail.EmbeddedNavigator.Anchor"));
            this.grdEmail.EmbeddedNavigator.BackgroundImage = null;
            this.grdEmail.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdEmail.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdEmail.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdEmail.EmbeddedNavigator.ImeMode")));
            this.grdEmail.EmbeddedNavigator.Name = "";
            this.grdEmail.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdEmail.EmbeddedNavigator.TextLocation")));
            this.grdEmail.EmbeddedNavigator.ToolTip = resources.GetString("grdEmail.EmbeddedNavigator.ToolTip");
            this.grdEmail.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdEmail.EmbeddedNavigator.ToolTipIconType")));
            this.grdEmail.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdEmail.EmbeddedNavigator.ToolTipTitle");
            this.grdEmail.Font = null;
            this.grdEmail.FormsUseDefaultLookAndFeel = false;
            this.grdEmail.MainView = this.grvEmail;
            this.grdEmail.Name = "grdEmail";
            this.grdEmail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChk,
            this.repServerType,
            this.repisdefault,
            this.cRepositoryItemSpinEdit1});
            this.grdEmail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvEmail});
            // 
            // grvEmail
            // 
            resources.ApplyResources(this.grvEmail, "grvEmail");
            this.grvEmail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemsetting_id,
            this.colemail_address,
            this.colemail_account,
            this.colemail_password,
            this.colservertype_id,
            this.colisbackup,
            this.colremain_day,
            this.colemail_type_cd,
            this.coluser_id,
            this.coluser_code,
            this.colis_inout,
            this.colout_account,
            this.colout_password,
            this.colisactive,
            this.coldisplayname,
            this.colOrder_number});
            this.grvEmail.GridControl = this.grdEmail;
            this.grvEmail.Name = "grvEmail";
            this.grvEmail.OptionsCustomization.AllowFilter = false;
            this.grvEmail.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvEmail.OptionsFilter.AllowFilterEditor = false;
            this.grvEmail.OptionsFilter.AllowMRUFilterList = false;
            this.grvEmail.OptionsMenu.EnableFooterMenu = false;
            this.grvEmail.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvEmail.OptionsView.ColumnAutoWidth = false;
            // 
            // colemsetting_id
            // 
            resources.ApplyResources(this.colemsetting_id, "colemsetting_id");
            this.colemsetting_id.FieldName = "emsetting_id";
            this.colemsetting_id.Name = "colemsetting_id";
            this.colemsetting_id.OptionsColumn.AllowEdit = false;
            this.colemsetting_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colemail_address
            // 
            resources.ApplyResources(this.colemail_address, "colemail_address");
            this.colemail_address.FieldName = "email_address";
            this.colemail_address.Name = "colemail_address";
            this.colemail_address.OptionsColumn.AllowEdit = false;
            // 
            // colemail_account
            // 
            resources.ApplyResources(this.colemail_account, "colemail_account");
            this.colemail_account.FieldName = "email_account";
            this.colemail_account.Name = "colemail_account";
            this.colemail_account.OptionsColumn.AllowEdit = false;
            this.colemail_account.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colemail_password
            // 
            resources.ApplyResources(this.colemail_password, "colemail_password");
            this.colemail_password.FieldName = "email_password";
            this.colemail_password.Name = "colemail_password";
            this.colemail_password.OptionsColumn.AllowEdit = false;
            this.colemail_password.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colservertype_id
            // 
            resources.ApplyResources(this.colservertype_id, "colservertype_id");
            this.colservertype_id.ColumnEdit = this.repServerType;
            this.colservertype_id.FieldName = "servertype_id";
            this.colservertype_id.Name = "colservertype_id";
            this.colservertype_id.OptionsColumn.AllowEdit = false;
            // 
            // repServerType
            // 
            this.repServerType.AccessibleDescription = null;
            this.repServerType.AccessibleName = null;
            resources.ApplyResources(this.repServerType, "repServerType");
            this.repServerType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repServerType.Buttons"))))});
            this.repServerType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("servertype_id", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ser_name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repServerType.DataSource = this.dtsServerType;
            this.repServerType.DisplayMember = "ser_name";
            this.repServerType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repServerType.Mask.AutoComplete")));
            this.repServerType.Mask.BeepOnError = ((bool)(resources.GetObject("repServerType.Mask.BeepOnError")));
            this.repServerType.Mask.EditMask = resources.GetString("repServerType.Mask.EditMask");
            this.repServerType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repServerType.Mask.IgnoreMaskBlank")));
            this.repServerType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repServerType.Mask.MaskType")));
            this.repServerType.Mask.PlaceHolder = ((char)(resources.GetObject("repServerType.Mask.PlaceHolder")));
            this.repServerType.Mask.SaveLiteral = ((bool)(resources.GetObject("repServerType.Mask.SaveLiteral")));
            this.repServerType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repServerType.Mask.ShowPlaceHolders")));
            this.repServerType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repServerType.Mask.UseMaskAsDisplayFormat")));
            this.repServerType.Name = "repServerType";
            this.repServerType.ValueMember = "servertype_id";
            // 
            // dtsServerType
            // 
            this.dtsServerType.DataMember = "em_servertype";
            this.dtsServerType.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmServertype);
            // 
            // colisbackup
            // 
            resources.ApplyResources(this.colisbackup, "colisbackup");
            this.colisbackup.FieldName = "isbackup";
            this.colisbackup.Name = "colisbackup";
            this.colisbackup.OptionsColumn.AllowEdit = false;
            this.colisbackup.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colremain_day
            // 
            resources.ApplyResources(this.colremain_day, "colremain_day");
            this.colremain_day.FieldName = "remain_day";
            this.colremain_day.Name = "colremain_day";
            this.colremain_day.OptionsColumn.AllowEdit = false;
            this.colremain_day.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colemail_type_cd
            // 
            resources.ApplyResources(this.colemail_type_cd, "colemail_type_cd");
            this.colemail_type_cd.FieldName = "email_type_cd";
            this.colemail_type_cd.Name = "colemail_type_cd";
            this.colemail_type_cd.OptionsColumn.AllowEdit = false;
            // 
            // coluser_id
            // 
            resources.ApplyResources(this.coluser_id, "coluser_id");
            this.coluser_id.FieldName = "user_id";
            this.coluser_id.Name = "coluser_id";
            this.coluser_id.OptionsColumn.AllowEdit = false;
            this.coluser_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // coluser_code
            // 
            resources.ApplyResources(this.coluser_code, "coluser_code");
            this.coluser_code.FieldName = "user_code";
            this.coluser_code.Name = "coluser_code";
            this.coluser_code.OptionsColumn.AllowEdit = false;
            // 
            // colis_inout
            // 
            resources.ApplyResources(this.colis_inout, "colis_inout");
            this.colis_inout.FieldName = "is_inout";
            this.colis_inout.Name = "colis_inout";
            this.colis_inout.OptionsColumn.AllowEdit = false;
            this.colis_inout.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colout_account
            // 
            resources.ApplyResources(this.colout_account, "colout_account");
            this.colout_account.FieldName = "out_account";
            this.colout_account.Name = "colout_account";
            this.colout_account.OptionsColumn.AllowEdit = false;
            this.colout_account.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colout_password
            // 
            resources.ApplyResources(this.colout_password, "colout_password");
            this.colout_password.FieldName = "out_password";
            this.colout_password.Name = "colout_password";
            this.colout_password.OptionsColumn.AllowEdit = false;
            this.colout_password.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colisactive
            // 
            resources.ApplyResources(this.colisactive, "colisactive");
            this.colisactive.ColumnEdit = this.repChk;
            this.colisactive.FieldName = "isactive";
            this.colisactive.Name = "colisactive";
            this.colisactive.OptionsColumn.AllowEdit = false;
            // 
            // repChk
            // 
            this.repChk.AccessibleDescription = null;
            this.repChk.AccessibleName = null;
            resources.ApplyResources(this.repChk, "repChk");
            this.repChk.Name = "repChk";
            this.repChk.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repChk.ValueChecked = "F";
            this.repChk.ValueUnchecked = "T";
            // 
            // coldisplayname
            // 
            resources.ApplyResources(this.coldisplayname, "coldisplayname");
            this.coldisplayname.FieldName = "display_name";
            this.coldisplayname.Name = "coldisplayname";
            this.coldisplayname.OptionsColumn.AllowEdit = false;
            // 
            // colOrder_number
            // 
            resources.ApplyResources(this.colOrder_number, "colOrder_number");
            this.colOrder_number.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOrder_number.FieldName = "Order_number";
            this.colOrder_number.Name = "colOrder_number";
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AccessibleDescription = null;
            this.cRepositoryItemSpinEdit1.AccessibleName = null;
            resources.ApplyResources(this.cRepositoryItemSpinEdit1, "cRepositoryItemSpinEdit1");
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.AutoComplete")));
            this.cRepositoryItemSpinEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.BeepOnError")));
            this.cRepositoryItemSpinEdit1.Mask.EditMask = resources.GetString("cRepositoryItemSpinEdit1.Mask.EditMask");
            this.cRepositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.cRepositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.MaskType")));
            this.cRepositoryItemSpinEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.PlaceHolder")));
            this.cRepositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.cRepositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // repisdefault
            // 
            this.repisdefault.AccessibleDescription = null;
            this.repisdefault.AccessibleName = null;
            resources.ApplyResources(this.repisdefault, "repisdefault");
            this.repisdefault.Name = "repisdefault";
            this.repisdefault.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repisdefault.ValueChecked = "T";
            this.repisdefault.ValueUnchecked = "F";
            // 
            // FrmEmailSetting
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdEmail);
            this.Controls.Add(this.toolbar);
            this.Font = null;
            this.Name = "FrmEmailSetting";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsServerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repisdefault)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.BindingSource dtsSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnShowUnActive;
        private DevExpress.XtraGrid.GridControl grdEmail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colemsetting_id;
        private DevExpress.XtraGrid.Columns.GridColumn colemail_address;
        private DevExpress.XtraGrid.Columns.GridColumn colemail_account;
        private DevExpress.XtraGrid.Columns.GridColumn colemail_password;
        private DevExpress.XtraGrid.Columns.GridColumn colservertype_id;
        private DevExpress.XtraGrid.Columns.GridColumn colisbackup;
        private DevExpress.XtraGrid.Columns.GridColumn colremain_day;
        private DevExpress.XtraGrid.Columns.GridColumn colemail_type_cd;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_id;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_code;
        private DevExpress.XtraGrid.Columns.GridColumn colis_inout;
        private DevExpress.XtraGrid.Columns.GridColumn colout_account;
        private DevExpress.XtraGrid.Columns.GridColumn colout_password;
        private DevExpress.XtraGrid.Columns.GridColumn colisactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repServerType;
        private System.Windows.Forms.BindingSource dtsServerType;
        private DevExpress.XtraGrid.Columns.GridColumn coldisplayname;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repisdefault;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder_number;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
    }
}
