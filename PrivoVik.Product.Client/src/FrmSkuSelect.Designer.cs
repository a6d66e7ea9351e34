namespace PrivoVik.Product.Client {
	partial class FrmSkuSelect {
		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSkuSelect));
			this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
			this.btnShowImage = new System.Windows.Forms.ToolStripButton();
			this.btnShowSkuInfo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
			this.btnUnSelectAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnOk = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.grdSku = new DevExpress.XtraGrid.GridControl();
			this.dtsSku = new System.Windows.Forms.BindingSource(this.components);
			this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colsku_picture = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cRepositoryItemPictureEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit();
			this.colmaterials = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmaterialsen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colskunamecn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colskumodelcn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_model = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmin_order = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldescribe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_spec = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgroup_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_kind_cd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_type_cd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_name_en = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmain_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcustom_no = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsupply_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsupply_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmax_supply = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldeliveterm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collength_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colweight_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvolume_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colarea_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpackage_uom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collength = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwidth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colheight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnetweight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgrossweight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldeleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsku_logo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.pclSku = new PrivoVik.Client.Controls.CPageController();
			this.pnlSkuInfo = new System.Windows.Forms.Panel();
			this.uctlPrdAttri1 = new UctlPrdAttri();
			this.panel1 = new System.Windows.Forms.Panel();
			this.trvSkuGroup = new System.Windows.Forms.TreeView();
			this.cToolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtsSku)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			this.pnlSkuInfo.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cToolStrip1
			// 
			this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.cToolStrip1.IsStyleControl = true;
			this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnShowImage,
				this.btnShowSkuInfo,
				this.toolStripSeparator3,
				this.btnSelectAll,
				this.btnUnSelectAll,
				this.toolStripSeparator1,
				this.btnOk,
				this.toolStripSeparator2,
				this.btnClose});
			this.cToolStrip1.Location = new System.Drawing.Point(232, 0);
			this.cToolStrip1.Name = "cToolStrip1";
			this.cToolStrip1.Size = new System.Drawing.Size(723, 31);
			this.cToolStrip1.TabIndex = 0;
			this.cToolStrip1.Text = "toolbar";
			// 
			// btnShowImage
			// 
			this.btnShowImage.Image = global::PrivoVik.Product.Client.Properties.Resources.显示正常数据;
			this.btnShowImage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowImage.Name = "btnShowImage";
			this.btnShowImage.Size = new System.Drawing.Size(111, 28);
			this.btnShowImage.Text = "显示/隐藏图片";
			this.btnShowImage.Click += new System.EventHandler(this.btnShowImage_Click);
			// 
			// btnShowSkuInfo
			// 
			this.btnShowSkuInfo.Image = global::PrivoVik.Product.Client.Properties.Resources.隐藏;
			this.btnShowSkuInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowSkuInfo.Name = "btnShowSkuInfo";
			this.btnShowSkuInfo.Size = new System.Drawing.Size(135, 28);
			this.btnShowSkuInfo.Text = "显示/隐藏详细信息";
			this.btnShowSkuInfo.Visible = false;
			this.btnShowSkuInfo.Click += new System.EventHandler(this.btnShowSkuInfo_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Image = global::PrivoVik.Product.Client.Properties.Resources.全选;
			this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(57, 28);
			this.btnSelectAll.Text = "全选";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnUnSelectAll
			// 
			this.btnUnSelectAll.Image = global::PrivoVik.Product.Client.Properties.Resources.全不选;
			this.btnUnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnSelectAll.Name = "btnUnSelectAll";
			this.btnUnSelectAll.Size = new System.Drawing.Size(69, 28);
			this.btnUnSelectAll.Text = "全不选";
			this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
			// 
			// btnOk
			// 
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(57, 28);
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
			// 
			// btnClose
			// 
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(57, 28);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// grdSku
			// 
			this.grdSku.DataSource = this.dtsSku;
			this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSku.EmbeddedNavigator.Name = "";
			this.grdSku.FormsUseDefaultLookAndFeel = false;
			this.grdSku.Location = new System.Drawing.Point(0, 0);
			this.grdSku.MainView = this.grvSku;
			this.grdSku.Name = "grdSku";
			this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repChk,
				this.repositoryItemPictureEdit1,
				this.cRepositoryItemPictureEdit1});
			this.grdSku.Size = new System.Drawing.Size(683, 536);
			this.grdSku.TabIndex = 1;
			this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grvSku});
			// 
			// dtsSku
			// 
			this.dtsSku.DataMember = "bs_sku";
			this.dtsSku.DataSource = typeof(PrivoVik.Product.Common.CDsBsSku);
			// 
			// grvSku
			// 
			this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colselected,
				this.colsku_picture,
				this.colmaterials,
				this.colmaterialsen,
				this.colskunamecn,
				this.colsku_name,
				this.gridColumn4,
				this.gridColumn3,
				this.gridColumn2,
				this.gridColumn1,
				this.colskumodelcn,
				this.colsku_model,
				this.colmin_order,
				this.coldescribe,
				this.colsku_spec,
				this.colsku_id,
				this.colsku_code,
				this.colgroup_id,
				this.colsku_kind_cd,
				this.colsku_type_cd,
				this.colsku_name_en,
				this.colmain_uom,
				this.colcustom_no,
				this.colsupply_id,
				this.colsupply_name,
				this.colmax_supply,
				this.coldeliveterm,
				this.collength_uom,
				this.colweight_uom,
				this.colvolume_uom,
				this.colarea_uom,
				this.colpackage_uom,
				this.collength,
				this.colwidth,
				this.colheight,
				this.colnetweight,
				this.colvolume,
				this.colarea,
				this.colgrossweight,
				this.coldeleted,
				this.colsku_logo});
			this.grvSku.GridControl = this.grdSku;
			this.grvSku.Name = "grvSku";
			this.grvSku.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValesMode.Disabled;
			this.grvSku.OptionsFilter.AllowColumnMRUFilterList = false;
			this.grvSku.OptionsFilter.AllowFilterEditor = false;
			this.grvSku.OptionsFilter.AllowMRUFilterList = false;
			this.grvSku.OptionsLayout.LayoutVersion = "5";
			this.grvSku.OptionsView.ColumnAutoWidth = false;
			this.grvSku.OptionsView.ShowGroupPanel = false;
			this.grvSku.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSku_FocusedRowChanged);
			// 
			// colselected
			// 
			this.colselected.Caption = "选择";
			this.colselected.ColumnEdit = this.repChk;
			this.colselected.FieldName = "selected";
			this.colselected.Name = "colselected";
			this.colselected.OptionsFilter.AllowAutoFilter = false;
			this.colselected.OptionsFilter.AllowFilter = false;
			this.colselected.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.colselected.Visible = true;
			this.colselected.VisibleIndex = 0;
			this.colselected.Width = 36;
			// 
			// repChk
			// 
			this.repChk.AutoHeight = false;
			this.repChk.Name = "repChk";
			this.repChk.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repChk.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repChk_EditValueChanging);
			// 
			// colsku_picture
			// 
			this.colsku_picture.Caption = "图片";
			this.colsku_picture.ColumnEdit = this.cRepositoryItemPictureEdit1;
			this.colsku_picture.FieldName = "sku_logo";
			this.colsku_picture.Name = "colsku_picture";
			this.colsku_picture.Visible = true;
			this.colsku_picture.VisibleIndex = 1;
			this.colsku_picture.Width = 54;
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
			// colmaterials
			// 
			this.colmaterials.Caption = "石种";
			this.colmaterials.FieldName = "materials";
			this.colmaterials.Name = "colmaterials";
			this.colmaterials.Visible = true;
			this.colmaterials.VisibleIndex = 2;
			this.colmaterials.Width = 54;
			// 
			// colmaterialsen
			// 
			this.colmaterialsen.Caption = "客户石种";
			this.colmaterialsen.FieldName = "materials_en";
			this.colmaterialsen.Name = "colmaterialsen";
			this.colmaterialsen.Visible = true;
			this.colmaterialsen.VisibleIndex = 3;
			// 
			// colskunamecn
			// 
			this.colskunamecn.Caption = "中文品名";
			this.colskunamecn.FieldName = "sku_name";
			this.colskunamecn.Name = "colskunamecn";
			this.colskunamecn.Visible = true;
			this.colskunamecn.VisibleIndex = 4;
			// 
			// colsku_name
			// 
			this.colsku_name.Caption = "英文品名";
			this.colsku_name.FieldName = "sku_name_en";
			this.colsku_name.Name = "colsku_name";
			this.colsku_name.OptionsColumn.AllowEdit = false;
			this.colsku_name.OptionsFilter.AllowFilter = false;
			this.colsku_name.Visible = true;
			this.colsku_name.VisibleIndex = 5;
			this.colsku_name.Width = 62;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "长度";
			this.gridColumn4.DisplayFormat.FormatString = "#,##0.###";
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn4.FieldName = "length";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 6;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "宽度";
			this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = "width";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 7;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "厚度";
			this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
			this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn2.FieldName = "height";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 8;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "尺寸单位";
			this.gridColumn1.FieldName = "length_uom";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 9;
			// 
			// colskumodelcn
			// 
			this.colskumodelcn.Caption = "加工方式(中文)";
			this.colskumodelcn.FieldName = "sku_model_cn";
			this.colskumodelcn.Name = "colskumodelcn";
			this.colskumodelcn.Visible = true;
			this.colskumodelcn.VisibleIndex = 10;
			// 
			// colsku_model
			// 
			this.colsku_model.Caption = "加工方式(英文)";
			this.colsku_model.FieldName = "sku_model";
			this.colsku_model.Name = "colsku_model";
			this.colsku_model.OptionsColumn.AllowEdit = false;
			this.colsku_model.OptionsFilter.AllowFilter = false;
			this.colsku_model.Visible = true;
			this.colsku_model.VisibleIndex = 11;
			// 
			// colmin_order
			// 
			this.colmin_order.Caption = "最小起订量";
			this.colmin_order.DisplayFormat.FormatString = "#.#";
			this.colmin_order.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colmin_order.FieldName = "min_order";
			this.colmin_order.Name = "colmin_order";
			this.colmin_order.OptionsColumn.AllowEdit = false;
			this.colmin_order.OptionsFilter.AllowFilter = false;
			this.colmin_order.Visible = true;
			this.colmin_order.VisibleIndex = 12;
			this.colmin_order.Width = 89;
			// 
			// coldescribe
			// 
			this.coldescribe.Caption = "描述";
			this.coldescribe.FieldName = "describe";
			this.coldescribe.Name = "coldescribe";
			this.coldescribe.OptionsColumn.AllowEdit = false;
			this.coldescribe.OptionsFilter.AllowFilter = false;
			this.coldescribe.Visible = true;
			this.coldescribe.VisibleIndex = 13;
			this.coldescribe.Width = 169;
			// 
			// colsku_spec
			// 
			this.colsku_spec.Caption = "规格";
			this.colsku_spec.FieldName = "sku_spec";
			this.colsku_spec.Name = "colsku_spec";
			this.colsku_spec.OptionsColumn.AllowEdit = false;
			this.colsku_spec.OptionsFilter.AllowFilter = false;
			this.colsku_spec.Width = 122;
			// 
			// colsku_id
			// 
			this.colsku_id.Caption = "sku_id";
			this.colsku_id.FieldName = "sku_id";
			this.colsku_id.Name = "colsku_id";
			this.colsku_id.OptionsColumn.AllowEdit = false;
			this.colsku_id.OptionsColumn.ShowInCustomizationForm = false;
			this.colsku_id.OptionsFilter.AllowFilter = false;
			// 
			// colsku_code
			// 
			this.colsku_code.Caption = "sku_code";
			this.colsku_code.FieldName = "sku_code";
			this.colsku_code.Name = "colsku_code";
			this.colsku_code.OptionsColumn.AllowEdit = false;
			this.colsku_code.OptionsColumn.ShowInCustomizationForm = false;
			this.colsku_code.OptionsFilter.AllowFilter = false;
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
			this.colsku_kind_cd.Caption = "sku_kind_cd";
			this.colsku_kind_cd.FieldName = "sku_kind_cd";
			this.colsku_kind_cd.Name = "colsku_kind_cd";
			this.colsku_kind_cd.OptionsColumn.AllowEdit = false;
			this.colsku_kind_cd.OptionsColumn.ShowInCustomizationForm = false;
			this.colsku_kind_cd.OptionsFilter.AllowFilter = false;
			// 
			// colsku_type_cd
			// 
			this.colsku_type_cd.Caption = "sku_type_cd";
			this.colsku_type_cd.FieldName = "sku_type_cd";
			this.colsku_type_cd.Name = "colsku_type_cd";
			this.colsku_type_cd.OptionsColumn.AllowEdit = false;
			this.colsku_type_cd.OptionsColumn.ShowInCustomizationForm = false;
			this.colsku_type_cd.OptionsFilter.AllowFilter = false;
			// 
			// colsku_name_en
			// 
			this.colsku_name_en.Caption = "sku_name_en";
			this.colsku_name_en.FieldName = "sku_name_en";
			this.colsku_name_en.Name = "colsku_name_en";
			this.colsku_name_en.OptionsColumn.AllowEdit = false;
			this.colsku_name_en.OptionsColumn.ShowInCustomizationForm = false;
			this.colsku_name_en.OptionsFilter.AllowFilter = false;
			// 
			// colmain_uom
			// 
			this.colmain_uom.Caption = "main_uom";
			this.colmain_uom.FieldName = "main_uom";
			this.colmain_uom.Name = "colmain_uom";
			this.colmain_uom.OptionsColumn.AllowEdit = false;
			this.colmain_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.colmain_uom.OptionsFilter.AllowFilter = false;
			// 
			// colcustom_no
			// 
			this.colcustom_no.Caption = "custom_no";
			this.colcustom_no.FieldName = "custom_no";
			this.colcustom_no.Name = "colcustom_no";
			this.colcustom_no.OptionsColumn.AllowEdit = false;
			this.colcustom_no.OptionsColumn.ShowInCustomizationForm = false;
			this.colcustom_no.OptionsFilter.AllowFilter = false;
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
			this.colsupply_name.Caption = "supply_name";
			this.colsupply_name.FieldName = "supply_name";
			this.colsupply_name.Name = "colsupply_name";
			this.colsupply_name.OptionsColumn.AllowEdit = false;
			this.colsupply_name.OptionsColumn.ShowInCustomizationForm = false;
			this.colsupply_name.OptionsFilter.AllowFilter = false;
			// 
			// colmax_supply
			// 
			this.colmax_supply.Caption = "max_supply";
			this.colmax_supply.FieldName = "max_supply";
			this.colmax_supply.Name = "colmax_supply";
			this.colmax_supply.OptionsColumn.AllowEdit = false;
			this.colmax_supply.OptionsColumn.ShowInCustomizationForm = false;
			this.colmax_supply.OptionsFilter.AllowFilter = false;
			// 
			// coldeliveterm
			// 
			this.coldeliveterm.Caption = "deliveterm";
			this.coldeliveterm.FieldName = "deliveterm";
			this.coldeliveterm.Name = "coldeliveterm";
			this.coldeliveterm.OptionsColumn.AllowEdit = false;
			this.coldeliveterm.OptionsColumn.ShowInCustomizationForm = false;
			this.coldeliveterm.OptionsFilter.AllowFilter = false;
			// 
			// collength_uom
			// 
			this.collength_uom.Caption = "length_uom";
			this.collength_uom.FieldName = "length_uom";
			this.collength_uom.Name = "collength_uom";
			this.collength_uom.OptionsColumn.AllowEdit = false;
			this.collength_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.collength_uom.OptionsFilter.AllowFilter = false;
			// 
			// colweight_uom
			// 
			this.colweight_uom.Caption = "weight_uom";
			this.colweight_uom.FieldName = "weight_uom";
			this.colweight_uom.Name = "colweight_uom";
			this.colweight_uom.OptionsColumn.AllowEdit = false;
			this.colweight_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.colweight_uom.OptionsFilter.AllowFilter = false;
			// 
			// colvolume_uom
			// 
			this.colvolume_uom.Caption = "volume_uom";
			this.colvolume_uom.FieldName = "volume_uom";
			this.colvolume_uom.Name = "colvolume_uom";
			this.colvolume_uom.OptionsColumn.AllowEdit = false;
			this.colvolume_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.colvolume_uom.OptionsFilter.AllowFilter = false;
			// 
			// colarea_uom
			// 
			this.colarea_uom.Caption = "area_uom";
			this.colarea_uom.FieldName = "area_uom";
			this.colarea_uom.Name = "colarea_uom";
			this.colarea_uom.OptionsColumn.AllowEdit = false;
			this.colarea_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.colarea_uom.OptionsFilter.AllowFilter = false;
			// 
			// colpackage_uom
			// 
			this.colpackage_uom.Caption = "package_uom";
			this.colpackage_uom.FieldName = "package_uom";
			this.colpackage_uom.Name = "colpackage_uom";
			this.colpackage_uom.OptionsColumn.AllowEdit = false;
			this.colpackage_uom.OptionsColumn.ShowInCustomizationForm = false;
			this.colpackage_uom.OptionsFilter.AllowFilter = false;
			// 
			// collength
			// 
			this.collength.Caption = "length";
			this.collength.FieldName = "length";
			this.collength.Name = "collength";
			this.collength.OptionsColumn.AllowEdit = false;
			this.collength.OptionsColumn.ShowInCustomizationForm = false;
			this.collength.OptionsFilter.AllowFilter = false;
			// 
			// colwidth
			// 
			this.colwidth.Caption = "width";
			this.colwidth.FieldName = "width";
			this.colwidth.Name = "colwidth";
			this.colwidth.OptionsColumn.AllowEdit = false;
			this.colwidth.OptionsColumn.ShowInCustomizationForm = false;
			this.colwidth.OptionsFilter.AllowFilter = false;
			// 
			// colheight
			// 
			this.colheight.Caption = "height";
			this.colheight.FieldName = "height";
			this.colheight.Name = "colheight";
			this.colheight.OptionsColumn.AllowEdit = false;
			this.colheight.OptionsColumn.ShowInCustomizationForm = false;
			this.colheight.OptionsFilter.AllowFilter = false;
			// 
			// colnetweight
			// 
			this.colnetweight.Caption = "netweight";
			this.colnetweight.FieldName = "netweight";
			this.colnetweight.Name = "colnetweight";
			this.colnetweight.OptionsColumn.AllowEdit = false;
			this.colnetweight.OptionsColumn.ShowInCustomizationForm = false;
			this.colnetweight.OptionsFilter.AllowFilter = false;
			// 
			// colvolume
			// 
			this.colvolume.Caption = "volume";
			this.colvolume.FieldName = "volume";
			this.colvolume.Name = "colvolume";
			this.colvolume.OptionsColumn.AllowEdit = false;
			this.colvolume.OptionsColumn.ShowInCustomizationForm = false;
			this.colvolume.OptionsFilter.AllowFilter = false;
			// 
			// colarea
			// 
			this.colarea.Caption = "area";
			this.colarea.FieldName = "area";
			this.colarea.Name = "colarea";
			this.colarea.OptionsColumn.AllowEdit = false;
			this.colarea.OptionsColumn.ShowInCustomizationForm = false;
			this.colarea.OptionsFilter.AllowFilter = false;
			// 
			// colgrossweight
			// 
			this.colgrossweight.Caption = "grossweight";
			this.colgrossweight.FieldName = "grossweight";
			this.colgrossweight.Name = "colgrossweight";
			this.colgrossweight.OptionsColumn.AllowEdit = false;
			this.colgrossweight.OptionsColumn.ShowInCustomizationForm = false;
			this.colgrossweight.OptionsFilter.AllowFilter = false;
			// 
			// coldeleted
			// 
			this.coldeleted.Caption = "deleted";
			this.coldeleted.FieldName = "deleted";
			this.coldeleted.Name = "coldeleted";
			this.coldeleted.OptionsColumn.AllowEdit = false;
			this.coldeleted.OptionsColumn.ShowInCustomizationForm = false;
			this.coldeleted.OptionsFilter.AllowFilter = false;
			// 
			// colsku_logo
			// 
			this.colsku_logo.Caption = "图片";
			this.colsku_logo.ColumnEdit = this.repositoryItemPictureEdit1;
			this.colsku_logo.FieldName = "picture_content";
			this.colsku_logo.Name = "colsku_logo";
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			// 
			// pclSku
			// 
			this.pclSku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
			this.pclSku.Dock = System.Windows.Forms.DockStyle.Top;
			this.pclSku.Location = new System.Drawing.Point(232, 31);
			this.pclSku.Margin = new System.Windows.Forms.Padding(1);
			this.pclSku.Name = "pclSku";
			this.pclSku.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.pclSku.PageIndex = 0;
			this.pclSku.PageSize = 30;
			this.pclSku.RecordCount = 0;
			this.pclSku.SearchButtonVisible = false;
			this.pclSku.SearchEditStyle = false;
			this.pclSku.SearchEditVisiable = false;
			this.pclSku.SearchVisible = false;
			this.pclSku.Size = new System.Drawing.Size(723, 24);
			this.pclSku.TabIndex = 2;
			this.pclSku.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclSku_PageClick);
			this.pclSku.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclSku_SearchClick);
			// 
			// pnlSkuInfo
			// 
			this.pnlSkuInfo.Controls.Add(this.uctlPrdAttri1);
			this.pnlSkuInfo.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSkuInfo.Location = new System.Drawing.Point(915, 55);
			this.pnlSkuInfo.Name = "pnlSkuInfo";
			this.pnlSkuInfo.Size = new System.Drawing.Size(40, 536);
			this.pnlSkuInfo.TabIndex = 3;
			// 
			// uctlPrdAttri1
			// 
			this.uctlPrdAttri1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uctlPrdAttri1.Location = new System.Drawing.Point(0, 0);
			this.uctlPrdAttri1.Name = "uctlPrdAttri1";
			this.uctlPrdAttri1.Size = new System.Drawing.Size(40, 536);
			this.uctlPrdAttri1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grdSku);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(232, 55);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(683, 536);
			this.panel1.TabIndex = 4;
			// 
			// trvSkuGroup
			// 
			this.trvSkuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
			this.trvSkuGroup.Dock = System.Windows.Forms.DockStyle.Left;
			this.trvSkuGroup.Font = new System.Drawing.Font("宋体", 10F);
			this.trvSkuGroup.HideSelection = false;
			this.trvSkuGroup.Location = new System.Drawing.Point(0, 0);
			this.trvSkuGroup.Name = "trvSkuGroup";
			this.trvSkuGroup.Size = new System.Drawing.Size(232, 591);
			this.trvSkuGroup.TabIndex = 2;
			this.trvSkuGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvSkuGroup_AfterSelect);
			// 
			// FrmSkuSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(955, 591);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlSkuInfo);
			this.Controls.Add(this.pclSku);
			this.Controls.Add(this.cToolStrip1);
			this.Controls.Add(this.trvSkuGroup);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSkuSelect";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "产品选择";
			this.Load += new System.EventHandler(this.FrmSkuSelect_Load);
			this.cToolStrip1.ResumeLayout(false);
			this.cToolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtsSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			this.pnlSkuInfo.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
		private System.Windows.Forms.ToolStripButton btnOk;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private DevExpress.XtraGrid.GridControl grdSku;
		private System.Windows.Forms.BindingSource dtsSku;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_id;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_code;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_name;
		private DevExpress.XtraGrid.Columns.GridColumn colgroup_id;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_kind_cd;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_type_cd;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_name_en;
		private DevExpress.XtraGrid.Columns.GridColumn colmain_uom;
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
		private DevExpress.XtraGrid.Columns.GridColumn colvolume_uom;
		private DevExpress.XtraGrid.Columns.GridColumn colarea_uom;
		private DevExpress.XtraGrid.Columns.GridColumn colpackage_uom;
		private DevExpress.XtraGrid.Columns.GridColumn collength;
		private DevExpress.XtraGrid.Columns.GridColumn colwidth;
		private DevExpress.XtraGrid.Columns.GridColumn colheight;
		private DevExpress.XtraGrid.Columns.GridColumn colnetweight;
		private DevExpress.XtraGrid.Columns.GridColumn colgrossweight;
		private DevExpress.XtraGrid.Columns.GridColumn colvolume;
		private DevExpress.XtraGrid.Columns.GridColumn colarea;
		private DevExpress.XtraGrid.Columns.GridColumn coldescribe;
		private DevExpress.XtraGrid.Columns.GridColumn coldeleted;
		private PrivoVik.Client.Controls.CPageController pclSku;
		private DevExpress.XtraGrid.Columns.GridColumn colselected;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
		private System.Windows.Forms.Panel pnlSkuInfo;
		private UctlPrdAttri uctlPrdAttri1;
		private System.Windows.Forms.ToolStripButton btnShowSkuInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton btnSelectAll;
		private System.Windows.Forms.ToolStripButton btnUnSelectAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.TreeView trvSkuGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colmaterials;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private System.Windows.Forms.ToolStripButton btnShowImage;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_picture;
		private PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit cRepositoryItemPictureEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colmaterialsen;
		private DevExpress.XtraGrid.Columns.GridColumn colskunamecn;
		private DevExpress.XtraGrid.Columns.GridColumn colskumodelcn;
		private DevExpress.XtraGrid.Columns.GridColumn colsku_logo;
	}
}
