namespace PrivoVik.EmailManage.Client
{
	partial class FrmMailBoxManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMailBoxManager));
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdEmailBox = new DevExpress.XtraGrid.GridControl();
            this.dtsEmailBox = new System.Windows.Forms.BindingSource(this.components);
            this.grvEmailBox = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemailbox_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclassid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparentid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repparent = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colemailbox_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailbox_tag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailaddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_system = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colemailbox_extend1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailbox_extend2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colboxtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colboxorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.speboxorder = new PrivoVik.Client.Controls.CSpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ccmBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueparent = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.chkIsSystem = new PrivoVik.Client.Controls.CCheckEdit();
            this.txttag = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmailBox = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmailBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsEmailBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmailBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repparent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speboxorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccmBoxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueparent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailBox.Properties)).BeginInit();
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
            this.btnCancel,
            this.toolStripSeparator2,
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
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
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
            // grdEmailBox
            // 
            this.grdEmailBox.AccessibleDescription = null;
            this.grdEmailBox.AccessibleName = null;
            resources.ApplyResources(this.grdEmailBox, "grdEmailBox");
            this.grdEmailBox.BackgroundImage = null;
            this.grdEmailBox.DataSource = this.dtsEmailBox;
            // 
            // 
            // 
            this.grdEmailBox.EmbeddedNavigator.AccessibleDescription = null;
            this.grdEmailBox.EmbeddedNavigator.AccessibleName = null;
            this.grdEmailBox.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdEmailBox.EmbeddedNavigator.Anchor")));
            this.grdEmailBox.EmbeddedNavigator.BackgroundImage = null;
            this.grdEmailBox.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdEmailBox.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdEmailBox.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdEmailBox.EmbeddedNavigator.ImeMode")));
            this.grdEmailBox.EmbeddedNavigator.Name = "";
            this.grdEmailBox.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdEmailBox.EmbeddedNavigator.TextLocation")));
            this.grdEmailBox.EmbeddedNavigator.ToolTip = resources.GetString("grdEmailBox.EmbeddedNavigator.ToolTip");
            this.grdEmailBox.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdEmailBox.EmbeddedNavigator.ToolTipIconType")));
            this.grdEmailBox.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdEmailBox.EmbeddedNavigator.ToolTipTitle");
            this.grdEmailBox.Font = null;
            this.grdEmailBox.FormsUseDefaultLookAndFeel = false;
            this.grdEmailBox.MainView = this.grvEmailBox;
            this.grdEmailBox.Name = "grdEmailBox";
            this.grdEmailBox.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChk,
            this.repparent});
            this.grdEmailBox.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvEmailBox});
            // 
            // dtsEmailBox
            // 
            this.dtsEmailBox.DataMember = "em_emailbox";
            this.dtsEmailBox.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailbox);
            // 
            // grvEmailBox
            // 
            resources.ApplyResources(this.grvEmailBox, "grvEmailBox");
            this.grvEmailBox.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemailbox_id,
            this.colclassid,
            this.colparentid,
            this.colemailbox_name,
            this.colemailbox_tag,
            this.colemailaddr,
            this.colis_system,
            this.colemailbox_extend1,
            this.colemailbox_extend2,
            this.colboxtype,
            this.colboxorder});
            this.grvEmailBox.GridControl = this.grdEmailBox;
            this.grvEmailBox.Name = "grvEmailBox";
            this.grvEmailBox.OptionsBehavior.Editable = false;
            this.grvEmailBox.OptionsMenu.EnableColumnMenu = false;
            this.grvEmailBox.OptionsMenu.EnableFooterMenu = false;
            this.grvEmailBox.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvEmailBox.OptionsView.ColumnAutoWidth = false;
            this.grvEmailBox.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvEmailBox_FocusedRowChanged);
            // 
            // colemailbox_id
            // 
            resources.ApplyResources(this.colemailbox_id, "colemailbox_id");
            this.colemailbox_id.FieldName = "emailbox_id";
            this.colemailbox_id.Name = "colemailbox_id";
            // 
            // colclassid
            // 
            resources.ApplyResources(this.colclassid, "colclassid");
            this.colclassid.FieldName = "classid";
            this.colclassid.Name = "colclassid";
            // 
            // colparentid
            // 
            resources.ApplyResources(this.colparentid, "colparentid");
            this.colparentid.ColumnEdit = this.repparent;
            this.colparentid.FieldName = "parentid";
            this.colparentid.Name = "colparentid";
            // 
            // repparent
            // 
            this.repparent.AccessibleDescription = null;
            this.repparent.AccessibleName = null;
            resources.ApplyResources(this.repparent, "repparent");
            this.repparent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repparent.Buttons"))))});
            this.repparent.DataSource = this.dtsEmailBox;
            this.repparent.DisplayMember = "emailbox_name";
            this.repparent.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repparent.Mask.AutoComplete")));
            this.repparent.Mask.BeepOnError = ((bool)(resources.GetObject("repparent.Mask.BeepOnError")));
            this.repparent.Mask.EditMask = resources.GetString("repparent.Mask.EditMask");
            this.repparent.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repparent.Mask.IgnoreMaskBlank")));
            this.repparent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repparent.Mask.MaskType")));
            this.repparent.Mask.PlaceHolder = ((char)(resources.GetObject("repparent.Mask.PlaceHolder")));
            this.repparent.Mask.SaveLiteral = ((bool)(resources.GetObject("repparent.Mask.SaveLiteral")));
            this.repparent.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repparent.Mask.ShowPlaceHolders")));
            this.repparent.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repparent.Mask.UseMaskAsDisplayFormat")));
            this.repparent.Name = "repparent";
            this.repparent.ValueMember = "emailbox_id";
            // 
            // colemailbox_name
            // 
            resources.ApplyResources(this.colemailbox_name, "colemailbox_name");
            this.colemailbox_name.FieldName = "emailbox_name";
            this.colemailbox_name.Name = "colemailbox_name";
            // 
            // colemailbox_tag
            // 
            resources.ApplyResources(this.colemailbox_tag, "colemailbox_tag");
            this.colemailbox_tag.FieldName = "emailbox_tag";
            this.colemailbox_tag.Name = "colemailbox_tag";
            // 
            // colemailaddr
            // 
            resources.ApplyResources(this.colemailaddr, "colemailaddr");
            this.colemailaddr.FieldName = "emailaddr";
            this.colemailaddr.Name = "colemailaddr";
            // 
            // colis_system
            // 
            resources.ApplyResources(this.colis_system, "colis_system");
            this.colis_system.ColumnEdit = this.repChk;
            this.colis_system.FieldName = "is_system";
            this.colis_system.Name = "colis_system";
            // 
            // repChk
            // 
            this.repChk.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repChk.ValueChecked = "T";
            this.repChk.ValueUnchecked = "F";
            this.repChk.AccessibleDescription = null;
            this.repChk.AccessibleName = null;
            resources.ApplyResources(this.repChk, "repChk");
            this.repChk.Name = "repChk";
            // 
            // colemailbox_extend1
            // 
            resources.ApplyResources(this.colemailbox_extend1, "colemailbox_extend1");
            this.colemailbox_extend1.FieldName = "emailbox_extend1";
            this.colemailbox_extend1.Name = "colemailbox_extend1";
            // 
            // colemailbox_extend2
            // 
            resources.ApplyResources(this.colemailbox_extend2, "colemailbox_extend2");
            this.colemailbox_extend2.FieldName = "emailbox_extend2";
            this.colemailbox_extend2.Name = "colemailbox_extend2";
            // 
            // colboxtype
            // 
            resources.ApplyResources(this.colboxtype, "colboxtype");
            this.colboxtype.FieldName = "box_type";
            this.colboxtype.Name = "colboxtype";
            // 
            // colboxorder
            // 
            resources.ApplyResources(this.colboxorder, "colboxorder");
            this.colboxorder.FieldName = "box_order";
            this.colboxorder.Name = "colboxorder";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.speboxorder);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ccmBoxType);
            this.groupBox1.Controls.Add(this.lueparent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.chkIsSystem);
            this.groupBox1.Controls.Add(this.txttag);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtEmailBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // speboxorder
            // 
            resources.ApplyResources(this.speboxorder, "speboxorder");
            this.speboxorder.BackgroundImage = null;
            this.speboxorder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsEmailBox, "box_order", true));
            this.speboxorder.Digits = 0;
            this.speboxorder.Name = "speboxorder";
            this.speboxorder.Properties.AccessibleDescription = null;
            this.speboxorder.Properties.AccessibleName = null;
            this.speboxorder.Properties.AutoHeight = ((bool)(resources.GetObject("speboxorder.Properties.AutoHeight")));
            this.speboxorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speboxorder.Properties.Digits = 0;
            this.speboxorder.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("speboxorder.Properties.Mask.AutoComplete")));
            this.speboxorder.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("speboxorder.Properties.Mask.BeepOnError")));
            this.speboxorder.Properties.Mask.EditMask = resources.GetString("speboxorder.Properties.Mask.EditMask");
            this.speboxorder.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("speboxorder.Properties.Mask.IgnoreMaskBlank")));
            this.speboxorder.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("speboxorder.Properties.Mask.MaskType")));
            this.speboxorder.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("speboxorder.Properties.Mask.PlaceHolder")));
            this.speboxorder.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("speboxorder.Properties.Mask.SaveLiteral")));
            this.speboxorder.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("speboxorder.Properties.Mask.ShowPlaceHolders")));
            this.speboxorder.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speboxorder.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speboxorder.Properties.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // ccmBoxType
            // 
            resources.ApplyResources(this.ccmBoxType, "ccmBoxType");
            this.ccmBoxType.BackgroundImage = null;
            this.ccmBoxType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtsEmailBox, "emailaddr", true));
            this.ccmBoxType.EditValue = null;
            this.ccmBoxType.Name = "ccmBoxType";
            this.ccmBoxType.Properties.AccessibleDescription = null;
            this.ccmBoxType.Properties.AccessibleName = null;
            this.ccmBoxType.Properties.AutoHeight = ((bool)(resources.GetObject("ccmBoxType.Properties.AutoHeight")));
            this.ccmBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccmBoxType.Properties.Buttons"))))});
            this.ccmBoxType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("ccmBoxType.Properties.Mask.AutoComplete")));
            this.ccmBoxType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.BeepOnError")));
            this.ccmBoxType.Properties.Mask.EditMask = resources.GetString("ccmBoxType.Properties.Mask.EditMask");
            this.ccmBoxType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.IgnoreMaskBlank")));
            this.ccmBoxType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("ccmBoxType.Properties.Mask.MaskType")));
            this.ccmBoxType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("ccmBoxType.Properties.Mask.PlaceHolder")));
            this.ccmBoxType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.SaveLiteral")));
            this.ccmBoxType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.ShowPlaceHolders")));
            this.ccmBoxType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("ccmBoxType.Properties.Mask.UseMaskAsDisplayFormat")));
            this.ccmBoxType.Properties.ReadOnly = true;
            this.ccmBoxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lueparent
            // 
            resources.ApplyResources(this.lueparent, "lueparent");
            this.lueparent.BackgroundImage = null;
            this.lueparent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsEmailBox, "parentid", true));
            this.lueparent.EditValue = null;
            this.lueparent.Name = "lueparent";
            this.lueparent.Properties.AccessibleDescription = null;
            this.lueparent.Properties.AccessibleName = null;
            this.lueparent.Properties.AutoHeight = ((bool)(resources.GetObject("lueparent.Properties.AutoHeight")));
            this.lueparent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueparent.Properties.Buttons"))))});
            this.lueparent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("emailbox_id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("emailbox_name", "名称", 70)});
            this.lueparent.Properties.DataSource = this.dtsEmailBox;
            this.lueparent.Properties.DisplayMember = "emailbox_name";
            this.lueparent.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueparent.Properties.Mask.AutoComplete")));
            this.lueparent.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueparent.Properties.Mask.BeepOnError")));
            this.lueparent.Properties.Mask.EditMask = resources.GetString("lueparent.Properties.Mask.EditMask");
            this.lueparent.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueparent.Properties.Mask.IgnoreMaskBlank")));
            this.lueparent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueparent.Properties.Mask.MaskType")));
            this.lueparent.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueparent.Properties.Mask.PlaceHolder")));
            this.lueparent.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueparent.Properties.Mask.SaveLiteral")));
            this.lueparent.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueparent.Properties.Mask.ShowPlaceHolders")));
            this.lueparent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueparent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueparent.Properties.NullText = resources.GetString("lueparent.Properties.NullText");
            this.lueparent.Properties.ReadOnly = true;
            this.lueparent.Properties.ValueMember = "emailbox_id";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // chkIsSystem
            // 
            resources.ApplyResources(this.chkIsSystem, "chkIsSystem");
            this.chkIsSystem.BackgroundImage = null;
            this.chkIsSystem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsEmailBox, "is_system", true));
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.AccessibleDescription = null;
            this.chkIsSystem.Properties.AccessibleName = null;
            this.chkIsSystem.Properties.AutoHeight = ((bool)(resources.GetObject("chkIsSystem.Properties.AutoHeight")));
            this.chkIsSystem.Properties.Caption = resources.GetString("chkIsSystem.Properties.Caption");
            this.chkIsSystem.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsSystem.Properties.ReadOnly = true;
            this.chkIsSystem.Properties.ValueChecked = "T";
            this.chkIsSystem.Properties.ValueUnchecked = "F";
            // 
            // txttag
            // 
            resources.ApplyResources(this.txttag, "txttag");
            this.txttag.BackgroundImage = null;
            this.txttag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsEmailBox, "emailbox_tag", true));
            this.txttag.EditValue = null;
            this.txttag.Name = "txttag";
            this.txttag.Properties.AccessibleDescription = null;
            this.txttag.Properties.AccessibleName = null;
            this.txttag.Properties.AutoHeight = ((bool)(resources.GetObject("txttag.Properties.AutoHeight")));
            this.txttag.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txttag.Properties.Mask.AutoComplete")));
            this.txttag.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txttag.Properties.Mask.BeepOnError")));
            this.txttag.Properties.Mask.EditMask = resources.GetString("txttag.Properties.Mask.EditMask");
            this.txttag.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txttag.Properties.Mask.IgnoreMaskBlank")));
            this.txttag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txttag.Properties.Mask.MaskType")));
            this.txttag.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txttag.Properties.Mask.PlaceHolder")));
            this.txttag.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txttag.Properties.Mask.SaveLiteral")));
            this.txttag.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txttag.Properties.Mask.ShowPlaceHolders")));
            this.txttag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txttag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txttag.Properties.ReadOnly = true;
            this.txttag.Properties.RegexExpress = null;
            this.txttag.RegexExpress = null;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // txtEmailBox
            // 
            resources.ApplyResources(this.txtEmailBox, "txtEmailBox");
            this.txtEmailBox.BackgroundImage = null;
            this.txtEmailBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsEmailBox, "emailbox_name", true));
            this.txtEmailBox.EditValue = null;
            this.txtEmailBox.Name = "txtEmailBox";
            this.txtEmailBox.Properties.AccessibleDescription = null;
            this.txtEmailBox.Properties.AccessibleName = null;
            this.txtEmailBox.Properties.AutoHeight = ((bool)(resources.GetObject("txtEmailBox.Properties.AutoHeight")));
            this.txtEmailBox.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtEmailBox.Properties.Mask.AutoComplete")));
            this.txtEmailBox.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtEmailBox.Properties.Mask.BeepOnError")));
            this.txtEmailBox.Properties.Mask.EditMask = resources.GetString("txtEmailBox.Properties.Mask.EditMask");
            this.txtEmailBox.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEmailBox.Properties.Mask.IgnoreMaskBlank")));
            this.txtEmailBox.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEmailBox.Properties.Mask.MaskType")));
            this.txtEmailBox.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtEmailBox.Properties.Mask.PlaceHolder")));
            this.txtEmailBox.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEmailBox.Properties.Mask.SaveLiteral")));
            this.txtEmailBox.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEmailBox.Properties.Mask.ShowPlaceHolders")));
            this.txtEmailBox.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtEmailBox.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtEmailBox.Properties.ReadOnly = true;
            this.txtEmailBox.Properties.RegexExpress = null;
            this.txtEmailBox.RegexExpress = null;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // FrmMailBoxManager
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdEmailBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolbar);
            this.Font = null;
            this.Name = "FrmMailBoxManager";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmailBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsEmailBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmailBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repparent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speboxorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccmBoxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueparent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PrivoVik.Client.Controls.CToolStrip toolbar;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnCancel;
		private DevExpress.XtraGrid.GridControl grdEmailBox;
		private DevExpress.XtraGrid.Views.Grid.GridView grvEmailBox;
		private System.Windows.Forms.BindingSource dtsEmailBox;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraGrid.Columns.GridColumn colemailbox_id;
		private DevExpress.XtraGrid.Columns.GridColumn colclassid;
		private DevExpress.XtraGrid.Columns.GridColumn colparentid;
		private DevExpress.XtraGrid.Columns.GridColumn colemailbox_name;
		private DevExpress.XtraGrid.Columns.GridColumn colemailbox_tag;
		private DevExpress.XtraGrid.Columns.GridColumn colemailaddr;
		private DevExpress.XtraGrid.Columns.GridColumn colis_system;
		private DevExpress.XtraGrid.Columns.GridColumn colemailbox_extend1;
		private DevExpress.XtraGrid.Columns.GridColumn colemailbox_extend2;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnClose;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repparent;
		private DevExpress.XtraGrid.Columns.GridColumn colboxtype;
		private DevExpress.XtraGrid.Columns.GridColumn colboxorder;
		private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CSpinEdit speboxorder;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.ComboBoxEdit ccmBoxType;
		private DevExpress.XtraEditors.LookUpEdit lueparent;
		private System.Windows.Forms.Label label4;
		private PrivoVik.Client.Controls.CCheckEdit chkIsSystem;
		private PrivoVik.Client.Controls.CTextEdit txttag;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CTextEdit txtEmailBox;
		private System.Windows.Forms.Label label1;
	}
}
