namespace PrivoVik.SCM.Client
{
    partial class FrmPurchaseOrderEdit
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseOrderEdit));
            this.gridColumn48.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.ColumnEdit = this.repMemMaterias;
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterials.OptionsFilter.AllowFilter = false;
            this.colMaterials.Width = 90;
            // 
            // repMemMaterias
            // 
            this.repMemMaterias.AutoHeight = false;
            this.repMemMaterias.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterias.MemoryType = "Materials";
            this.repMemMaterias.Name = "repMemMaterias";
            // 
            // colAllSkuNameEn
            // 
            this.colAllSkuNameEn.Caption = "中文品名";
            this.colAllSkuNameEn.ColumnEdit = this.repMemSkuName;
            this.colAllSkuNameEn.FieldName = "sku_name_cn";
            this.colAllSkuNameEn.Name = "colAllSkuNameEn";
            this.colAllSkuNameEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllSkuNameEn.OptionsFilter.AllowFilter = false;
            this.colAllSkuNameEn.Visible = true;
            this.colAllSkuNameEn.VisibleIndex = 3;
            this.colAllSkuNameEn.Width = 90;
            // 
            // repMemSkuName
            // 
            this.repMemSkuName.AutoHeight = false;
            this.repMemSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuName.MemoryType = "SkuName";
            this.repMemSkuName.MultiLine = true;
            this.repMemSkuName.Name = "repMemSkuName";
            // 
            // colAllSkuSpec
            // 
            this.colAllSkuSpec.Caption = "规格";
            this.colAllSkuSpec.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colAllSkuSpec.FieldName = "sku_spec";
            this.colAllSkuSpec.Name = "colAllSkuSpec";
            this.colAllSkuSpec.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllSkuSpec.OptionsFilter.AllowFilter = false;
            this.colAllSkuSpec.Width = 90;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "规格单位";
            this.gridColumn24.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.gridColumn24.FieldName = "length_uom";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // cRepositoryItemLookUpEditall
            // 
            this.cRepositoryItemLookUpEditall.AutoHeight = false;
            this.cRepositoryItemLookUpEditall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEditall.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEditall.Name = "cRepositoryItemLookUpEditall";
            // 
            // colAllSkuModel
            // 
            this.colAllSkuModel.Caption = "加工方式(中文)";
            this.colAllSkuModel.ColumnEdit = this.repMemSkuModel;
            this.colAllSkuModel.FieldName = "sku_model_cn";
            this.colAllSkuModel.Name = "colAllSkuModel";
            this.colAllSkuModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllSkuModel.OptionsFilter.AllowFilter = false;
            this.colAllSkuModel.Width = 98;
            // 
            // repMemSkuModel
            // 
            this.repMemSkuModel.AutoHeight = false;
            this.repMemSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModel.MemoryType = "SkuModel";
            this.repMemSkuModel.MultiLine = true;
            this.repMemSkuModel.Name = "repMemSkuModel";
            // 
            // colAllQuantity
            // 
            this.colAllQuantity.Caption = "数量";
            this.colAllQuantity.ColumnEdit = this.cspnPrice;
            this.colAllQuantity.FieldName = "quantity";
            this.colAllQuantity.Name = "colAllQuantity";
            this.colAllQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllQuantity.OptionsFilter.AllowFilter = false;
            this.colAllQuantity.Visible = true;
            this.colAllQuantity.VisibleIndex = 4;
            this.colAllQuantity.Width = 90;
            // 
            // cspnPrice
            // 
            this.cspnPrice.AutoHeight = false;
            this.cspnPrice.Digits = 3;
            this.cspnPrice.DisplayFormat.FormatString = "#,###,###,##0.###";
            this.cspnPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice.EditFormat.FormatString = "#,###,###,##0.###";
            this.cspnPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice.Mask.EditMask = "#,###,###,##0.###";
            this.cspnPrice.Name = "cspnPrice";
            // 
            // colAllMainUom
            // 
            this.colAllMainUom.Caption = "计量单位";
            this.colAllMainUom.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.colAllMainUom.FieldName = "main_uom";
            this.colAllMainUom.Name = "colAllMainUom";
            this.colAllMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllMainUom.OptionsFilter.AllowFilter = false;
            this.colAllMainUom.Visible = true;
            this.colAllMainUom.VisibleIndex = 5;
            this.colAllMainUom.Width = 108;
            // 
            // colAllPrice
            // 
            this.colAllPrice.Caption = "单价";
            this.colAllPrice.ColumnEdit = this.cspnPrice;
            this.colAllPrice.FieldName = "price";
            this.colAllPrice.Name = "colAllPrice";
            this.colAllPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllPrice.OptionsFilter.AllowFilter = false;
            this.colAllPrice.Visible = true;
            this.colAllPrice.VisibleIndex = 6;
            // 
            // colAllAmount
            // 
            this.colAllAmount.Caption = "金额";
            this.colAllAmount.ColumnEdit = this.cspnAmount;
            this.colAllAmount.FieldName = "amount";
            this.colAllAmount.Name = "colAllAmount";
            this.colAllAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllAmount.OptionsFilter.AllowFilter = false;
            this.colAllAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAllAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAllAmount.Visible = true;
            this.colAllAmount.VisibleIndex = 7;
            // 
            // cspnAmount
            // 
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Name = "cspnAmount";
            // 
            // colPackageNo
            // 
            this.colPackageNo.Caption = "箱号";
            this.colPackageNo.DisplayFormat.FormatString = "###,###,##0.####";
            this.colPackageNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageNo.FieldName = "package_no";
            this.colPackageNo.Name = "colPackageNo";
            this.colPackageNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPackageNo.Visible = true;
            this.colPackageNo.VisibleIndex = 8;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "件数";
            this.colPackageNum.ColumnEdit = this.cspnValue;
            this.colPackageNum.DisplayFormat.FormatString = "0";
            this.colPackageNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageNum.FieldName = "package_num";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPackageNum.Visible = true;
            this.colPackageNum.VisibleIndex = 9;
            // 
            // colAllRemark
            // 
            this.colAllRemark.Caption = "备注";
            this.colAllRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colAllRemark.FieldName = "remark";
            this.colAllRemark.Name = "colAllRemark";
            this.colAllRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllRemark.OptionsFilter.AllowFilter = false;
            this.colAllRemark.Visible = true;
            this.colAllRemark.VisibleIndex = 10;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "so_sku_id";
            this.gridColumn20.FieldName = "so_sku_id";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "片数";
            this.gridColumn26.ColumnEdit = this.cspnAmount;
            this.gridColumn26.FieldName = "piece";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "片单位";
            this.gridColumn27.FieldName = "piece_uom";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "平方数";
            this.gridColumn28.ColumnEdit = this.cspnValue;
            this.gridColumn28.FieldName = "area";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "平方数单位";
            this.gridColumn29.FieldName = "area_uom";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "立方数";
            this.gridColumn30.ColumnEdit = this.cspnValue;
            this.gridColumn30.FieldName = "volume";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 14;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "立方数单位";
            this.gridColumn31.FieldName = "volume_uom";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            // 
            // colsku_logo
            // 
            this.colsku_logo.Caption = "工程图片";
            this.colsku_logo.ColumnEdit = this.repositoryItemImageEdit1;
            this.colsku_logo.FieldName = "sku_logo";
            this.colsku_logo.Name = "colsku_logo";
            this.colsku_logo.Visible = true;
            this.colsku_logo.VisibleIndex = 11;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // coldensitys
            // 
            this.coldensitys.Caption = "密度";
            this.coldensitys.ColumnEdit = this.cspnValue;
            this.coldensitys.FieldName = "densitys";
            this.coldensitys.Name = "coldensitys";
            this.coldensitys.Visible = true;
            this.coldensitys.VisibleIndex = 12;
            // 
            // colweightuom
            // 
            this.colweightuom.Caption = "重量单位";
            this.colweightuom.ColumnEdit = this.cRepositoryItemLookUpEdit6;
            this.colweightuom.FieldName = "weight_uom";
            this.colweightuom.Name = "colweightuom";
            this.colweightuom.Visible = true;
            this.colweightuom.VisibleIndex = 13;
            // 
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // colweight
            // 
            this.colweight.Caption = "重量";
            this.colweight.ColumnEdit = this.cspnValue;
            this.colweight.FieldName = "weight";
            this.colweight.Name = "colweight";
            this.colweight.Visible = true;
            this.colweight.VisibleIndex = 15;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "附加费用";
            this.gridColumn72.ColumnEdit = this.cspnAmount;
            this.gridColumn72.FieldName = "subjoin_amount";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 16;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "加工方式(英文)";
            this.gridColumn73.FieldName = "sku_model";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 17;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "现场";
            this.gridColumn74.FieldName = "scene";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 18;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "客户订单号";
            this.gridColumn75.FieldName = "cust_so_no";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 19;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "客户石种";
            this.gridColumn77.FieldName = "materials_en";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 20;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "目的地";
            this.gridColumn76.FieldName = "destination";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 21;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "才数";
            this.gridColumn78.ColumnEdit = this.cspnValue;
            this.gridColumn78.FieldName = "cai";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn78.OptionsColumn.ReadOnly = true;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 22;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "米数";
            this.gridColumn79.ColumnEdit = this.cspnValue;
            this.gridColumn79.FieldName = "length_total";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn79.OptionsColumn.ReadOnly = true;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 23;
            // 
            // colfumigationcost
            // 
            this.colfumigationcost.Caption = "熏蒸费用";
            this.colfumigationcost.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colfumigationcost.FieldName = "fume_price";
            this.colfumigationcost.Name = "colfumigationcost";
            this.colfumigationcost.Visible = true;
            this.colfumigationcost.VisibleIndex = 24;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "###,###,##0.####";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colPjtMoreUom
            // 
            this.colPjtMoreUom.Caption = "单价单位";
            this.colPjtMoreUom.ColumnEdit = this.cRepositoryItemLookUpEdit8;
            this.colPjtMoreUom.FieldName = "more_uom";
            this.colPjtMoreUom.Name = "colPjtMoreUom";
            this.colPjtMoreUom.Visible = true;
            this.colPjtMoreUom.VisibleIndex = 25;
            // 
            // cRepositoryItemLookUpEdit8
            // 
            this.cRepositoryItemLookUpEdit8.AutoHeight = false;
            this.cRepositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit8.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit8.Name = "cRepositoryItemLookUpEdit8";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "###,###,##0.###";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.IsFloatValue = false;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSku,
            this.btnSkuAdd,
            this.btnNewSku,
            this.btnDeleteSku,
            this.btnImportProject});
            this.cToolStrip1.Location = new System.Drawing.Point(3, 17);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(878, 25);
            this.cToolStrip1.TabIndex = 8;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnAddSku
            // 
            this.btnAddSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(105, 22);
            this.btnAddSku.Text = "从销售单增加工程";
            // 
            // btnSkuAdd
            // 
            this.btnSkuAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSkuAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnSkuAdd.Image")));
            this.btnSkuAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSkuAdd.Name = "btnSkuAdd";
            this.btnSkuAdd.Size = new System.Drawing.Size(105, 22);
            this.btnSkuAdd.Tag = "btnSkuAdd";
            this.btnSkuAdd.Text = "从询价单增加工程";
            this.btnSkuAdd.Visible = false;
            // 
            // btnNewSku
            // 
            this.btnNewSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNewSku.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSku.Image")));
            this.btnNewSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSku.Name = "btnNewSku";
            this.btnNewSku.Size = new System.Drawing.Size(33, 22);
            this.btnNewSku.Text = "添加";
            // 
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSku.Image")));
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSku.Text = "删除";
            // 
            // btnImportProject
            // 
            this.btnImportProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportProject.Image = ((System.Drawing.Image)(resources.GetObject("btnImportProject.Image")));
            this.btnImportProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportProject.Name = "btnImportProject";
            this.btnImportProject.Size = new System.Drawing.Size(57, 22);
            this.btnImportProject.Text = "导入工程";
            // 
            // tbpOther
            // 
            this.tbpOther.Controls.Add(this.cmeTermsContent);
            this.tbpOther.Controls.Add(this.btnRevocationTerms);
            this.tbpOther.Name = "tbpOther";
            this.tbpOther.Size = new System.Drawing.Size(884, 503);
            this.tbpOther.Text = "条款信息";
            // 
            // cmeTermsContent
            // 
            this.cmeTermsContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmeTermsContent.Location = new System.Drawing.Point(0, 0);
            this.cmeTermsContent.MultiSelected = true;
            this.cmeTermsContent.Name = "cmeTermsContent";
            this.cmeTermsContent.Properties.AutoHeight = false;
            this.cmeTermsContent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.cmeTermsContent.Properties.MemoryType = "purchasetermscontent";
            this.cmeTermsContent.Properties.MultiLine = true;
            this.cmeTermsContent.Size = new System.Drawing.Size(884, 391);
            this.cmeTermsContent.TabIndex = 14;
            // 
            // btnRevocationTerms
            // 
            this.btnRevocationTerms.Location = new System.Drawing.Point(509, 411);
            this.btnRevocationTerms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRevocationTerms.Name = "btnRevocationTerms";
            this.btnRevocationTerms.Size = new System.Drawing.Size(75, 22);
            this.btnRevocationTerms.TabIndex = 13;
            this.btnRevocationTerms.Text = "撤销条款";
            this.btnRevocationTerms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRevocationTerms.UseVisualStyleBackColor = true;
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(884, 503);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = null;
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(884, 503);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(884, 503);
            this.tbpStatus.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(884, 503);
            this.ctlStatusList1.StatusTypeId = "po.Purchase";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // tbpHistory
            // 
            this.tbpHistory.Controls.Add(this.grbHistory);
            this.tbpHistory.Name = "tbpHistory";
            this.tbpHistory.Size = new System.Drawing.Size(884, 503);
            this.tbpHistory.Text = "历史记录";
            // 
            // grbHistory
            // 
            this.grbHistory.Controls.Add(this.panel3);
            this.grbHistory.Controls.Add(this.panel2);
            this.grbHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbHistory.Location = new System.Drawing.Point(0, 0);
            this.grbHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbHistory.Name = "grbHistory";
            this.grbHistory.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbHistory.Size = new System.Drawing.Size(884, 503);
            this.grbHistory.TabIndex = 1;
            this.grbHistory.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdHistory);
            this.panel3.Controls.Add(this.pgcHistory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 46);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(878, 450);
            this.panel3.TabIndex = 1;
            // 
            // grdHistory
            // 
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdHistory.EmbeddedNavigator.Name = "";
            this.grdHistory.FormsUseDefaultLookAndFeel = false;
            this.grdHistory.Location = new System.Drawing.Point(0, 22);
            this.grdHistory.MainView = this.grvHistory;
            this.grdHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.Size = new System.Drawing.Size(878, 428);
            this.grdHistory.TabIndex = 1;
            this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistory});
            // 
            // grvHistory
            // 
            this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colOriginalValue,
            this.colCurrentValue,
            this.colModifier,
            this.colModifyTime});
            this.grvHistory.GridControl = this.grdHistory;
            this.grvHistory.Name = "grvHistory";
            this.grvHistory.OptionsView.ShowGroupPanel = false;
            this.grvHistory.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "字段名";
            this.colFieldName.FieldName = "field_name";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            // 
            // colOriginalValue
            // 
            this.colOriginalValue.Caption = "原有值";
            this.colOriginalValue.FieldName = "field_orignal_value";
            this.colOriginalValue.Name = "colOriginalValue";
            this.colOriginalValue.OptionsColumn.ReadOnly = true;
            this.colOriginalValue.OptionsFilter.AllowFilter = false;
            this.colOriginalValue.Visible = true;
            this.colOriginalValue.VisibleIndex = 1;
            // 
            // colCurrentValue
            // 
            this.colCurrentValue.Caption = "现有值";
            this.colCurrentValue.FieldName = "field_current_value";
            this.colCurrentValue.Name = "colCurrentValue";
            this.colCurrentValue.OptionsColumn.ReadOnly = true;
            this.colCurrentValue.OptionsFilter.AllowFilter = false;
            this.colCurrentValue.Visible = true;
            this.colCurrentValue.VisibleIndex = 2;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "modifer_name";
            this.colModifier.Name = "colModifier";
            this.colModifier.OptionsColumn.ReadOnly = true;
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 3;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyTime.FieldName = "modifer_datetime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 4;
            // 
            // pgcHistory
            // 
            this.pgcHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcHistory.Location = new System.Drawing.Point(0, 0);
            this.pgcHistory.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcHistory.Name = "pgcHistory";
            this.pgcHistory.PageIndex = 0;
            this.pgcHistory.PageSize = 30;
            this.pgcHistory.ParamString = "";
            this.pgcHistory.RecordCount = 0;
            this.pgcHistory.SearchButtonVisible = false;
            this.pgcHistory.SearchEditStyle = false;
            this.pgcHistory.SearchEditVisiable = false;
            this.pgcHistory.SearchVisible = false;
            this.pgcHistory.Size = new System.Drawing.Size(878, 22);
            this.pgcHistory.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dteModifieTime);
            this.panel2.Controls.Add(this.lkpmodifier);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.label53);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.label50);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.txtCurrent);
            this.panel2.Controls.Add(this.txtOriginal);
            this.panel2.Controls.Add(this.txtFieldName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(878, 30);
            this.panel2.TabIndex = 0;
            // 
            // dteModifieTime
            // 
            this.dteModifieTime.CustomFormat = "MM-dd-yy";
            this.dteModifieTime.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
            this.dteModifieTime.EditValue = "____-__-__";
            this.dteModifieTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteModifieTime.IsNull = true;
            this.dteModifieTime.Location = new System.Drawing.Point(590, 6);
            this.dteModifieTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dteModifieTime.Name = "dteModifieTime";
            this.dteModifieTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteModifieTime.ReadOnly = false;
            this.dteModifieTime.Size = new System.Drawing.Size(94, 21);
            this.dteModifieTime.TabIndex = 12;
            this.dteModifieTime.Value = null;
            // 
            // lkpmodifier
            // 
            this.lkpmodifier.CodeTableName = "bs_user";
            this.lkpmodifier.EditValue = "";
            this.lkpmodifier.KeyValue = "";
            this.lkpmodifier.LastSelectRows = null;
            this.lkpmodifier.Location = new System.Drawing.Point(436, 6);
            this.lkpmodifier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lkpmodifier.Name = "lkpmodifier";
            this.lkpmodifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpmodifier.Properties.CodeTableName = "bs_user";
            this.lkpmodifier.ReadOnly = false;
            this.lkpmodifier.RemoteFilters = null;
            this.lkpmodifier.Size = new System.Drawing.Size(87, 21);
            this.lkpmodifier.TabIndex = 11;
            this.lkpmodifier.TextValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(691, 2);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 22);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(529, 8);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 9;
            this.label53.Text = "修改时间";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(387, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 8;
            this.label52.Text = "修改人";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(273, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 12);
            this.label51.TabIndex = 7;
            this.label51.Text = "现有值";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(136, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 12);
            this.label50.TabIndex = 6;
            this.label50.Text = "原有值";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(3, 8);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "字段名";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(322, 6);
            this.txtCurrent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCurrent.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrent.Properties.RegexExpress = null;
            this.txtCurrent.RegexExpress = null;
            this.txtCurrent.Size = new System.Drawing.Size(59, 21);
            this.txtCurrent.TabIndex = 2;
            // 
            // txtOriginal
            // 
            this.txtOriginal.Location = new System.Drawing.Point(185, 6);
            this.txtOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOriginal.Properties.Appearance.Options.UseBackColor = true;
            this.txtOriginal.Properties.RegexExpress = null;
            this.txtOriginal.RegexExpress = null;
            this.txtOriginal.Size = new System.Drawing.Size(73, 21);
            this.txtOriginal.TabIndex = 1;
            // 
            // txtFieldName
            // 
            this.txtFieldName.Location = new System.Drawing.Point(52, 6);
            this.txtFieldName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFieldName.Properties.Appearance.Options.UseBackColor = true;
            this.txtFieldName.Properties.RegexExpress = null;
            this.txtFieldName.RegexExpress = null;
            this.txtFieldName.Size = new System.Drawing.Size(78, 21);
            this.txtFieldName.TabIndex = 0;
            // 
            // gpbNO
            // 
            this.gpbNO.Controls.Add(this.lueDocumentType);
            this.gpbNO.Controls.Add(this.label124);
            this.gpbNO.Controls.Add(this.chkReturn);
            this.gpbNO.Controls.Add(this.chkIsProject);
            this.gpbNO.Controls.Add(this.lklSoNO);
            this.gpbNO.Controls.Add(this.txtSoNo);
            this.gpbNO.Controls.Add(this.txtPoNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(893, 36);
            this.gpbNO.TabIndex = 0;
            this.gpbNO.TabStop = false;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(534, 11);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(147, 21);
            this.lueDocumentType.TabIndex = 103;
            this.lueDocumentType.TextValue = "";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(478, 15);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(53, 12);
            this.label124.TabIndex = 102;
            this.label124.Text = "业务类型";
            // 
            // chkReturn
            // 
            this.chkReturn.EditValue = "F";
            this.chkReturn.Location = new System.Drawing.Point(787, 12);
            this.chkReturn.Name = "chkReturn";
            this.chkReturn.Properties.Caption = "是否回签";
            this.chkReturn.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkReturn.Properties.ValueChecked = "T";
            this.chkReturn.Properties.ValueUnchecked = "F";
            this.chkReturn.Size = new System.Drawing.Size(103, 19);
            this.chkReturn.TabIndex = 49;
            // 
            // chkIsProject
            // 
            this.chkIsProject.EditValue = "F";
            this.chkIsProject.Enabled = false;
            this.chkIsProject.Location = new System.Drawing.Point(689, 12);
            this.chkIsProject.Name = "chkIsProject";
            this.chkIsProject.Properties.Caption = "是否工程采购";
            this.chkIsProject.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsProject.Properties.ValueChecked = "T";
            this.chkIsProject.Properties.ValueUnchecked = "F";
            this.chkIsProject.Size = new System.Drawing.Size(103, 19);
            this.chkIsProject.TabIndex = 48;
            // 
            // lklSoNO
            // 
            this.lklSoNO.AutoSize = true;
            this.lklSoNO.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklSoNO.Location = new System.Drawing.Point(257, 15);
            this.lklSoNO.Name = "lklSoNO";
            this.lklSoNO.Size = new System.Drawing.Size(65, 12);
            this.lklSoNO.TabIndex = 1;
            this.lklSoNO.TabStop = true;
            this.lklSoNO.Text = "销售订单号";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(327, 11);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.ReadOnly = true;
            this.txtSoNo.Size = new System.Drawing.Size(144, 21);
            this.txtSoNo.TabIndex = 2;
            this.txtSoNo.Click += new System.EventHandler(this.txtSoNo_Click);
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(85, 11);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Size = new System.Drawing.Size(153, 21);
            this.txtPoNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "采购订单号";
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label29);
            this.gpbOperator.Controls.Add(this.dteConfirm);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkConfrimed);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 571);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(893, 37);
            this.gpbOperator.TabIndex = 2;
            this.gpbOperator.TabStop = false;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 12);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 5;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(379, 12);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(103, 12);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 57;
            this.label29.Text = "最后修改人/时间";
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 6;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(179, 12);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkConfrimed
            // 
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(551, 13);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(599, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "录入人/时间";
            // 
            // tlpPurchase
            // 
            this.tlpPurchase.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpPurchase.IsStyleControl = true;
            this.tlpPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnCopy,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator2,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnSubmittedForReview,
            this.btnSchedule,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpPurchase.Location = new System.Drawing.Point(0, 0);
            this.tlpPurchase.Name = "tlpPurchase";
            this.tlpPurchase.Size = new System.Drawing.Size(893, 43);
            this.tlpPurchase.TabIndex = 0;
            this.tlpPurchase.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.SCM.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.SCM.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.SCM.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.SCM.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::PrivoVik.SCM.Client.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
        }
    }
}
