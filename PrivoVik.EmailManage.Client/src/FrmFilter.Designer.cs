namespace PrivoVik.EmailManage.Client
{
    partial class FrmFilter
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ta = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdConf = new DevExpress.XtraGrid.GridControl();
            this.dtEmailFilter = new System.Windows.Forms.BindingSource(this.components);
            this.grvEmailFilter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_select = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colSender_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrecieve_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmain_title_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmail_head_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontents_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfilter_include = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pclPage = new PrivoVik.Client.Controls.CPageController();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtcopyTo = new System.Windows.Forms.Button();
            this.BtMoveTo = new System.Windows.Forms.Button();
            this.TxtCopyTo = new System.Windows.Forms.TextBox();
            this.TxtMoveto = new System.Windows.Forms.TextBox();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.pccondition = new DevExpress.XtraEditors.PanelControl();
            this.filter_Name_text = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbContain = new System.Windows.Forms.TextBox();
            this.txbHeader = new System.Windows.Forms.TextBox();
            this.tBxTitle = new System.Windows.Forms.TextBox();
            this.ckEdiContains = new DevExpress.XtraEditors.CheckEdit();
            this.ckEdiHead = new DevExpress.XtraEditors.CheckEdit();
            this.TbxRcv = new System.Windows.Forms.TextBox();
            this.ckEdiTitle = new DevExpress.XtraEditors.CheckEdit();
            this.BtInputContains = new System.Windows.Forms.Button();
            this.BtInputHeader = new System.Windows.Forms.Button();
            this.BtInputTitle = new System.Windows.Forms.Button();
            this.BtInputRcv = new System.Windows.Forms.Button();
            this.BtInputSender = new System.Windows.Forms.Button();
            this.ckEditRcv = new DevExpress.XtraEditors.CheckEdit();
            this.TbxSender = new System.Windows.Forms.TextBox();
            this.ckEdiSender = new DevExpress.XtraEditors.CheckEdit();
            this.RGCondition = new DevExpress.XtraEditors.RadioGroup();
            this.ememailfilterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.ta.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmailFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccondition)).BeginInit();
            this.pccondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiContains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditRcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ememailfilterBindingSource)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.ta);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // ta
            // 
            this.ta.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.ta, "ta");
            this.ta.Name = "ta";
            this.ta.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdConf);
            this.tabPage1.Controls.Add(this.pclPage);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.pccondition);
            this.tabPage1.Controls.Add(this.RGCondition);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdConf
            // 
            resources.ApplyResources(this.grdConf, "grdConf");
            this.grdConf.DataSource = this.dtEmailFilter;
            this.grdConf.EmbeddedNavigator.Name = "";
            this.grdConf.FormsUseDefaultLookAndFeel = false;
            this.grdConf.MainView = this.grvEmailFilter;
            this.grdConf.Name = "grdConf";
            this.grdConf.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemCheckEdit1});
            this.grdConf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvEmailFilter,
            this.gridView2});
            // 
            // dtEmailFilter
            // 
            this.dtEmailFilter.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailFilter);
            this.dtEmailFilter.Position = 0;
            // 
            // grvEmailFilter
            // 
            this.grvEmailFilter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_select,
            this.colSender_include,
            this.colrecieve_include,
            this.colmain_title_include,
            this.colmail_head_include,
            this.colcontents_include,
            this.colMoveTo,
            this.colfilter_include});
            this.grvEmailFilter.GridControl = this.grdConf;
            resources.ApplyResources(this.grvEmailFilter, "grvEmailFilter");
            this.grvEmailFilter.Name = "grvEmailFilter";
            this.grvEmailFilter.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvEmailFilter.OptionsSelection.MultiSelect = true;
            this.grvEmailFilter.OptionsView.ColumnAutoWidth = false;
            this.grvEmailFilter.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvEmailFilter_FocusedRowChanged);
            // 
            // col_select
            // 
            resources.ApplyResources(this.col_select, "col_select");
            this.col_select.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.col_select.FieldName = "Selected";
            this.col_select.Name = "col_select";
            // 
            // cRepositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemCheckEdit1, "cRepositoryItemCheckEdit1");
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // colSender_include
            // 
            resources.ApplyResources(this.colSender_include, "colSender_include");
            this.colSender_include.FieldName = "Sender_include";
            this.colSender_include.Name = "colSender_include";
            // 
            // colrecieve_include
            // 
            resources.ApplyResources(this.colrecieve_include, "colrecieve_include");
            this.colrecieve_include.FieldName = "recieve_include";
            this.colrecieve_include.Name = "colrecieve_include";
            // 
            // colmain_title_include
            // 
            resources.ApplyResources(this.colmain_title_include, "colmain_title_include");
            this.colmain_title_include.FieldName = "main_title_include";
            this.colmain_title_include.Name = "colmain_title_include";
            // 
            // colmail_head_include
            // 
            resources.ApplyResources(this.colmail_head_include, "colmail_head_include");
            this.colmail_head_include.FieldName = "mail_head_include";
            this.colmail_head_include.Name = "colmail_head_include";
            // 
            // colcontents_include
            // 
            resources.ApplyResources(this.colcontents_include, "colcontents_include");
            this.colcontents_include.FieldName = "contents_include";
            this.colcontents_include.Name = "colcontents_include";
            // 
            // colMoveTo
            // 
            resources.ApplyResources(this.colMoveTo, "colMoveTo");
            this.colMoveTo.FieldName = "MoveTo";
            this.colMoveTo.Name = "colMoveTo";
            // 
            // colfilter_include
            // 
            resources.ApplyResources(this.colfilter_include, "colfilter_include");
            this.colfilter_include.FieldName = "filter_include";
            this.colfilter_include.Name = "colfilter_include";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdConf;
            this.gridView2.Name = "gridView2";
            // 
            // pclPage
            // 
            this.pclPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pclPage, "pclPage");
            this.pclPage.Name = "pclPage";
            this.pclPage.PageIndex = 0;
            this.pclPage.PageSize = 30;
            this.pclPage.RecordCount = 0;
            this.pclPage.SearchButtonVisible = false;
            this.pclPage.SearchEditStyle = false;
            this.pclPage.SearchEditVisiable = false;
            this.pclPage.SearchVisible = false;
            this.pclPage.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclPage_PageClick);
            this.pclPage.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclPage_SearchClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtcopyTo);
            this.groupBox1.Controls.Add(this.BtMoveTo);
            this.groupBox1.Controls.Add(this.TxtCopyTo);
            this.groupBox1.Controls.Add(this.TxtMoveto);
            this.groupBox1.Controls.Add(this.checkEdit2);
            this.groupBox1.Controls.Add(this.checkEdit1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // BtcopyTo
            // 
            resources.ApplyResources(this.BtcopyTo, "BtcopyTo");
            this.BtcopyTo.Name = "BtcopyTo";
            this.BtcopyTo.UseVisualStyleBackColor = true;
            // 
            // BtMoveTo
            // 
            resources.ApplyResources(this.BtMoveTo, "BtMoveTo");
            this.BtMoveTo.Name = "BtMoveTo";
            this.BtMoveTo.UseVisualStyleBackColor = true;
            this.BtMoveTo.Click += new System.EventHandler(this.BtMoveTo_Click);
            // 
            // TxtCopyTo
            // 
            resources.ApplyResources(this.TxtCopyTo, "TxtCopyTo");
            this.TxtCopyTo.ForeColor = System.Drawing.Color.Black;
            this.TxtCopyTo.Name = "TxtCopyTo";
            // 
            // TxtMoveto
            // 
            resources.ApplyResources(this.TxtMoveto, "TxtMoveto");
            this.TxtMoveto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "MoveTo", true));
            this.TxtMoveto.ForeColor = System.Drawing.Color.Black;
            this.TxtMoveto.Name = "TxtMoveto";
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // pccondition
            // 
            this.pccondition.Appearance.BackColor = System.Drawing.SystemColors.MenuBar;
            this.pccondition.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.pccondition, "pccondition");
            this.pccondition.Controls.Add(this.filter_Name_text);
            this.pccondition.Controls.Add(this.label1);
            this.pccondition.Controls.Add(this.txbContain);
            this.pccondition.Controls.Add(this.txbHeader);
            this.pccondition.Controls.Add(this.tBxTitle);
            this.pccondition.Controls.Add(this.ckEdiContains);
            this.pccondition.Controls.Add(this.ckEdiHead);
            this.pccondition.Controls.Add(this.TbxRcv);
            this.pccondition.Controls.Add(this.ckEdiTitle);
            this.pccondition.Controls.Add(this.BtInputContains);
            this.pccondition.Controls.Add(this.BtInputHeader);
            this.pccondition.Controls.Add(this.BtInputTitle);
            this.pccondition.Controls.Add(this.BtInputRcv);
            this.pccondition.Controls.Add(this.BtInputSender);
            this.pccondition.Controls.Add(this.ckEditRcv);
            this.pccondition.Controls.Add(this.TbxSender);
            this.pccondition.Controls.Add(this.ckEdiSender);
            this.pccondition.Name = "pccondition";
            // 
            // filter_Name_text
            // 
            resources.ApplyResources(this.filter_Name_text, "filter_Name_text");
            this.filter_Name_text.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "filter_name", true));
            this.filter_Name_text.ForeColor = System.Drawing.Color.Black;
            this.filter_Name_text.Name = "filter_Name_text";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // txbContain
            // 
            resources.ApplyResources(this.txbContain, "txbContain");
            this.txbContain.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "contents_include", true));
            this.txbContain.ForeColor = System.Drawing.Color.Black;
            this.txbContain.Name = "txbContain";
            // 
            // txbHeader
            // 
            resources.ApplyResources(this.txbHeader, "txbHeader");
            this.txbHeader.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "mail_head_include", true));
            this.txbHeader.ForeColor = System.Drawing.Color.Black;
            this.txbHeader.Name = "txbHeader";
            // 
            // tBxTitle
            // 
            resources.ApplyResources(this.tBxTitle, "tBxTitle");
            this.tBxTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "main_title_include", true));
            this.tBxTitle.ForeColor = System.Drawing.Color.Black;
            this.tBxTitle.Name = "tBxTitle";
            // 
            // ckEdiContains
            // 
            resources.ApplyResources(this.ckEdiContains, "ckEdiContains");
            this.ckEdiContains.Name = "ckEdiContains";
            this.ckEdiContains.Properties.Caption = resources.GetString("ckEdiContains.Properties.Caption");
            // 
            // ckEdiHead
            // 
            resources.ApplyResources(this.ckEdiHead, "ckEdiHead");
            this.ckEdiHead.Name = "ckEdiHead";
            this.ckEdiHead.Properties.Caption = resources.GetString("ckEdiHead.Properties.Caption");
            // 
            // TbxRcv
            // 
            resources.ApplyResources(this.TbxRcv, "TbxRcv");
            this.TbxRcv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "recieve_include", true));
            this.TbxRcv.ForeColor = System.Drawing.Color.Black;
            this.TbxRcv.Name = "TbxRcv";
            // 
            // ckEdiTitle
            // 
            resources.ApplyResources(this.ckEdiTitle, "ckEdiTitle");
            this.ckEdiTitle.Name = "ckEdiTitle";
            this.ckEdiTitle.Properties.Caption = resources.GetString("ckEdiTitle.Properties.Caption");
            // 
            // BtInputContains
            // 
            resources.ApplyResources(this.BtInputContains, "BtInputContains");
            this.BtInputContains.Name = "BtInputContains";
            this.BtInputContains.UseVisualStyleBackColor = true;
            this.BtInputContains.Click += new System.EventHandler(this.BtInputContains_Click);
            // 
            // BtInputHeader
            // 
            resources.ApplyResources(this.BtInputHeader, "BtInputHeader");
            this.BtInputHeader.Name = "BtInputHeader";
            this.BtInputHeader.UseVisualStyleBackColor = true;
            this.BtInputHeader.Click += new System.EventHandler(this.BtInputHeader_Click);
            // 
            // BtInputTitle
            // 
            resources.ApplyResources(this.BtInputTitle, "BtInputTitle");
            this.BtInputTitle.Name = "BtInputTitle";
            this.BtInputTitle.UseVisualStyleBackColor = true;
            this.BtInputTitle.Click += new System.EventHandler(this.BtInputTitle_Click);
            // 
            // BtInputRcv
            // 
            resources.ApplyResources(this.BtInputRcv, "BtInputRcv");
            this.BtInputRcv.Name = "BtInputRcv";
            this.BtInputRcv.UseVisualStyleBackColor = true;
            this.BtInputRcv.Click += new System.EventHandler(this.BtInputRcv_Click);
            // 
            // BtInputSender
            // 
            resources.ApplyResources(this.BtInputSender, "BtInputSender");
            this.BtInputSender.Name = "BtInputSender";
            this.BtInputSender.UseVisualStyleBackColor = true;
            this.BtInputSender.Click += new System.EventHandler(this.BtInputSender_Click);
            // 
            // ckEditRcv
            // 
            resources.ApplyResources(this.ckEditRcv, "ckEditRcv");
            this.ckEditRcv.Name = "ckEditRcv";
            this.ckEditRcv.Properties.Caption = resources.GetString("ckEditRcv.Properties.Caption");
            // 
            // TbxSender
            // 
            resources.ApplyResources(this.TbxSender, "TbxSender");
            this.TbxSender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtEmailFilter, "Sender_include", true));
            this.TbxSender.ForeColor = System.Drawing.Color.Black;
            this.TbxSender.Name = "TbxSender";
            // 
            // ckEdiSender
            // 
            resources.ApplyResources(this.ckEdiSender, "ckEdiSender");
            this.ckEdiSender.Name = "ckEdiSender";
            this.ckEdiSender.Properties.Caption = resources.GetString("ckEdiSender.Properties.Caption");
            // 
            // RGCondition
            // 
            this.RGCondition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtEmailFilter, "filter_include", true));
            resources.ApplyResources(this.RGCondition, "RGCondition");
            this.RGCondition.Name = "RGCondition";
            this.RGCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "符合底下所选择的条件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "符合以下任意一个选择")});
            // 
            // ememailfilterBindingSource
            // 
            this.ememailfilterBindingSource.DataMember = "em_email_filter";
            this.ememailfilterBindingSource.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmEmailFilter);
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.btnCancel,
            this.toolStripSeparator3,
            this.BtClose});
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.Name = "cToolStrip1";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // BtClose
            // 
            resources.ApplyResources(this.BtClose, "BtClose");
            this.BtClose.Name = "BtClose";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // FrmFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.cToolStrip1);
            this.Name = "FrmFilter";
            this.Load += new System.EventHandler(this.FrmFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ta.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmailFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEmailFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccondition)).EndInit();
            this.pccondition.ResumeLayout(false);
            this.pccondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiContains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditRcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdiSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RGCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ememailfilterBindingSource)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup RGCondition;
        private System.Windows.Forms.TabControl ta;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraEditors.PanelControl pccondition;
        private System.Windows.Forms.TextBox txbContain;
        private System.Windows.Forms.TextBox txbHeader;
        private System.Windows.Forms.TextBox tBxTitle;
        private DevExpress.XtraEditors.CheckEdit ckEdiContains;
        private DevExpress.XtraEditors.CheckEdit ckEdiHead;
        private System.Windows.Forms.TextBox TbxRcv;
        private DevExpress.XtraEditors.CheckEdit ckEdiTitle;
        private System.Windows.Forms.Button BtInputContains;
        private System.Windows.Forms.Button BtInputHeader;
        private System.Windows.Forms.Button BtInputTitle;
        private System.Windows.Forms.Button BtInputRcv;
        private System.Windows.Forms.Button BtInputSender;
        private DevExpress.XtraEditors.CheckEdit ckEditRcv;
        private System.Windows.Forms.TextBox TbxSender;
        private DevExpress.XtraEditors.CheckEdit ckEdiSender;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtcopyTo;
        private System.Windows.Forms.Button BtMoveTo;
        private System.Windows.Forms.TextBox TxtCopyTo;
        private System.Windows.Forms.TextBox TxtMoveto;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraGrid.GridControl grdConf;
        private DevExpress.XtraGrid.Views.Grid.GridView grvEmailFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PrivoVik.Client.Controls.CPageController pclPage;
        private System.Windows.Forms.BindingSource dtEmailFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colSender_include;
        private DevExpress.XtraGrid.Columns.GridColumn colrecieve_include;
        private DevExpress.XtraGrid.Columns.GridColumn colmain_title_include;
        private DevExpress.XtraGrid.Columns.GridColumn colmail_head_include;
        private DevExpress.XtraGrid.Columns.GridColumn colcontents_include;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveTo;
        private System.Windows.Forms.BindingSource ememailfilterBindingSource;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton BtClose;
        private DevExpress.XtraGrid.Columns.GridColumn colfilter_include;
        private System.Windows.Forms.TextBox filter_Name_text;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn col_select;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripButton btnSelectedAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
    }
}
