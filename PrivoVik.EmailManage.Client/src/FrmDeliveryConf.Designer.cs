namespace PrivoVik.EmailManage.Client
{
	partial class FrmDeliveryConf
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeliveryConf));
            this.grdConf = new DevExpress.XtraGrid.GridControl();
            this.dtsConf = new System.Windows.Forms.BindingSource(this.components);
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repUsers = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dtsUser = new System.Windows.Forms.BindingSource(this.components);
            this.grvConf = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colconf_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail_addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcus_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcus_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfrom_email_addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colto_email_addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colto_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailboxtag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbEmailClass = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLinkman = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEmailAddr = new System.Windows.Forms.ComboBox();
            this.dtsEmailSetting = new System.Windows.Forms.BindingSource(this.components);
            this.cmbToEmail = new System.Windows.Forms.ComboBox();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtfrom = new PrivoVik.Client.Controls.CTextEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.pclPage = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsEmailSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfrom.Properties)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdConf
            // 
            resources.ApplyResources(this.grdConf, "grdConf");
            // 
            // grdConf.EmbeddedNavigator
            // 
            this.grdConf.EmbeddedNavigator.Name = "";
            this.grdConf.ExternalRepository = this.persistentRepository1;
            this.grdConf.DataSource = this.dtsConf;
            this.grdConf.FormsUseDefaultLookAndFeel = false;
            this.grdConf.MainView = this.grvConf;
            this.grdConf.Name = "grdConf";
            this.grdConf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvConf,
            this.gridView2});
            // 
            // dtsConf
            // 
            this.dtsConf.DataMember = "em_delivery_conf";
            this.dtsConf.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmDeliveryConf);
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repUsers});
            // 
            // repUsers
            // 
            resources.ApplyResources(this.repUsers, "repUsers");
            this.repUsers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repUsers.Buttons")))),
            });
            this.repUsers.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("user_name", "用户名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repUsers.DataSource = this.dtsUser;
            this.repUsers.DisplayMember = "user_name";
            this.repUsers.Name = "repUsers";
            this.repUsers.ValueMember = "user_id";
            // 
            // dtsUser
            // 
            this.dtsUser.DataMember = "bs_user";
            this.dtsUser.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsUser);
            // 
            // grvConf
            // 
            this.grvConf.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colconf_id,
            this.colemail_addr,
            this.colcus_id,
            this.colcus_name,
            this.collinkman_name,
            this.colfrom_email_addr,
            this.colto_email_addr,
            this.colto_user_id,
            this.colop_type,
            this.colemailboxtag});
            this.grvConf.GridControl = this.grdConf;
            resources.ApplyResources(this.grvConf, "grvConf");
            this.grvConf.Name = "grvConf";
            this.grvConf.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvConf.OptionsView.ColumnAutoWidth = false;
            // 
            // colconf_id
            // 
            resources.ApplyResources(this.colconf_id, "colconf_id");
            this.colconf_id.FieldName = "conf_id";
            this.colconf_id.Name = "colconf_id";
            this.colconf_id.OptionsColumn.AllowEdit = false;
            this.colconf_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colemail_addr
            // 
            resources.ApplyResources(this.colemail_addr, "colemail_addr");
            this.colemail_addr.FieldName = "email_addr";
            this.colemail_addr.Name = "colemail_addr";
            this.colemail_addr.OptionsColumn.AllowEdit = false;
            // 
            // colcus_id
            // 
            resources.ApplyResources(this.colcus_id, "colcus_id");
            this.colcus_id.FieldName = "cus_id";
            this.colcus_id.Name = "colcus_id";
            this.colcus_id.OptionsColumn.AllowEdit = false;
            // 
            // colcus_name
            // 
            resources.ApplyResources(this.colcus_name, "colcus_name");
            this.colcus_name.FieldName = "cus_name";
            this.colcus_name.Name = "colcus_name";
            this.colcus_name.OptionsColumn.AllowEdit = false;
            // 
            // collinkman_name
            // 
            resources.ApplyResources(this.collinkman_name, "collinkman_name");
            this.collinkman_name.FieldName = "linkman_name";
            this.collinkman_name.Name = "collinkman_name";
            this.collinkman_name.OptionsColumn.AllowEdit = false;
            // 
            // colfrom_email_addr
            // 
            resources.ApplyResources(this.colfrom_email_addr, "colfrom_email_addr");
            this.colfrom_email_addr.FieldName = "from_email_addr";
            this.colfrom_email_addr.Name = "colfrom_email_addr";
            this.colfrom_email_addr.OptionsColumn.AllowEdit = false;
            // 
            // colto_email_addr
            // 
            resources.ApplyResources(this.colto_email_addr, "colto_email_addr");
            this.colto_email_addr.FieldName = "to_email_addr";
            this.colto_email_addr.Name = "colto_email_addr";
            this.colto_email_addr.OptionsColumn.AllowEdit = false;
            // 
            // colto_user_id
            // 
            resources.ApplyResources(this.colto_user_id, "colto_user_id");
            this.colto_user_id.ColumnEdit = this.repUsers;
            this.colto_user_id.FieldName = "to_user_id";
            this.colto_user_id.Name = "colto_user_id";
            this.colto_user_id.OptionsColumn.AllowEdit = false;
            // 
            // colop_type
            // 
            resources.ApplyResources(this.colop_type, "colop_type");
            this.colop_type.FieldName = "op_type";
            this.colop_type.Name = "colop_type";
            this.colop_type.OptionsColumn.AllowEdit = false;
            // 
            // colemailboxtag
            // 
            resources.ApplyResources(this.colemailboxtag, "colemailboxtag");
            this.colemailboxtag.FieldName = "emailbox_name";
            this.colemailboxtag.Name = "colemailboxtag";
            this.colemailboxtag.OptionsColumn.AllowEdit = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdConf;
            this.gridView2.Name = "gridView2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.新增;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.删除;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.关闭;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.取消;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbEmailClass);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtLinkman);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbEmailAddr);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbToEmail);
            this.panel1.Controls.Add(this.lueUser);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtfrom);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cmbEmailClass
            // 
            this.cmbEmailClass.DropDownHeight = 1;
            this.cmbEmailClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmailClass.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEmailClass, "cmbEmailClass");
            this.cmbEmailClass.Name = "cmbEmailClass";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtLinkman
            // 
            this.txtLinkman.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsConf, "linkman_name", true));
            resources.ApplyResources(this.txtLinkman, "txtLinkman");
            this.txtLinkman.Name = "txtLinkman";
            this.txtLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkman.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkman.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtLinkman.Properties.MaxLength = 100;
            this.txtLinkman.Properties.RegexExpress = "";
            this.txtLinkman.RegexExpress = "";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbEmailAddr
            // 
            this.cmbEmailAddr.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dtsConf, "email_addr", true));
            this.cmbEmailAddr.DataSource = this.dtsEmailSetting;
            this.cmbEmailAddr.DisplayMember = "email_address";
            this.cmbEmailAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmailAddr.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEmailAddr, "cmbEmailAddr");
            this.cmbEmailAddr.Name = "cmbEmailAddr";
            this.cmbEmailAddr.ValueMember = "email_address";
            // 
            // dtsEmailSetting
            // 
            this.dtsEmailSetting.DataMember = "em_emailsetting";
            this.dtsEmailSetting.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailsetting);
            // 
            // cmbToEmail
            // 
            this.cmbToEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtsConf, "to_email_addr", true));
            this.cmbToEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToEmail.FormattingEnabled = true;
            resources.ApplyResources(this.cmbToEmail, "cmbToEmail");
            this.cmbToEmail.Name = "cmbToEmail";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            this.lueUser.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsConf, "to_user_id", true));
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            this.lueUser.AfterKeyValueChanged += new PrivoVik.Client.Controls.DKeyValueChangedHandle(this.lueUser_AfterKeyValueChanged);
            // 
            // txtfrom
            // 
            this.txtfrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsConf, "from_email_addr", true));
            resources.ApplyResources(this.txtfrom, "txtfrom");
            this.txtfrom.Name = "txtfrom";
            this.txtfrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtfrom.Properties.Appearance.Options.UseBackColor = true;
            this.txtfrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtfrom.Properties.MaxLength = 100;
            this.txtfrom.Properties.RegexExpress = "^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}" +
                "|[0-9]{1,3})(\\]?)$";
            this.txtfrom.RegexExpress = "^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}" +
                "|[0-9]{1,3})(\\]?)$";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnClose});
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // pclPage
            // 
            this.pclPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pclPage, "pclPage");
            this.pclPage.Name = "pclPage";
            this.pclPage.PageIndex = 0;
            this.pclPage.PageSize = 30;
            this.pclPage.ParamString = "";
            this.pclPage.RecordCount = 0;
            this.pclPage.SearchButtonVisible = true;
            this.pclPage.SearchEditStyle = false;
            this.pclPage.SearchEditVisiable = true;
            this.pclPage.SearchVisible = true;
            this.pclPage.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclPage_PageClick);
            this.pclPage.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclPage_SearchClick);
            // 
            // FrmDeliveryConf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdConf);
            this.Controls.Add(this.pclPage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cToolStrip1);
            this.Name = "FrmDeliveryConf";
            ((System.ComponentModel.ISupportInitialize)(this.grdConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsEmailSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfrom.Properties)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private DevExpress.XtraGrid.GridControl grdConf;
        private DevExpress.XtraGrid.Views.Grid.GridView grvConf;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.CTextEdit txtfrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource dtsConf;
        private System.Windows.Forms.ComboBox cmbToEmail;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbEmailAddr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource dtsEmailSetting;
        private DevExpress.XtraGrid.Columns.GridColumn colconf_id;
        private DevExpress.XtraGrid.Columns.GridColumn colemail_addr;
        private DevExpress.XtraGrid.Columns.GridColumn colcus_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcus_name;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_name;
        private DevExpress.XtraGrid.Columns.GridColumn colfrom_email_addr;
        private DevExpress.XtraGrid.Columns.GridColumn colto_email_addr;
        private DevExpress.XtraGrid.Columns.GridColumn colto_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colop_type;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repUsers;
        private System.Windows.Forms.BindingSource dtsUser;
        private PrivoVik.Client.Controls.CTextEdit txtLinkman;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private PrivoVik.Client.Controls.CPageController pclPage;
        private System.Windows.Forms.ComboBox cmbEmailClass;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn colemailboxtag;
	}
}
