namespace PrivoVik.BaseData.Client
{
    partial class FrmStatusDefine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStatusDefine));
            this.tlpStatus = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbTree = new System.Windows.Forms.GroupBox();
            this.trvStatus = new System.Windows.Forms.TreeView();
            this.mnsOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteType = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDependValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarkField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStatusIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.gpbItem = new System.Windows.Forms.GroupBox();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.grdItem = new DevExpress.XtraGrid.GridControl();
            this.grvItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoGenerate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSystemControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlItemOperator = new System.Windows.Forms.Panel();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.pnlValue = new System.Windows.Forms.Panel();
            this.pnlValueOperator = new System.Windows.Forms.Panel();
            this.btnDeleteValue = new System.Windows.Forms.Button();
            this.btnAddValue = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.collapsibleSplitter2 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tlpStatus.SuspendLayout();
            this.gpbTree.SuspendLayout();
            this.mnsOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.gpbItem.SuspendLayout();
            this.pnlItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.pnlItemOperator.SuspendLayout();
            this.pnlValue.SuspendLayout();
            this.pnlValueOperator.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpStatus
            // 
            this.tlpStatus.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpStatus.IsStyleControl = true;
            this.tlpStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnCancel,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlpStatus.Location = new System.Drawing.Point(0, 0);
            this.tlpStatus.Name = "tlpStatus";
            this.tlpStatus.Size = new System.Drawing.Size(770, 43);
            this.tlpStatus.TabIndex = 0;
            this.tlpStatus.Text = "cToolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gpbTree
            // 
            this.gpbTree.Controls.Add(this.trvStatus);
            this.gpbTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbTree.Location = new System.Drawing.Point(0, 43);
            this.gpbTree.Name = "gpbTree";
            this.gpbTree.Size = new System.Drawing.Size(200, 512);
            this.gpbTree.TabIndex = 1;
            this.gpbTree.TabStop = false;
            this.gpbTree.Text = "状态类";
            // 
            // trvStatus
            // 
            this.trvStatus.ContextMenuStrip = this.mnsOperator;
            this.trvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvStatus.ImageIndex = 0;
            this.trvStatus.ImageList = this.imageList1;
            this.trvStatus.Location = new System.Drawing.Point(3, 17);
            this.trvStatus.Name = "trvStatus";
            this.trvStatus.SelectedImageIndex = 0;
            this.trvStatus.Size = new System.Drawing.Size(194, 492);
            this.trvStatus.TabIndex = 0;
            // 
            // mnsOperator
            // 
            this.mnsOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddType,
            this.mnuEditType,
            this.mnuDeleteType});
            this.mnsOperator.Name = "mnsOperator";
            this.mnsOperator.Size = new System.Drawing.Size(131, 70);
            // 
            // mnuAddType
            // 
            this.mnuAddType.Name = "mnuAddType";
            this.mnuAddType.Size = new System.Drawing.Size(130, 22);
            this.mnuAddType.Text = "新增状态类";
            // 
            // mnuEditType
            // 
            this.mnuEditType.Name = "mnuEditType";
            this.mnuEditType.Size = new System.Drawing.Size(130, 22);
            this.mnuEditType.Text = "编辑状态类";
            // 
            // mnuDeleteType
            // 
            this.mnuDeleteType.Name = "mnuDeleteType";
            this.mnuDeleteType.Size = new System.Drawing.Size(130, 22);
            this.mnuDeleteType.Text = "删除状态类";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            this.imageList1.Images.SetKeyName(2, "book.ico");
            this.imageList1.Images.SetKeyName(3, "MYBOOK.ICO");
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 32);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemSpinEdit1});
            this.grdList.Size = new System.Drawing.Size(560, 194);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colNameEn,
            this.colFieldName,
            this.colOperator,
            this.colDependValue,
            this.colRemarkField,
            this.colIsInit,
            this.colStatusIndex});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "状态值";
            this.colName.FieldName = "value_name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colNameEn
            // 
            this.colNameEn.Caption = "状态值英文名";
            this.colNameEn.FieldName = "value_name_en";
            this.colNameEn.Name = "colNameEn";
            this.colNameEn.OptionsFilter.AllowFilter = false;
            this.colNameEn.Visible = true;
            this.colNameEn.VisibleIndex = 1;
            this.colNameEn.Width = 119;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "依赖字段名";
            this.colFieldName.FieldName = "depend_field_name";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsFilter.AllowFilter = false;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 2;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "依赖关系";
            this.colOperator.FieldName = "depend_operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.OptionsFilter.AllowFilter = false;
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 3;
            // 
            // colDependValue
            // 
            this.colDependValue.Caption = "依赖值";
            this.colDependValue.FieldName = "depend_value";
            this.colDependValue.Name = "colDependValue";
            this.colDependValue.OptionsFilter.AllowFilter = false;
            this.colDependValue.Visible = true;
            this.colDependValue.VisibleIndex = 4;
            // 
            // colRemarkField
            // 
            this.colRemarkField.Caption = "备注字段名";
            this.colRemarkField.FieldName = "remark_field";
            this.colRemarkField.Name = "colRemarkField";
            this.colRemarkField.Visible = true;
            this.colRemarkField.VisibleIndex = 5;
            // 
            // colIsInit
            // 
            this.colIsInit.Caption = "初始状态";
            this.colIsInit.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsInit.FieldName = "is_init_status";
            this.colIsInit.Name = "colIsInit";
            this.colIsInit.OptionsFilter.AllowFilter = false;
            this.colIsInit.Visible = true;
            this.colIsInit.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // colStatusIndex
            // 
            this.colStatusIndex.Caption = "状态顺序";
            this.colStatusIndex.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStatusIndex.FieldName = "status_index";
            this.colStatusIndex.Name = "colStatusIndex";
            this.colStatusIndex.OptionsFilter.AllowFilter = false;
            this.colStatusIndex.Visible = true;
            this.colStatusIndex.VisibleIndex = 7;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbTree;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(200, 43);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 512);
            this.collapsibleSplitter1.TabIndex = 3;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // gpbItem
            // 
            this.gpbItem.Controls.Add(this.pnlItem);
            this.gpbItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbItem.Location = new System.Drawing.Point(0, 0);
            this.gpbItem.Name = "gpbItem";
            this.gpbItem.Size = new System.Drawing.Size(566, 258);
            this.gpbItem.TabIndex = 4;
            this.gpbItem.TabStop = false;
            this.gpbItem.Text = "状态项";
            // 
            // pnlItem
            // 
            this.pnlItem.Controls.Add(this.grdItem);
            this.pnlItem.Controls.Add(this.pnlItemOperator);
            this.pnlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItem.Location = new System.Drawing.Point(3, 17);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(560, 238);
            this.pnlItem.TabIndex = 3;
            // 
            // grdItem
            // 
            this.grdItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItem.EmbeddedNavigator.Name = "";
            this.grdItem.FormsUseDefaultLookAndFeel = false;
            this.grdItem.Location = new System.Drawing.Point(0, 33);
            this.grdItem.MainView = this.grvItem;
            this.grdItem.Name = "grdItem";
            this.grdItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdItem.Size = new System.Drawing.Size(560, 205);
            this.grdItem.TabIndex = 0;
            this.grdItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItem});
            // 
            // grvItem
            // 
            this.grvItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemName,
            this.colItemNameEn,
            this.colAutoGenerate,
            this.colSystemControl});
            this.grvItem.GridControl = this.grdItem;
            this.grvItem.Name = "grvItem";
            this.grvItem.OptionsNavigation.AutoFocusNewRow = true;
            this.grvItem.OptionsView.ColumnAutoWidth = false;
            this.grvItem.OptionsView.ShowGroupPanel = false;
            // 
            // colItemName
            // 
            this.colItemName.Caption = "状态项名称";
            this.colItemName.FieldName = "item_name";
            this.colItemName.Name = "colItemName";
            this.colItemName.OptionsFilter.AllowFilter = false;
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 0;
            // 
            // colItemNameEn
            // 
            this.colItemNameEn.Caption = "状态项英文名";
            this.colItemNameEn.FieldName = "item_name_en";
            this.colItemNameEn.Name = "colItemNameEn";
            this.colItemNameEn.OptionsFilter.AllowFilter = false;
            this.colItemNameEn.Visible = true;
            this.colItemNameEn.VisibleIndex = 1;
            // 
            // colAutoGenerate
            // 
            this.colAutoGenerate.Caption = "自动生成";
            this.colAutoGenerate.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAutoGenerate.FieldName = "is_auto_genrate";
            this.colAutoGenerate.Name = "colAutoGenerate";
            this.colAutoGenerate.OptionsFilter.AllowFilter = false;
            this.colAutoGenerate.Visible = true;
            this.colAutoGenerate.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colSystemControl
            // 
            this.colSystemControl.Caption = "系统控制";
            this.colSystemControl.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSystemControl.FieldName = "is_system_control";
            this.colSystemControl.Name = "colSystemControl";
            this.colSystemControl.OptionsFilter.AllowFilter = false;
            this.colSystemControl.Visible = true;
            this.colSystemControl.VisibleIndex = 3;
            // 
            // pnlItemOperator
            // 
            this.pnlItemOperator.Controls.Add(this.btnDeleteItem);
            this.pnlItemOperator.Controls.Add(this.btnAddItem);
            this.pnlItemOperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemOperator.Location = new System.Drawing.Point(0, 0);
            this.pnlItemOperator.Name = "pnlItemOperator";
            this.pnlItemOperator.Size = new System.Drawing.Size(560, 33);
            this.pnlItemOperator.TabIndex = 1;
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Location = new System.Drawing.Point(128, 6);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(89, 23);
            this.btnDeleteItem.TabIndex = 1;
            this.btnDeleteItem.Text = "删除状态项";
            this.btnDeleteItem.UseVisualStyleBackColor = true;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(20, 6);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(89, 23);
            this.btnAddItem.TabIndex = 0;
            this.btnAddItem.Text = "添加状态项";
            this.btnAddItem.UseVisualStyleBackColor = true;
            // 
            // pnlValue
            // 
            this.pnlValue.Controls.Add(this.grdList);
            this.pnlValue.Controls.Add(this.pnlValueOperator);
            this.pnlValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlValue.Location = new System.Drawing.Point(3, 17);
            this.pnlValue.Name = "pnlValue";
            this.pnlValue.Size = new System.Drawing.Size(560, 226);
            this.pnlValue.TabIndex = 4;
            // 
            // pnlValueOperator
            // 
            this.pnlValueOperator.Controls.Add(this.btnDeleteValue);
            this.pnlValueOperator.Controls.Add(this.btnAddValue);
            this.pnlValueOperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlValueOperator.Location = new System.Drawing.Point(0, 0);
            this.pnlValueOperator.Name = "pnlValueOperator";
            this.pnlValueOperator.Size = new System.Drawing.Size(560, 32);
            this.pnlValueOperator.TabIndex = 3;
            // 
            // btnDeleteValue
            // 
            this.btnDeleteValue.Location = new System.Drawing.Point(128, 5);
            this.btnDeleteValue.Name = "btnDeleteValue";
            this.btnDeleteValue.Size = new System.Drawing.Size(89, 23);
            this.btnDeleteValue.TabIndex = 3;
            this.btnDeleteValue.Text = "删除状态值";
            this.btnDeleteValue.UseVisualStyleBackColor = true;
            // 
            // btnAddValue
            // 
            this.btnAddValue.Location = new System.Drawing.Point(20, 5);
            this.btnAddValue.Name = "btnAddValue";
            this.btnAddValue.Size = new System.Drawing.Size(89, 23);
            this.btnAddValue.TabIndex = 2;
            this.btnAddValue.Text = "添加状态值";
            this.btnAddValue.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.collapsibleSplitter2);
            this.panel1.Controls.Add(this.gpbItem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(204, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 512);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 246);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "状态值";
            // 
            // collapsibleSplitter2
            // 
            this.collapsibleSplitter2.ControlToHide = this.gpbItem;
            this.collapsibleSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new System.Drawing.Point(0, 258);
            this.collapsibleSplitter2.Name = "collapsibleSplitter2";
            this.collapsibleSplitter2.ParentForm = null;
            this.collapsibleSplitter2.Size = new System.Drawing.Size(566, 8);
            this.collapsibleSplitter2.TabIndex = 6;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // FrmStatusDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 555);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbTree);
            this.Controls.Add(this.tlpStatus);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmStatusDefine";
            this.ShowIcon = false;
            this.Text = "状态定义";
            this.tlpStatus.ResumeLayout(false);
            this.tlpStatus.PerformLayout();
            this.gpbTree.ResumeLayout(false);
            this.mnsOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.gpbItem.ResumeLayout(false);
            this.pnlItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.pnlItemOperator.ResumeLayout(false);
            this.pnlValue.ResumeLayout(false);
            this.pnlValueOperator.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlpStatus;
        private System.Windows.Forms.GroupBox gpbTree;
        private System.Windows.Forms.TreeView trvStatus;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.GroupBox gpbItem;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colDependValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.Windows.Forms.ContextMenuStrip mnsOperator;
        private System.Windows.Forms.ToolStripMenuItem mnuAddType;
        private System.Windows.Forms.ToolStripMenuItem mnuEditType;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteType;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlValue;
        private System.Windows.Forms.Panel pnlItem;
        private DevExpress.XtraGrid.GridControl grdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItem;
        private System.Windows.Forms.Panel pnlItemOperator;
        private System.Windows.Forms.Panel pnlValueOperator;
        private System.Windows.Forms.Button btnDeleteValue;
        private System.Windows.Forms.Button btnAddValue;
        private System.Windows.Forms.Button btnDeleteItem;
        private System.Windows.Forms.Button btnAddItem;
        private DevExpress.XtraGrid.Columns.GridColumn colItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoGenerate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarkField;
    }
}
