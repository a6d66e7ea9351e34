namespace PrivoVik.Product.Client
{
    partial class FrmSku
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSku));
            this.ToolBar1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnShowSkuGroup = new System.Windows.Forms.ToolStripButton();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnConcle = new System.Windows.Forms.ToolStripButton();
            this.ShowGRDGroup = new System.Windows.Forms.ToolStripButton();
            this.btnSkuImg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uctlSkuGroup1 = new PrivoVik.Product.Client.UctlSkuGroup();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.dtsSku = new System.Windows.Forms.BindingSource(this.components);
            this.grvSKu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colsku_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaterials_en = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroup_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_kind_cd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_type_cd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_name_en = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_model = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_spec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcustom_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsupply_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsupply_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmin_order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colmax_supply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeliveterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collength_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweight_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpackage_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnetweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrossweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_logo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colorigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbinInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spePrice = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.cRepositoryItemPictureEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit();
            this.pclSku = new PrivoVik.Client.Controls.CPageController();
            this.dtsSkuGroup = new System.Windows.Forms.BindingSource(this.components);
            this.backwork = new System.ComponentModel.BackgroundWorker();
            this.ToolBar1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSKu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolBar1
            // 
            this.ToolBar1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToolBar1.IsStyleControl = true;
            this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowSkuGroup,
            this.btnFind,
            this.toolStripSeparator6,
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator5,
            this.btnSave,
            this.btnConcle,
            this.ShowGRDGroup,
            this.btnSkuImg,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnImport,
            this.toolStripSeparator4,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.btnClose});
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.Size = new System.Drawing.Size(700, 43);
            this.ToolBar1.TabIndex = 2;
            this.ToolBar1.Text = "cToolStrip1";
            // 
            // btnShowSkuGroup
            // 
            this.btnShowSkuGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSkuGroup.Image")));
            this.btnShowSkuGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowSkuGroup.Name = "btnShowSkuGroup";
            this.btnShowSkuGroup.Size = new System.Drawing.Size(69, 40);
            this.btnShowSkuGroup.Text = "显示产品组";
            this.btnShowSkuGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowSkuGroup.Click += new System.EventHandler(this.btnShowSkuGroup_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Tag = "btnCopy";
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Visible = false;
            // 
            // btnConcle
            // 
            this.btnConcle.Image = ((System.Drawing.Image)(resources.GetObject("btnConcle.Image")));
            this.btnConcle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConcle.Name = "btnConcle";
            this.btnConcle.Size = new System.Drawing.Size(33, 40);
            this.btnConcle.Text = "取消";
            this.btnConcle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConcle.Visible = false;
            // 
            // ShowGRDGroup
            // 
            this.ShowGRDGroup.Image = ((System.Drawing.Image)(resources.GetObject("ShowGRDGroup.Image")));
            this.ShowGRDGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowGRDGroup.Name = "ShowGRDGroup";
            this.ShowGRDGroup.Size = new System.Drawing.Size(33, 40);
            this.ShowGRDGroup.Text = "分组";
            this.ShowGRDGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ShowGRDGroup.Click += new System.EventHandler(this.ShowGRDGroup_Click);
            // 
            // btnSkuImg
            // 
            this.btnSkuImg.Image = ((System.Drawing.Image)(resources.GetObject("btnSkuImg.Image")));
            this.btnSkuImg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSkuImg.Name = "btnSkuImg";
            this.btnSkuImg.Size = new System.Drawing.Size(69, 40);
            this.btnSkuImg.Text = "显示缩略图";
            this.btnSkuImg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSkuImg.Click += new System.EventHandler(this.btnSkuImg_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(33, 40);
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.Product.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.Product.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uctlSkuGroup1);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdSku);
            this.splitContainer1.Panel2.Controls.Add(this.pclSku);
            this.splitContainer1.Panel2.Controls.Add(this.ToolBar1);
            this.splitContainer1.Size = new System.Drawing.Size(884, 466);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            // 
            // uctlSkuGroup1
            // 
            this.uctlSkuGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctlSkuGroup1.GroupId = null;
            this.uctlSkuGroup1.GroupName = null;
            this.uctlSkuGroup1.Location = new System.Drawing.Point(0, 0);
            this.uctlSkuGroup1.Name = "uctlSkuGroup1";
            this.uctlSkuGroup1.Size = new System.Drawing.Size(180, 466);
            this.uctlSkuGroup1.TabIndex = 0;
            this.uctlSkuGroup1.OnSkuGroupSelected += new System.EventHandler<System.Windows.Forms.TreeViewEventArgs>(this.uctlSkuGroup1_OnSkuGroupSelected);
            // 
            // grdSku
            // 
            this.grdSku.DataSource = this.dtsSku;
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(0, 67);
            this.grdSku.MainView = this.grvSKu;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.cRepositoryItemPictureEdit1,
            this.spePrice,
            this.chkSelected,
            this.repositoryItemPictureEdit1,
            this.cRepositoryItemSpinEdit1});
            this.grdSku.Size = new System.Drawing.Size(700, 399);
            this.grdSku.TabIndex = 0;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSKu});
            // 
            // dtsSku
            // 
            this.dtsSku.DataMember = "bs_sku";
            this.dtsSku.DataSource = typeof(PrivoVik.Product.Common.CDsBsSku);
            // 
            // grvSKu
            // 
            this.grvSKu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colsku_id,
            this.colmaterials,
            this.colmaterials_en,
            this.colsku_code,
            this.colsku_name,
            this.colgroup_id,
            this.colsku_kind_cd,
            this.colsku_type_cd,
            this.colsku_name_en,
            this.gridColumn5,
            this.colsku_model,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colsku_spec,
            this.colcustom_no,
            this.colsupply_id,
            this.colsupply_name,
            this.colmin_order,
            this.colmax_supply,
            this.coldeliveterm,
            this.collength_uom,
            this.colweight_uom,
            this.colpackage_uom,
            this.colnetweight,
            this.colgrossweight,
            this.colvolume,
            this.colsku_logo,
            this.colorigin,
            this.colbinInfo,
            this.colPrice,
            this.colFob,
            this.colForeignFob});
            this.grvSKu.GridControl = this.grdSku;
            this.grvSKu.Name = "grvSKu";
            this.grvSKu.OptionsLayout.LayoutVersion = "18";
            this.grvSKu.OptionsView.ColumnAutoWidth = false;
            this.grvSKu.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // colsku_id
            // 
            this.colsku_id.Caption = "ID";
            this.colsku_id.FieldName = "sku_id";
            this.colsku_id.Name = "colsku_id";
            this.colsku_id.OptionsColumn.AllowEdit = false;
            this.colsku_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colsku_id.OptionsFilter.AllowFilter = false;
            // 
            // colmaterials
            // 
            this.colmaterials.Caption = "石种";
            this.colmaterials.FieldName = "materials";
            this.colmaterials.Name = "colmaterials";
            this.colmaterials.OptionsColumn.AllowEdit = false;
            this.colmaterials.Visible = true;
            this.colmaterials.VisibleIndex = 2;
            // 
            // colmaterials_en
            // 
            this.colmaterials_en.Caption = "客户石种";
            this.colmaterials_en.FieldName = "materials_en";
            this.colmaterials_en.Name = "colmaterials_en";
            this.colmaterials_en.Visible = true;
            this.colmaterials_en.VisibleIndex = 3;
            // 
            // colsku_code
            // 
            this.colsku_code.Caption = "产品编码";
            this.colsku_code.FieldName = "sku_code";
            this.colsku_code.Name = "colsku_code";
            this.colsku_code.OptionsColumn.AllowEdit = false;
            this.colsku_code.OptionsFilter.AllowFilter = false;
            this.colsku_code.Visible = true;
            this.colsku_code.VisibleIndex = 13;
            this.colsku_code.Width = 82;
            // 
            // colsku_name
            // 
            this.colsku_name.Caption = "中文品名";
            this.colsku_name.FieldName = "sku_name";
            this.colsku_name.Name = "colsku_name";
            this.colsku_name.OptionsColumn.AllowEdit = false;
            this.colsku_name.OptionsFilter.AllowFilter = false;
            this.colsku_name.Visible = true;
            this.colsku_name.VisibleIndex = 4;
            this.colsku_name.Width = 85;
            // 
            // colgroup_id
            // 
            this.colgroup_id.Caption = "group_id";
            this.colgroup_id.FieldName = "group_id";
            this.colgroup_id.Name = "colgroup_id";
            this.colgroup_id.OptionsColumn.AllowEdit = false;
            this.colgroup_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colgroup_id.OptionsFilter.AllowFilter = false;
            // 
            // colsku_kind_cd
            // 
            this.colsku_kind_cd.Caption = "行业属性";
            this.colsku_kind_cd.FieldName = "sku_kind_cd";
            this.colsku_kind_cd.Name = "colsku_kind_cd";
            this.colsku_kind_cd.OptionsColumn.AllowEdit = false;
            this.colsku_kind_cd.OptionsFilter.AllowFilter = false;
            // 
            // colsku_type_cd
            // 
            this.colsku_type_cd.Caption = "产品类型";
            this.colsku_type_cd.FieldName = "sku_type_cd";
            this.colsku_type_cd.Name = "colsku_type_cd";
            this.colsku_type_cd.OptionsColumn.AllowEdit = false;
            this.colsku_type_cd.OptionsFilter.AllowFilter = false;
            // 
            // colsku_name_en
            // 
            this.colsku_name_en.Caption = "英文品名";
            this.colsku_name_en.FieldName = "sku_name_en";
            this.colsku_name_en.Name = "colsku_name_en";
            this.colsku_name_en.OptionsColumn.AllowEdit = false;
            this.colsku_name_en.OptionsFilter.AllowFilter = false;
            this.colsku_name_en.Visible = true;
            this.colsku_name_en.VisibleIndex = 5;
            this.colsku_name_en.Width = 79;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "加工方式(中文)";
            this.gridColumn5.FieldName = "sku_model_cn";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            // 
            // colsku_model
            // 
            this.colsku_model.Caption = "加工方式(英文)";
            this.colsku_model.FieldName = "sku_model";
            this.colsku_model.Name = "colsku_model";
            this.colsku_model.OptionsColumn.AllowEdit = false;
            this.colsku_model.OptionsFilter.AllowFilter = false;
            this.colsku_model.Visible = true;
            this.colsku_model.VisibleIndex = 7;
            this.colsku_model.Width = 95;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "长度";
            this.gridColumn1.FieldName = "length";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "厚度";
            this.gridColumn3.FieldName = "height";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "尺寸单位";
            this.gridColumn4.FieldName = "length_uom";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            // 
            // colsku_spec
            // 
            this.colsku_spec.Caption = "异型规格";
            this.colsku_spec.FieldName = "other_spec";
            this.colsku_spec.Name = "colsku_spec";
            this.colsku_spec.OptionsColumn.AllowEdit = false;
            this.colsku_spec.OptionsFilter.AllowFilter = false;
            this.colsku_spec.Width = 107;
            // 
            // colcustom_no
            // 
            this.colcustom_no.Caption = "海关编码";
            this.colcustom_no.FieldName = "custom_no";
            this.colcustom_no.Name = "colcustom_no";
            this.colcustom_no.OptionsColumn.AllowEdit = false;
            this.colcustom_no.OptionsFilter.AllowFilter = false;
            this.colcustom_no.Width = 81;
            // 
            // colsupply_id
            // 
            this.colsupply_id.Caption = "supply_id";
            this.colsupply_id.FieldName = "supply_id";
            this.colsupply_id.Name = "colsupply_id";
            this.colsupply_id.OptionsColumn.AllowEdit = false;
            this.colsupply_id.OptionsColumn.ShowInCustomizationForm = false;
            this.colsupply_id.OptionsFilter.AllowFilter = false;
            // 
            // colsupply_name
            // 
            this.colsupply_name.Caption = "供应商";
            this.colsupply_name.FieldName = "supply_name";
            this.colsupply_name.Name = "colsupply_name";
            this.colsupply_name.OptionsColumn.AllowEdit = false;
            this.colsupply_name.OptionsFilter.AllowFilter = false;
            this.colsupply_name.Width = 140;
            // 
            // colmin_order
            // 
            this.colmin_order.Caption = "最小起订量";
            this.colmin_order.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colmin_order.FieldName = "min_order";
            this.colmin_order.Name = "colmin_order";
            this.colmin_order.OptionsColumn.AllowEdit = false;
            this.colmin_order.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#############0.##";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colmax_supply
            // 
            this.colmax_supply.Caption = "最大供货量";
            this.colmax_supply.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colmax_supply.FieldName = "max_supply";
            this.colmax_supply.Name = "colmax_supply";
            this.colmax_supply.OptionsColumn.AllowEdit = false;
            this.colmax_supply.OptionsFilter.AllowFilter = false;
            // 
            // coldeliveterm
            // 
            this.coldeliveterm.Caption = "发货期限(天)";
            this.coldeliveterm.FieldName = "deliveterm";
            this.coldeliveterm.Name = "coldeliveterm";
            this.coldeliveterm.OptionsColumn.AllowEdit = false;
            this.coldeliveterm.OptionsFilter.AllowFilter = false;
            // 
            // collength_uom
            // 
            this.collength_uom.Caption = "长度单位";
            this.collength_uom.FieldName = "length_uom";
            this.collength_uom.Name = "collength_uom";
            this.collength_uom.OptionsColumn.AllowEdit = false;
            this.collength_uom.OptionsFilter.AllowFilter = false;
            // 
            // colweight_uom
            // 
            this.colweight_uom.Caption = "重量单位";
            this.colweight_uom.FieldName = "weight_uom";
            this.colweight_uom.Name = "colweight_uom";
            this.colweight_uom.OptionsColumn.AllowEdit = false;
            this.colweight_uom.OptionsFilter.AllowFilter = false;
            // 
            // colpackage_uom
            // 
            this.colpackage_uom.Caption = "包装单位";
            this.colpackage_uom.FieldName = "package_uom";
            this.colpackage_uom.Name = "colpackage_uom";
            this.colpackage_uom.OptionsColumn.AllowEdit = false;
            this.colpackage_uom.OptionsFilter.AllowFilter = false;
            // 
            // colnetweight
            // 
            this.colnetweight.Caption = "每包装净重";
            this.colnetweight.DisplayFormat.FormatString = "0.###";
            this.colnetweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnetweight.FieldName = "netweight";
            this.colnetweight.Name = "colnetweight";
            this.colnetweight.OptionsColumn.AllowEdit = false;
            this.colnetweight.OptionsFilter.AllowFilter = false;
            // 
            // colgrossweight
            // 
            this.colgrossweight.Caption = "每包装毛重";
            this.colgrossweight.DisplayFormat.FormatString = "0.###";
            this.colgrossweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgrossweight.FieldName = "grossweight";
            this.colgrossweight.Name = "colgrossweight";
            this.colgrossweight.OptionsColumn.AllowEdit = false;
            this.colgrossweight.OptionsFilter.AllowFilter = false;
            // 
            // colvolume
            // 
            this.colvolume.Caption = "每包装体积";
            this.colvolume.DisplayFormat.FormatString = "0.###";
            this.colvolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvolume.FieldName = "volume";
            this.colvolume.Name = "colvolume";
            this.colvolume.OptionsColumn.AllowEdit = false;
            this.colvolume.OptionsFilter.AllowFilter = false;
            // 
            // colsku_logo
            // 
            this.colsku_logo.Caption = "缩略图";
            this.colsku_logo.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colsku_logo.FieldName = "picture_content";
            this.colsku_logo.Name = "colsku_logo";
            this.colsku_logo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colsku_logo.OptionsFilter.AllowFilter = false;
            this.colsku_logo.Visible = true;
            this.colsku_logo.VisibleIndex = 1;
            this.colsku_logo.Width = 50;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colorigin
            // 
            this.colorigin.Caption = "产地";
            this.colorigin.FieldName = "origin";
            this.colorigin.Name = "colorigin";
            this.colorigin.OptionsColumn.AllowEdit = false;
            this.colorigin.OptionsFilter.AllowFilter = false;
            this.colorigin.Visible = true;
            this.colorigin.VisibleIndex = 12;
            // 
            // colbinInfo
            // 
            this.colbinInfo.Caption = "箱量信息";
            this.colbinInfo.FieldName = "bininfo";
            this.colbinInfo.Name = "colbinInfo";
            this.colbinInfo.OptionsColumn.AllowEdit = false;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "工厂价";
            this.colPrice.ColumnEdit = this.spePrice;
            this.colPrice.FieldName = "cost_price";
            this.colPrice.Name = "colPrice";
            // 
            // spePrice
            // 
            this.spePrice.AutoHeight = false;
            this.spePrice.Digits = 0;
            this.spePrice.Mask.EditMask = "############0.###";
            this.spePrice.Mask.UseMaskAsDisplayFormat = true;
            this.spePrice.Name = "spePrice";
            // 
            // colFob
            // 
            this.colFob.Caption = "FOB原币";
            this.colFob.ColumnEdit = this.spePrice;
            this.colFob.FieldName = "fob";
            this.colFob.Name = "colFob";
            // 
            // colForeignFob
            // 
            this.colForeignFob.Caption = "FOB外币";
            this.colForeignFob.ColumnEdit = this.spePrice;
            this.colForeignFob.FieldName = "foreign_fob";
            this.colForeignFob.Name = "colForeignFob";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // cRepositoryItemPictureEdit1
            // 
            this.cRepositoryItemPictureEdit1.AutoHeight = false;
            this.cRepositoryItemPictureEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemPictureEdit1.Name = "cRepositoryItemPictureEdit1";
            this.cRepositoryItemPictureEdit1.ReadOnly = true;
            this.cRepositoryItemPictureEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pclSku
            // 
            this.pclSku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pclSku.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclSku.Location = new System.Drawing.Point(0, 43);
            this.pclSku.Margin = new System.Windows.Forms.Padding(1);
            this.pclSku.Name = "pclSku";
            this.pclSku.PageIndex = 0;
            this.pclSku.PageSize = 30;
            this.pclSku.RecordCount = 0;
            this.pclSku.SearchButtonVisible = false;
            this.pclSku.SearchEditStyle = false;
            this.pclSku.SearchEditVisiable = false;
            this.pclSku.SearchVisible = false;
            this.pclSku.Size = new System.Drawing.Size(700, 24);
            this.pclSku.TabIndex = 3;
            this.pclSku.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclSku_PageClick);
            this.pclSku.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclSku_SearchClick);
            // 
            // dtsSkuGroup
            // 
            this.dtsSkuGroup.DataMember = "bs_sku_group";
            this.dtsSkuGroup.DataSource = typeof(PrivoVik.Product.Common.CDsBsSkuGroup);
            // 
            // backwork
            // 
            this.backwork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backwork_DoWork);
            this.backwork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backwork_RunWorkerCompleted);
            // 
            // FrmSku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 466);
            this.Controls.Add(this.splitContainer1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSku";
            this.Tag = "FrmSku";
            this.Text = "FrmSku";
            this.ToolBar1.ResumeLayout(false);
            this.ToolBar1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSKu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip ToolBar1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnConcle;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl grdSku;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSKu;
        private System.Windows.Forms.BindingSource dtsSkuGroup;
        private System.Windows.Forms.BindingSource dtsSku;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_code;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_name;
        private DevExpress.XtraGrid.Columns.GridColumn colgroup_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_kind_cd;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_type_cd;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_name_en;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_model;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_spec;
        private DevExpress.XtraGrid.Columns.GridColumn colcustom_no;
        private DevExpress.XtraGrid.Columns.GridColumn colsupply_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsupply_name;
        private DevExpress.XtraGrid.Columns.GridColumn colmin_order;
        private DevExpress.XtraGrid.Columns.GridColumn colmax_supply;
        private DevExpress.XtraGrid.Columns.GridColumn coldeliveterm;
        private DevExpress.XtraGrid.Columns.GridColumn collength_uom;
        private DevExpress.XtraGrid.Columns.GridColumn colweight_uom;
        private DevExpress.XtraGrid.Columns.GridColumn colpackage_uom;
        private DevExpress.XtraGrid.Columns.GridColumn colnetweight;
        private DevExpress.XtraGrid.Columns.GridColumn colgrossweight;
        private DevExpress.XtraGrid.Columns.GridColumn colvolume;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_logo;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnShowSkuGroup;
        private System.Windows.Forms.ToolStripButton ShowGRDGroup;
        private PrivoVik.Client.Controls.CPageController pclSku;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraGrid.Columns.GridColumn colorigin;
        private UctlSkuGroup uctlSkuGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colmaterials;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colbinInfo;
        private System.Windows.Forms.ToolStripButton btnSkuImg;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit cRepositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFob;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignFob;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit spePrice;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private System.ComponentModel.BackgroundWorker backwork;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colmaterials_en;


    }
}
