namespace PrivoVik.Report.Client
{
    partial class FrmReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReport));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRptEdit = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spnindex = new PrivoVik.Client.Controls.CSpinEdit();
            this.dtsReport = new System.Windows.Forms.BindingSource(this.components);
            this.chkMartrix = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsCommon = new PrivoVik.Client.Controls.CCheckEdit();
            this.lblCust = new DevExpress.XtraEditors.LabelControl();
            this.lkpCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cLookUpEdit1 = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueLocationCd = new DevExpress.XtraEditors.LookUpEdit();
            this.dtsLocation = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueTypeCd = new DevExpress.XtraEditors.LookUpEdit();
            this.dtsReportType = new System.Windows.Forms.BindingSource(this.components);
            this.txtReportRemark = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportName = new PrivoVik.Client.Controls.CTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportCode = new PrivoVik.Client.Controls.CTextEdit();
            this.rpreportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdReport = new DevExpress.XtraGrid.GridControl();
            this.grvReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colreport_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repReportType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colreport_location = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLocation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCommon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colreport_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_content = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_system = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreport_sql = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloffice_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.toolbar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnindex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocationCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpreportBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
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
            this.btnRptEdit,
            this.btnExport,
            this.toolStripSeparator3,
            this.btnClose});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(862, 43);
            this.toolbar.TabIndex = 0;
            this.toolbar.Text = "cToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Report.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "1";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Report.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "1";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Report.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "3";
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
            this.btnSave.Image = global::PrivoVik.Report.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "2";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.Report.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Tag = "2";
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRptEdit
            // 
            this.btnRptEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnRptEdit.Image")));
            this.btnRptEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRptEdit.Name = "btnRptEdit";
            this.btnRptEdit.Size = new System.Drawing.Size(33, 40);
            this.btnRptEdit.Tag = "btnRptEdit";
            this.btnRptEdit.Text = "模板";
            this.btnRptEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptEdit.Click += new System.EventHandler(this.btnRptEdit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "3";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Report.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.spnindex);
            this.groupBox1.Controls.Add(this.chkMartrix);
            this.groupBox1.Controls.Add(this.chkIsCommon);
            this.groupBox1.Controls.Add(this.lblCust);
            this.groupBox1.Controls.Add(this.lkpCust);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.cLookUpEdit1);
            this.groupBox1.Controls.Add(this.lueLocationCd);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.lueTypeCd);
            this.groupBox1.Controls.Add(this.txtReportRemark);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.txtReportName);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtReportCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 397);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(862, 77);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板列表";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(753, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "序号";
            // 
            // spnindex
            // 
            this.spnindex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "idx", true));
            this.spnindex.Digits = 0;
            this.spnindex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnindex.Location = new System.Drawing.Point(795, 46);
            this.spnindex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnindex.Name = "spnindex";
            this.spnindex.Properties.Digits = 0;
            this.spnindex.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnindex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnindex.Properties.EditFormat.FormatString = "#,##0.###";
            this.spnindex.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnindex.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,3}";
            this.spnindex.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spnindex.Size = new System.Drawing.Size(45, 21);
            this.spnindex.TabIndex = 68;
            // 
            // dtsReport
            // 
            this.dtsReport.DataMember = "rp_report";
            this.dtsReport.DataSource = typeof(PrivoVik.Report.Common.CDsRpReport);
            this.dtsReport.PositionChanged += new System.EventHandler(this.dtsReport_PositionChanged);
            // 
            // chkMartrix
            // 
            this.chkMartrix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "ismatrix", true));
            this.chkMartrix.Location = new System.Drawing.Point(659, 21);
            this.chkMartrix.Name = "chkMartrix";
            this.chkMartrix.Properties.Caption = "复杂报表";
            this.chkMartrix.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkMartrix.Properties.ValueChecked = "True";
            this.chkMartrix.Properties.ValueUnchecked = "False";
            this.chkMartrix.Size = new System.Drawing.Size(75, 19);
            this.chkMartrix.TabIndex = 16;
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "IsCommon", true));
            this.chkIsCommon.Location = new System.Drawing.Point(570, 21);
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.Properties.Caption = "公用模板";
            this.chkIsCommon.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsCommon.Properties.ValueChecked = "True";
            this.chkIsCommon.Properties.ValueUnchecked = "False";
            this.chkIsCommon.Size = new System.Drawing.Size(75, 19);
            this.chkIsCommon.TabIndex = 15;
            // 
            // lblCust
            // 
            this.lblCust.Location = new System.Drawing.Point(570, 50);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(24, 14);
            this.lblCust.TabIndex = 14;
            this.lblCust.Text = "客户";
            // 
            // lkpCust
            // 
            this.lkpCust.CodeTableName = "crm_info";
            this.lkpCust.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsReport, "cust_id", true));
            this.lkpCust.DataBindings.Add(new System.Windows.Forms.Binding("TextValue", this.dtsReport, "cust_name", true));
            this.lkpCust.EditValue = "";
            this.lkpCust.KeyValue = "";
            this.lkpCust.LastSelectRows = null;
            this.lkpCust.Location = new System.Drawing.Point(605, 47);
            this.lkpCust.Name = "lkpCust";
            this.lkpCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCust.Properties.CodeTableName = "crm_info";
            this.lkpCust.ReadOnly = false;
            this.lkpCust.RemoteFilters = null;
            this.lkpCust.Size = new System.Drawing.Size(125, 21);
            this.lkpCust.TabIndex = 13;
            this.lkpCust.TextValue = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(370, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "子报表";
            // 
            // cLookUpEdit1
            // 
            this.cLookUpEdit1.CodeTableName = "rp_report";
            this.cLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsReport, "subreport_id", true));
            this.cLookUpEdit1.EditValue = "";
            this.cLookUpEdit1.KeyValue = "";
            this.cLookUpEdit1.LastSelectRows = null;
            this.cLookUpEdit1.Location = new System.Drawing.Point(417, 47);
            this.cLookUpEdit1.Name = "cLookUpEdit1";
            this.cLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cLookUpEdit1.Properties.CodeTableName = "rp_report";
            this.cLookUpEdit1.ReadOnly = false;
            this.cLookUpEdit1.RemoteFilters = null;
            this.cLookUpEdit1.Size = new System.Drawing.Size(125, 21);
            this.cLookUpEdit1.TabIndex = 11;
            this.cLookUpEdit1.TextValue = "";
            // 
            // lueLocationCd
            // 
            this.lueLocationCd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "location_cd", true));
            this.lueLocationCd.Location = new System.Drawing.Point(230, 47);
            this.lueLocationCd.Name = "lueLocationCd";
            this.lueLocationCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocationCd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "出现位置", 100)});
            this.lueLocationCd.Properties.DataSource = this.dtsLocation;
            this.lueLocationCd.Properties.DisplayMember = "display_value";
            this.lueLocationCd.Properties.NullText = "";
            this.lueLocationCd.Properties.ValueMember = "code_cd";
            this.lueLocationCd.Size = new System.Drawing.Size(120, 21);
            this.lueLocationCd.TabIndex = 10;
            // 
            // dtsLocation
            // 
            this.dtsLocation.DataMember = "bs_codedict";
            this.dtsLocation.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsCodedict);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(176, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "报表位置";
            // 
            // lueTypeCd
            // 
            this.lueTypeCd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "type_cd", true));
            this.lueTypeCd.Location = new System.Drawing.Point(230, 20);
            this.lueTypeCd.Name = "lueTypeCd";
            this.lueTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTypeCd.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "报表类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueTypeCd.Properties.DataSource = this.dtsReportType;
            this.lueTypeCd.Properties.DisplayMember = "display_value";
            this.lueTypeCd.Properties.NullText = "";
            this.lueTypeCd.Properties.ValueMember = "code_cd";
            this.lueTypeCd.Size = new System.Drawing.Size(120, 21);
            this.lueTypeCd.TabIndex = 8;
            // 
            // dtsReportType
            // 
            this.dtsReportType.DataMember = "bs_codedict";
            this.dtsReportType.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsCodedict);
            // 
            // txtReportRemark
            // 
            this.txtReportRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "remark", true));
            this.txtReportRemark.Location = new System.Drawing.Point(417, 20);
            this.txtReportRemark.Name = "txtReportRemark";
            this.txtReportRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportRemark.Size = new System.Drawing.Size(125, 21);
            this.txtReportRemark.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(374, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "备注";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(176, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "报表类型";
            // 
            // txtReportName
            // 
            this.txtReportName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "report_name", true));
            this.txtReportName.Location = new System.Drawing.Point(36, 47);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Properties.RegexExpress = null;
            this.txtReportName.RegexExpress = null;
            this.txtReportName.Size = new System.Drawing.Size(120, 21);
            this.txtReportName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "代码";
            // 
            // txtReportCode
            // 
            this.txtReportCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsReport, "report_code", true));
            this.txtReportCode.Location = new System.Drawing.Point(36, 20);
            this.txtReportCode.Name = "txtReportCode";
            this.txtReportCode.Properties.RegexExpress = null;
            this.txtReportCode.RegexExpress = null;
            this.txtReportCode.Size = new System.Drawing.Size(120, 21);
            this.txtReportCode.TabIndex = 0;
            // 
            // rpreportBindingSource
            // 
            this.rpreportBindingSource.DataMember = "rp_report";
            this.rpreportBindingSource.DataSource = typeof(PrivoVik.Report.Common.CDsRpReport);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdReport);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel1.Size = new System.Drawing.Size(862, 479);
            this.panel1.TabIndex = 2;
            // 
            // grdReport
            // 
            this.grdReport.DataSource = this.dtsReport;
            this.grdReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReport.EmbeddedNavigator.Name = "";
            this.grdReport.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdReport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdReport.Location = new System.Drawing.Point(0, 0);
            this.grdReport.MainView = this.grvReport;
            this.grdReport.Name = "grdReport";
            this.grdReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLocation,
            this.repReportType,
            this.cRepositoryItemCheckEdit1});
            this.grdReport.Size = new System.Drawing.Size(862, 397);
            this.grdReport.TabIndex = 3;
            this.grdReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReport});
            // 
            // grvReport
            // 
            this.grvReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colreport_id,
            this.gridColumn1,
            this.colreport_code,
            this.colreport_name,
            this.colreport_type,
            this.colreport_location,
            this.colcust_name,
            this.coluser_name,
            this.colIsCommon,
            this.colreport_remark,
            this.colreport_content,
            this.colreport_system,
            this.colreport_sql,
            this.coloffice_code});
            this.grvReport.GridControl = this.grdReport;
            this.grvReport.Name = "grvReport";
            this.grvReport.OptionsBehavior.Editable = false;
            this.grvReport.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvReport.OptionsFilter.AllowFilterEditor = false;
            this.grvReport.OptionsFilter.AllowMRUFilterList = false;
            this.grvReport.OptionsLayout.LayoutVersion = "3";
            this.grvReport.OptionsView.ColumnAutoWidth = false;
            // 
            // colreport_id
            // 
            this.colreport_id.Caption = "report_id";
            this.colreport_id.FieldName = "display_value";
            this.colreport_id.Name = "colreport_id";
            this.colreport_id.OptionsColumn.FixedWidth = true;
            this.colreport_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colreport_id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序号";
            this.gridColumn1.FieldName = "idx";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colreport_code
            // 
            this.colreport_code.Caption = "代码";
            this.colreport_code.FieldName = "report_code";
            this.colreport_code.Name = "colreport_code";
            this.colreport_code.OptionsColumn.FixedWidth = true;
            this.colreport_code.OptionsFilter.AllowFilter = false;
            this.colreport_code.Visible = true;
            this.colreport_code.VisibleIndex = 1;
            this.colreport_code.Width = 81;
            // 
            // colreport_name
            // 
            this.colreport_name.Caption = "名称";
            this.colreport_name.FieldName = "report_name";
            this.colreport_name.Name = "colreport_name";
            this.colreport_name.OptionsColumn.FixedWidth = true;
            this.colreport_name.OptionsFilter.AllowFilter = false;
            this.colreport_name.Visible = true;
            this.colreport_name.VisibleIndex = 2;
            this.colreport_name.Width = 89;
            // 
            // colreport_type
            // 
            this.colreport_type.Caption = "报表类型";
            this.colreport_type.ColumnEdit = this.repReportType;
            this.colreport_type.FieldName = "type_cd";
            this.colreport_type.Name = "colreport_type";
            this.colreport_type.OptionsColumn.FixedWidth = true;
            this.colreport_type.OptionsFilter.AllowFilter = false;
            this.colreport_type.Visible = true;
            this.colreport_type.VisibleIndex = 4;
            this.colreport_type.Width = 104;
            // 
            // repReportType
            // 
            this.repReportType.AutoHeight = false;
            this.repReportType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repReportType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "报表类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repReportType.DataSource = this.dtsReportType;
            this.repReportType.DisplayMember = "display_value";
            this.repReportType.Name = "repReportType";
            this.repReportType.ValueMember = "code_cd";
            // 
            // colreport_location
            // 
            this.colreport_location.Caption = "报表位置";
            this.colreport_location.ColumnEdit = this.repLocation;
            this.colreport_location.FieldName = "location_cd";
            this.colreport_location.Name = "colreport_location";
            this.colreport_location.OptionsColumn.FixedWidth = true;
            this.colreport_location.OptionsFilter.AllowFilter = false;
            this.colreport_location.Visible = true;
            this.colreport_location.VisibleIndex = 3;
            this.colreport_location.Width = 99;
            // 
            // repLocation
            // 
            this.repLocation.AutoHeight = false;
            this.repLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLocation.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "报表位置", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLocation.DataSource = this.dtsLocation;
            this.repLocation.DisplayMember = "display_value";
            this.repLocation.Name = "repLocation";
            this.repLocation.ValueMember = "code_cd";
            // 
            // colcust_name
            // 
            this.colcust_name.Caption = "所属客户";
            this.colcust_name.FieldName = "cust_name";
            this.colcust_name.Name = "colcust_name";
            this.colcust_name.OptionsColumn.FixedWidth = true;
            this.colcust_name.Visible = true;
            this.colcust_name.VisibleIndex = 6;
            // 
            // coluser_name
            // 
            this.coluser_name.Caption = "套版制作人";
            this.coluser_name.FieldName = "user_name";
            this.coluser_name.Name = "coluser_name";
            this.coluser_name.OptionsColumn.FixedWidth = true;
            this.coluser_name.Visible = true;
            this.coluser_name.VisibleIndex = 5;
            // 
            // colIsCommon
            // 
            this.colIsCommon.Caption = "公用模板";
            this.colIsCommon.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.colIsCommon.FieldName = "iscommon";
            this.colIsCommon.Name = "colIsCommon";
            this.colIsCommon.Visible = true;
            this.colIsCommon.VisibleIndex = 7;
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.cRepositoryItemCheckEdit1.ValueChecked = "True";
            this.cRepositoryItemCheckEdit1.ValueUnchecked = "False";
            // 
            // colreport_remark
            // 
            this.colreport_remark.Caption = "备注";
            this.colreport_remark.FieldName = "remark";
            this.colreport_remark.Name = "colreport_remark";
            this.colreport_remark.OptionsColumn.FixedWidth = true;
            this.colreport_remark.OptionsFilter.AllowFilter = false;
            this.colreport_remark.Visible = true;
            this.colreport_remark.VisibleIndex = 8;
            this.colreport_remark.Width = 251;
            // 
            // colreport_content
            // 
            this.colreport_content.Caption = "report_content";
            this.colreport_content.Name = "colreport_content";
            this.colreport_content.OptionsColumn.FixedWidth = true;
            this.colreport_content.OptionsColumn.ShowInCustomizationForm = false;
            this.colreport_content.OptionsFilter.AllowFilter = false;
            // 
            // colreport_system
            // 
            this.colreport_system.Caption = "系统";
            this.colreport_system.FieldName = "system";
            this.colreport_system.Name = "colreport_system";
            this.colreport_system.OptionsColumn.FixedWidth = true;
            this.colreport_system.OptionsColumn.ShowInCustomizationForm = false;
            this.colreport_system.OptionsFilter.AllowFilter = false;
            this.colreport_system.Width = 89;
            // 
            // colreport_sql
            // 
            this.colreport_sql.Caption = "查询语句";
            this.colreport_sql.FieldName = "sql";
            this.colreport_sql.Name = "colreport_sql";
            this.colreport_sql.OptionsColumn.FixedWidth = true;
            this.colreport_sql.OptionsColumn.ShowInCustomizationForm = false;
            this.colreport_sql.OptionsFilter.AllowFilter = false;
            // 
            // coloffice_code
            // 
            this.coloffice_code.Caption = "办事处";
            this.coloffice_code.FieldName = "office_name";
            this.coloffice_code.Name = "coloffice_code";
            this.coloffice_code.OptionsColumn.FixedWidth = true;
            this.coloffice_code.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Excel|*.xls";
            // 
            // dlgSave
            // 
            this.dlgSave.DefaultExt = "xls";
            this.dlgSave.Filter = "Excel|*.xls";
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 522);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolbar);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmReport";
            this.Tag = "FrmReport";
            this.Text = "FrmReport";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnindex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocationCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpreportBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource dtsReport;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.CTextEdit txtReportName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PrivoVik.Client.Controls.CTextEdit txtReportCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoExEdit txtReportRemark;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.BindingSource dtsReportType;
        private System.Windows.Forms.BindingSource dtsLocation;
        private DevExpress.XtraEditors.LookUpEdit lueTypeCd;
        private DevExpress.XtraEditors.LookUpEdit lueLocationCd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ToolStripButton btnRptEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private PrivoVik.Client.Controls.CLookUpEdit cLookUpEdit1;
        private DevExpress.XtraEditors.LabelControl lblCust;
        private PrivoVik.Client.Controls.CLookUpEdit lkpCust;
        private PrivoVik.Client.Controls.CCheckEdit chkIsCommon;
        private PrivoVik.Client.Controls.CCheckEdit chkMartrix;
        private System.Windows.Forms.BindingSource rpreportBindingSource;
        private DevExpress.XtraGrid.GridControl grdReport;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReport;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_id;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_code;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_name;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReportType;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_content;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_system;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_remark;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_sql;
        private DevExpress.XtraGrid.Columns.GridColumn colreport_location;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLocation;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;
        private DevExpress.XtraGrid.Columns.GridColumn coloffice_code;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCommon;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private PrivoVik.Client.Controls.CSpinEdit spnindex;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
