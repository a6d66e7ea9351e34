namespace PrivoVik.BaseData.Client
{
    partial class FrmBillSequence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillSequence));
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnConcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.grdBill = new DevExpress.XtraGrid.GridControl();
            this.dtsBillSequence = new System.Windows.Forms.BindingSource(this.components);
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repSystemNo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.dtsBillType = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repOffice = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.dtsOffice = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloffice_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsystem_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsequence_start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsequence_end = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colregulation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsequence_curr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.lueBillDocType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueRepeatType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lueOfficeid = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRemark = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRegulation = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.spnSequenceE = new PrivoVik.Client.Controls.CSpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.spnSequenceS = new PrivoVik.Client.Controls.CSpinEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cSpinEdit1 = new PrivoVik.Client.Controls.CSpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBillSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSystemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).BeginInit();
            this.panel1.SuspendLayout();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepeatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOfficeid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSequenceE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSequenceS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripButton1,
            this.btnConcel,
            this.toolStripSeparator2,
            this.btnClose,
            this.toolStripButton2});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(812, 43);
            this.cToolStrip1.TabIndex = 3;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(33, 40);
            this.toolStripButton1.Tag = "btnSave";
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnConcel
            // 
            this.btnConcel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.取消;
            this.btnConcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConcel.Name = "btnConcel";
            this.btnConcel.Size = new System.Drawing.Size(33, 40);
            this.btnConcel.Tag = "btnConcel";
            this.btnConcel.Text = "取消";
            this.btnConcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConcel.Click += new System.EventHandler(this.btnConcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(28, 40);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // grdBill
            // 
            this.grdBill.DataSource = this.dtsBillSequence;
            this.grdBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBill.EmbeddedNavigator.Name = "";
            this.grdBill.ExternalRepository = this.persistentRepository1;
            this.grdBill.FormsUseDefaultLookAndFeel = false;
            this.grdBill.Location = new System.Drawing.Point(0, 0);
            this.grdBill.MainView = this.grvBill;
            this.grdBill.Name = "grdBill";
            this.grdBill.Size = new System.Drawing.Size(812, 380);
            this.grdBill.TabIndex = 4;
            this.grdBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBill});
            // 
            // dtsBillSequence
            // 
            this.dtsBillSequence.DataMember = "bs_bill_sequence";
            this.dtsBillSequence.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsBillSequence);
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSystemNo,
            this.repOffice});
            // 
            // repSystemNo
            // 
            this.repSystemNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSystemNo.DataSource = this.dtsBillType;
            this.repSystemNo.DisplayMember = "display_value";
            this.repSystemNo.Name = "repSystemNo";
            this.repSystemNo.NullText = "";
            this.repSystemNo.ValueMember = "code_cd";
            this.repSystemNo.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // dtsBillType
            // 
            this.dtsBillType.DataMember = "bs_codedict";
            this.dtsBillType.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsCodedict);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repOffice
            // 
            this.repOffice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repOffice.DataSource = this.dtsOffice;
            this.repOffice.DisplayMember = "office_name";
            this.repOffice.Name = "repOffice";
            this.repOffice.NullText = "";
            this.repOffice.ValueMember = "office_id";
            this.repOffice.View = this.gridView1;
            // 
            // dtsOffice
            // 
            this.dtsOffice.DataMember = "bs_office";
            this.dtsOffice.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsOffice);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // grvBill
            // 
            this.grvBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_id,
            this.coloffice_id,
            this.colsystem_no,
            this.colsequence_start,
            this.colsequence_end,
            this.colregulation,
            this.colremark,
            this.colsequence_curr});
            this.grvBill.GridControl = this.grdBill;
            this.grvBill.Name = "grvBill";
            this.grvBill.OptionsBehavior.Editable = false;
            this.grvBill.OptionsCustomization.AllowFilter = false;
            this.grvBill.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvBill.OptionsFilter.AllowFilterEditor = false;
            this.grvBill.OptionsFilter.AllowMRUFilterList = false;
            this.grvBill.OptionsLayout.LayoutVersion = "2";
            // 
            // colkey_id
            // 
            this.colkey_id.Caption = "key_id";
            this.colkey_id.FieldName = "key_id";
            this.colkey_id.Name = "colkey_id";
            this.colkey_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colkey_id.OptionsFilter.AllowFilter = false;
            // 
            // coloffice_id
            // 
            this.coloffice_id.Caption = "所用部门";
            this.coloffice_id.ColumnEdit = this.repOffice;
            this.coloffice_id.FieldName = "office_id";
            this.coloffice_id.Name = "coloffice_id";
            this.coloffice_id.OptionsFilter.AllowFilter = false;
            this.coloffice_id.Visible = true;
            this.coloffice_id.VisibleIndex = 0;
            // 
            // colsystem_no
            // 
            this.colsystem_no.Caption = "单据类型";
            this.colsystem_no.ColumnEdit = this.repSystemNo;
            this.colsystem_no.FieldName = "system_no";
            this.colsystem_no.Name = "colsystem_no";
            this.colsystem_no.OptionsFilter.AllowFilter = false;
            this.colsystem_no.Visible = true;
            this.colsystem_no.VisibleIndex = 1;
            // 
            // colsequence_start
            // 
            this.colsequence_start.Caption = "最小流水号";
            this.colsequence_start.FieldName = "sequence_start";
            this.colsequence_start.Name = "colsequence_start";
            this.colsequence_start.OptionsFilter.AllowAutoFilter = false;
            this.colsequence_start.OptionsFilter.AllowFilter = false;
            this.colsequence_start.Visible = true;
            this.colsequence_start.VisibleIndex = 2;
            this.colsequence_start.Width = 84;
            // 
            // colsequence_end
            // 
            this.colsequence_end.Caption = "最大流水号";
            this.colsequence_end.FieldName = "sequence_end";
            this.colsequence_end.Name = "colsequence_end";
            this.colsequence_end.OptionsFilter.AllowFilter = false;
            this.colsequence_end.Visible = true;
            this.colsequence_end.VisibleIndex = 3;
            // 
            // colregulation
            // 
            this.colregulation.Caption = "规则表达式";
            this.colregulation.FieldName = "regulation";
            this.colregulation.Name = "colregulation";
            this.colregulation.OptionsFilter.AllowFilter = false;
            this.colregulation.Visible = true;
            this.colregulation.VisibleIndex = 4;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsFilter.AllowFilter = false;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 5;
            // 
            // colsequence_curr
            // 
            this.colsequence_curr.Caption = "当前流水号";
            this.colsequence_curr.FieldName = "sequence_curr";
            this.colsequence_curr.Name = "colsequence_curr";
            this.colsequence_curr.OptionsFilter.AllowFilter = false;
            this.colsequence_curr.Visible = true;
            this.colsequence_curr.VisibleIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdBill);
            this.panel1.Controls.Add(this.grp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(812, 508);
            this.panel1.TabIndex = 5;
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.cSpinEdit1);
            this.grp1.Controls.Add(this.label8);
            this.grp1.Controls.Add(this.lueBillDocType);
            this.grp1.Controls.Add(this.lueRepeatType);
            this.grp1.Controls.Add(this.label7);
            this.grp1.Controls.Add(this.lueOfficeid);
            this.grp1.Controls.Add(this.txtRemark);
            this.grp1.Controls.Add(this.label6);
            this.grp1.Controls.Add(this.txtRegulation);
            this.grp1.Controls.Add(this.label5);
            this.grp1.Controls.Add(this.spnSequenceE);
            this.grp1.Controls.Add(this.label4);
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.spnSequenceS);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp1.Location = new System.Drawing.Point(0, 380);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(812, 128);
            this.grp1.TabIndex = 5;
            this.grp1.TabStop = false;
            this.grp1.Text = "详细设置";
            // 
            // lueBillDocType
            // 
            this.lueBillDocType.CodeTableName = "bs_codedict_billdoctype";
            this.lueBillDocType.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsBillSequence, "system_no", true));
            this.lueBillDocType.EditValue = "";
            this.lueBillDocType.KeyValue = "";
            this.lueBillDocType.LastSelectRows = null;
            this.lueBillDocType.Location = new System.Drawing.Point(71, 17);
            this.lueBillDocType.Name = "lueBillDocType";
            this.lueBillDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBillDocType.Properties.CodeTableName = "bs_codedict_billdoctype";
            this.lueBillDocType.ReadOnly = false;
            this.lueBillDocType.RemoteFilters = null;
            this.lueBillDocType.Size = new System.Drawing.Size(155, 21);
            this.lueBillDocType.TabIndex = 1;
            this.lueBillDocType.TextValue = "";
            // 
            // lueRepeatType
            // 
            this.lueRepeatType.CodeTableName = "bs_codedict_billrepeattype";
            this.lueRepeatType.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsBillSequence, "bill_repeat_type", true));
            this.lueRepeatType.EditValue = "";
            this.lueRepeatType.KeyValue = "";
            this.lueRepeatType.LastSelectRows = null;
            this.lueRepeatType.Location = new System.Drawing.Point(543, 16);
            this.lueRepeatType.Name = "lueRepeatType";
            this.lueRepeatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRepeatType.Properties.CodeTableName = "bs_codedict_billrepeattype";
            this.lueRepeatType.ReadOnly = false;
            this.lueRepeatType.RemoteFilters = null;
            this.lueRepeatType.Size = new System.Drawing.Size(100, 21);
            this.lueRepeatType.TabIndex = 3;
            this.lueRepeatType.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(472, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "重复方式";
            // 
            // lueOfficeid
            // 
            this.lueOfficeid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "office_id", true));
            this.lueOfficeid.Location = new System.Drawing.Point(296, 18);
            this.lueOfficeid.Name = "lueOfficeid";
            this.lueOfficeid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOfficeid.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("office_name", "部门名称", 50)});
            this.lueOfficeid.Properties.DataSource = this.dtsOffice;
            this.lueOfficeid.Properties.DisplayMember = "office_name";
            this.lueOfficeid.Properties.ValueMember = "office_id";
            this.lueOfficeid.Size = new System.Drawing.Size(154, 21);
            this.lueOfficeid.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "remark", true));
            this.txtRemark.Location = new System.Drawing.Point(71, 102);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 200;
            this.txtRemark.Properties.RegexExpress = null;
            this.txtRemark.RegexExpress = null;
            this.txtRemark.Size = new System.Drawing.Size(379, 21);
            this.txtRemark.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "备注";
            // 
            // txtRegulation
            // 
            this.txtRegulation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "regulation", true));
            this.txtRegulation.Location = new System.Drawing.Point(72, 74);
            this.txtRegulation.Name = "txtRegulation";
            this.txtRegulation.Properties.MaxLength = 50;
            this.txtRegulation.Properties.RegexExpress = null;
            this.txtRegulation.RegexExpress = null;
            this.txtRegulation.Size = new System.Drawing.Size(379, 21);
            this.txtRegulation.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "规则表达式";
            // 
            // spnSequenceE
            // 
            this.spnSequenceE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "sequence_end", true));
            this.spnSequenceE.Digits = 0;
            this.spnSequenceE.EditValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spnSequenceE.Location = new System.Drawing.Point(296, 45);
            this.spnSequenceE.Name = "spnSequenceE";
            this.spnSequenceE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSequenceE.Properties.Digits = 0;
            this.spnSequenceE.Properties.IsFloatValue = false;
            this.spnSequenceE.Properties.Mask.EditMask = "N00";
            this.spnSequenceE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spnSequenceE.Properties.MaxLength = 6;
            this.spnSequenceE.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spnSequenceE.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnSequenceE.Size = new System.Drawing.Size(155, 21);
            this.spnSequenceE.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "最大流水号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "最小流水号";
            // 
            // spnSequenceS
            // 
            this.spnSequenceS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "sequence_start", true));
            this.spnSequenceS.Digits = 0;
            this.spnSequenceS.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnSequenceS.Location = new System.Drawing.Point(71, 45);
            this.spnSequenceS.Name = "spnSequenceS";
            this.spnSequenceS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSequenceS.Properties.Digits = 0;
            this.spnSequenceS.Properties.IsFloatValue = false;
            this.spnSequenceS.Properties.Mask.EditMask = "N00";
            this.spnSequenceS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spnSequenceS.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnSequenceS.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnSequenceS.Size = new System.Drawing.Size(155, 21);
            this.spnSequenceS.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "所用部门";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "单据类型";
            // 
            // cSpinEdit1
            // 
            this.cSpinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsBillSequence, "sequence_curr", true));
            this.cSpinEdit1.Digits = 0;
            this.cSpinEdit1.EditValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.cSpinEdit1.Location = new System.Drawing.Point(543, 45);
            this.cSpinEdit1.Name = "cSpinEdit1";
            this.cSpinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cSpinEdit1.Properties.Digits = 0;
            this.cSpinEdit1.Properties.IsFloatValue = false;
            this.cSpinEdit1.Properties.Mask.EditMask = "N00";
            this.cSpinEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cSpinEdit1.Properties.MaxLength = 6;
            this.cSpinEdit1.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.cSpinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cSpinEdit1.Size = new System.Drawing.Size(100, 21);
            this.cSpinEdit1.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(472, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "当前流水号";
            // 
            // FrmBillSequence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(812, 551);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmBillSequence";
            this.Text = "单证号配置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBillSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSystemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBill)).EndInit();
            this.panel1.ResumeLayout(false);
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRepeatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOfficeid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSequenceE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSequenceS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnConcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdBill;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBill;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CSpinEdit spnSequenceS;
        private PrivoVik.Client.Controls.CTextEdit txtRegulation;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CSpinEdit spnSequenceE;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource dtsBillSequence;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_id;
        private DevExpress.XtraGrid.Columns.GridColumn coloffice_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsystem_no;
        private DevExpress.XtraGrid.Columns.GridColumn colsequence_start;
        private DevExpress.XtraGrid.Columns.GridColumn colsequence_end;
        private DevExpress.XtraGrid.Columns.GridColumn colregulation;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colsequence_curr;
        private System.Windows.Forms.BindingSource dtsBillType;
        private System.Windows.Forms.BindingSource dtsOffice;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repSystemNo;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repOffice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit lueOfficeid;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private PrivoVik.Client.Controls.CLookUpEdit lueRepeatType;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueBillDocType;
        private PrivoVik.Client.Controls.CSpinEdit cSpinEdit1;
        private System.Windows.Forms.Label label8;
    }
}
