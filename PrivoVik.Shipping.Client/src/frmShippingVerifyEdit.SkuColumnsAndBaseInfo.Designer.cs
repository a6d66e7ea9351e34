#pragma warning disable 1591

namespace PrivoVik.Shipping.Client
{
	public partial class frmShippingVerifyEdit : PrivoVik.Client.Common.Client.frmBase
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShippingVerifyEdit));
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "工程名称";
            this.gridColumn16.FieldName = "project_title";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "石种";
            this.gridColumn1.ColumnEdit = this.repMemMaterias;
            this.gridColumn1.FieldName = "materials";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Width = 90;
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
            this.colAllSkuNameEn.VisibleIndex = 2;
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
            // gridColumn15
            // 
            this.gridColumn15.Caption = "长度(MM)";
            this.gridColumn15.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "length";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.Width = 20;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "宽度(MM)";
            this.gridColumn14.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "width";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.Width = 20;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "厚度(MM)";
            this.gridColumn13.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "height";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.Width = 20;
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
            this.colAllSkuModel.FieldName = "sku_model";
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
            this.colAllQuantity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAllQuantity.FieldName = "quantity";
            this.colAllQuantity.Name = "colAllQuantity";
            this.colAllQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllQuantity.OptionsFilter.AllowFilter = false;
            this.colAllQuantity.Visible = true;
            this.colAllQuantity.VisibleIndex = 3;
            this.colAllQuantity.Width = 90;
            // 
            // colAllMainUom
            // 
            this.colAllMainUom.Caption = "计量单位";
            this.colAllMainUom.ColumnEdit = this.cRepositoryItemLookUpEditall;
            this.colAllMainUom.FieldName = "quantity_uom";
            this.colAllMainUom.Name = "colAllMainUom";
            this.colAllMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllMainUom.OptionsFilter.AllowFilter = false;
            this.colAllMainUom.Visible = true;
            this.colAllMainUom.VisibleIndex = 4;
            this.colAllMainUom.Width = 108;
            // 
            // colAllPrice
            // 
            this.colAllPrice.Caption = "单价";
            this.colAllPrice.ColumnEdit = this.cSpinPrice;
            this.colAllPrice.FieldName = "price";
            this.colAllPrice.Name = "colAllPrice";
            this.colAllPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.colAllPrice.OptionsFilter.AllowFilter = false;
            // 
            // cSpinPrice
            // 
            this.cSpinPrice.AutoHeight = false;
            this.cSpinPrice.Digits = 3;
            this.cSpinPrice.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinPrice.EditFormat.FormatString = "#,##0.###";
            this.cSpinPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinPrice.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinPrice.Name = "cSpinPrice";
            // 
            // colAllAmount
            // 
            this.colAllAmount.Caption = "金额";
            this.colAllAmount.ColumnEdit = this.cSpinAmount;
            this.colAllAmount.FieldName = "amount";
            this.colAllAmount.Name = "colAllAmount";
            this.colAllAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAllAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.colAllAmount.OptionsFilter.AllowFilter = false;
            this.colAllAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAllAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // cSpinAmount
            // 
            this.cSpinAmount.AutoHeight = false;
            this.cSpinAmount.Digits = 3;
            this.cSpinAmount.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinAmount.EditFormat.FormatString = "#,##0.###";
            this.cSpinAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinAmount.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinAmount.Name = "cSpinAmount";
            // 
            // colPackageNo
            // 
            this.colPackageNo.Caption = "箱号";
            this.colPackageNo.FieldName = "package_pcs_num";
            this.colPackageNo.Name = "colPackageNo";
            this.colPackageNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPackageNo.Visible = true;
            this.colPackageNo.VisibleIndex = 5;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "箱量";
            this.colPackageNum.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colPackageNum.DisplayFormat.FormatString = "0";
            this.colPackageNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageNum.FieldName = "package_num";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPackageNum.Visible = true;
            this.colPackageNum.VisibleIndex = 6;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.IsFloatValue = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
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
            this.colAllRemark.VisibleIndex = 7;
            // 
            // repositoryItemMemoExEdit2
            // 
            this.repositoryItemMemoExEdit2.AutoHeight = false;
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "片";
            this.gridColumn26.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn26.FieldName = "pcs";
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
            this.gridColumn28.Caption = "平方米";
            this.gridColumn28.ColumnEdit = this.cSpinValue;
            this.gridColumn28.FieldName = "area";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            // 
            // cSpinValue
            // 
            this.cSpinValue.AutoHeight = false;
            this.cSpinValue.Digits = 3;
            this.cSpinValue.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue.EditFormat.FormatString = "#,##0.###";
            this.cSpinValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinValue.Name = "cSpinValue";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "面积单位";
            this.gridColumn29.FieldName = "area_uom";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "立方数";
            this.gridColumn30.ColumnEdit = this.cSpinValue;
            this.gridColumn30.FieldName = "volume";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 14;
            // 
            // coldensity
            // 
            this.coldensity.Caption = "密度";
            this.coldensity.ColumnEdit = this.cSpinValue;
            this.coldensity.DisplayFormat.FormatString = "#,###.00#";
            this.coldensity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldensity.FieldName = "densitys";
            this.coldensity.Name = "coldensity";
            this.coldensity.Visible = true;
            this.coldensity.VisibleIndex = 13;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "体积单位";
            this.gridColumn31.FieldName = "volume_uom";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            // 
            // colPicNum
            // 
            this.colPicNum.Caption = "图纸号";
            this.colPicNum.FieldName = "painting_no";
            this.colPicNum.Name = "colPicNum";
            this.colPicNum.Visible = true;
            this.colPicNum.VisibleIndex = 8;
            // 
            // colActualDate
            // 
            this.colActualDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colActualDate.AppearanceHeader.Options.UseForeColor = true;
            this.colActualDate.Caption = "实际交货日期";
            this.colActualDate.FieldName = "actual_consignment_date";
            this.colActualDate.Name = "colActualDate";
            this.colActualDate.Visible = true;
            this.colActualDate.VisibleIndex = 12;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "采购订单号";
            this.gridColumn40.FieldName = "po_no";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 0;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "下单时间";
            this.gridColumn48.FieldName = "sale_date";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "交货时间";
            this.gridColumn49.FieldName = "bill_deliver_date";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 10;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "跟单时间";
            this.gridColumn50.FieldName = "bill_date";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 11;
            // 
            // colweight1
            // 
            this.colweight1.Caption = "重量";
            this.colweight1.ColumnEdit = this.cSpinValue;
            this.colweight1.DisplayFormat.FormatString = "#,##0.###";
            this.colweight1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colweight1.FieldName = "weight";
            this.colweight1.Name = "colweight1";
            this.colweight1.Visible = true;
            this.colweight1.VisibleIndex = 15;
            // 
            // colContainernumber
            // 
            this.colContainernumber.Caption = "柜号";
            this.colContainernumber.FieldName = "Container_number";
            this.colContainernumber.Name = "colContainernumber";
            this.colContainernumber.Visible = true;
            this.colContainernumber.VisibleIndex = 16;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "单价";
            this.gridColumn61.ColumnEdit = this.cSpinPrice;
            this.gridColumn61.FieldName = "price";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 17;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "金额";
            this.gridColumn62.ColumnEdit = this.cSpinAmount;
            this.gridColumn62.FieldName = "amount";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 18;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "附加费用";
            this.gridColumn66.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn66.FieldName = "subjoin_amount";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn66.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 19;
            // 
            // colPjtMoreUom
            // 
            this.colPjtMoreUom.Caption = "单价单位";
            this.colPjtMoreUom.ColumnEdit = this.cRepositoryItemLookUpEdit9;
            this.colPjtMoreUom.FieldName = "more_uom";
            this.colPjtMoreUom.Name = "colPjtMoreUom";
            this.colPjtMoreUom.Visible = true;
            this.colPjtMoreUom.VisibleIndex = 20;
            // 
            // cRepositoryItemLookUpEdit9
            // 
            this.cRepositoryItemLookUpEdit9.AutoHeight = false;
            this.cRepositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit9.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit9.Name = "cRepositoryItemLookUpEdit9";
            // 
            // colFumePriceP
            // 
            this.colFumePriceP.Caption = "熏蒸费用";
            this.colFumePriceP.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colFumePriceP.FieldName = "fume_price";
            this.colFumePriceP.Name = "colFumePriceP";
            this.colFumePriceP.Visible = true;
            this.colFumePriceP.VisibleIndex = 21;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tlpSkuProject
            // 
            this.tlpSkuProject.IsStyleControl = false;
            this.tlpSkuProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddProject,
            this.btnDeleteProject});
            this.tlpSkuProject.Location = new System.Drawing.Point(3, 17);
            this.tlpSkuProject.Name = "tlpSkuProject";
            this.tlpSkuProject.Size = new System.Drawing.Size(919, 25);
            this.tlpSkuProject.TabIndex = 5;
            this.tlpSkuProject.Text = "cToolStrip1";
            // 
            // btnAddProject
            // 
            this.btnAddProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddProject.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProject.Image")));
            this.btnAddProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(57, 22);
            this.btnAddProject.Text = "新增工程";
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteProject.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteProject.Image")));
            this.btnDeleteProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteProject.Text = "删除工程";
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel1.Controls.Add(this.txtSupplierFax);
            this.collapsiblePanel1.Controls.Add(this.label31);
            this.collapsiblePanel1.Controls.Add(this.txtSupplierTel);
            this.collapsiblePanel1.Controls.Add(this.label28);
            this.collapsiblePanel1.Controls.Add(this.txtgroupname);
            this.collapsiblePanel1.Controls.Add(this.txtresponmentel);
            this.collapsiblePanel1.Controls.Add(this.txtproductresult);
            this.collapsiblePanel1.Controls.Add(this.label24);
            this.collapsiblePanel1.Controls.Add(this.txtproductcontent);
            this.collapsiblePanel1.Controls.Add(this.label94);
            this.collapsiblePanel1.Controls.Add(this.label23);
            this.collapsiblePanel1.Controls.Add(this.txtbuildusertel);
            this.collapsiblePanel1.Controls.Add(this.label21);
            this.collapsiblePanel1.Controls.Add(this.memremaks);
            this.collapsiblePanel1.Controls.Add(this.luedocmen);
            this.collapsiblePanel1.Controls.Add(this.cLubusiness_name);
            this.collapsiblePanel1.Controls.Add(this.txtresponmen);
            this.collapsiblePanel1.Controls.Add(this.label22);
            this.collapsiblePanel1.Controls.Add(this.btndocmen1);
            this.collapsiblePanel1.Controls.Add(this.btnSignerName);
            this.collapsiblePanel1.Controls.Add(this.cupdatetime5);
            this.collapsiblePanel1.Controls.Add(this.label10);
            this.collapsiblePanel1.Controls.Add(this.cupdatetime4);
            this.collapsiblePanel1.Controls.Add(this.label9);
            this.collapsiblePanel1.Controls.Add(this.cupdatetime3);
            this.collapsiblePanel1.Controls.Add(this.label8);
            this.collapsiblePanel1.Controls.Add(this.cupdatetime2);
            this.collapsiblePanel1.Controls.Add(this.label3);
            this.collapsiblePanel1.Controls.Add(this.lblGrand);
            this.collapsiblePanel1.Controls.Add(this.dtecustupdatetime);
            this.collapsiblePanel1.Controls.Add(this.lueGrand);
            this.collapsiblePanel1.Controls.Add(this.label20);
            this.collapsiblePanel1.Controls.Add(this.label19);
            this.collapsiblePanel1.Controls.Add(this.luePurcaser);
            this.collapsiblePanel1.Controls.Add(this.label18);
            this.collapsiblePanel1.Controls.Add(this.label17);
            this.collapsiblePanel1.Controls.Add(this.dtereceipt_date);
            this.collapsiblePanel1.Controls.Add(this.dteshipdate);
            this.collapsiblePanel1.Controls.Add(this.label15);
            this.collapsiblePanel1.Controls.Add(this.dtereadyshipdate);
            this.collapsiblePanel1.Controls.Add(this.label13);
            this.collapsiblePanel1.Controls.Add(this.dtepurchasedate);
            this.collapsiblePanel1.Controls.Add(this.label11);
            this.collapsiblePanel1.Controls.Add(this.label12);
            this.collapsiblePanel1.Controls.Add(this.label35);
            this.collapsiblePanel1.Controls.Add(this.btnSelectSuNo);
            this.collapsiblePanel1.Controls.Add(this.txtbuildusercode);
            this.collapsiblePanel1.Controls.Add(this.label33);
            this.collapsiblePanel1.Controls.Add(this.txtSupplierId);
            this.collapsiblePanel1.Controls.Add(this.label14);
            this.collapsiblePanel1.Controls.Add(this.dteSaleDate);
            this.collapsiblePanel1.Controls.Add(this.label16);
            this.collapsiblePanel1.Controls.Add(this.label26);
            this.collapsiblePanel1.Controls.Add(this.cupdatetime);
            this.collapsiblePanel1.Controls.Add(this.label7);
            this.collapsiblePanel1.Controls.Add(this.clongtime);
            this.collapsiblePanel1.Controls.Add(this.label6);
            this.collapsiblePanel1.Controls.Add(this.txtquantity);
            this.collapsiblePanel1.Controls.Add(this.label50);
            this.collapsiblePanel1.Controls.Add(this.cmaterials);
            this.collapsiblePanel1.Controls.Add(this.label5);
            this.collapsiblePanel1.Controls.Add(this.cskumodel);
            this.collapsiblePanel1.Controls.Add(this.label4);
            this.collapsiblePanel1.Controls.Add(this.txtSoNo);
            this.collapsiblePanel1.Controls.Add(this.label1);
            this.collapsiblePanel1.Controls.Add(this.lblSaleOrderDate);
            this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsiblePanel1.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel1.Image = null;
            this.collapsiblePanel1.Location = new System.Drawing.Point(0, 0);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel1.Size = new System.Drawing.Size(931, 227);
            this.collapsiblePanel1.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel1.TabIndex = 2;
            this.collapsiblePanel1.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel1.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel1.TitleText = "基本信息";
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(434, 51);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierFax.Properties.ReadOnly = true;
            this.txtSupplierFax.Properties.RegexExpress = null;
            this.txtSupplierFax.RegexExpress = null;
            this.txtSupplierFax.Size = new System.Drawing.Size(99, 21);
            this.txtSupplierFax.TabIndex = 302;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(368, 56);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 301;
            this.label31.Text = "供应商传真";
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(264, 51);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSupplierTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtSupplierTel.Properties.ReadOnly = true;
            this.txtSupplierTel.Properties.RegexExpress = null;
            this.txtSupplierTel.RegexExpress = null;
            this.txtSupplierTel.Size = new System.Drawing.Size(99, 21);
            this.txtSupplierTel.TabIndex = 300;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(190, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 299;
            this.label28.Text = "供应商手机";
            // 
            // txtgroupname
            // 
            this.txtgroupname.Location = new System.Drawing.Point(599, 103);
            this.txtgroupname.Name = "txtgroupname";
            this.txtgroupname.Properties.AutoHeight = false;
            this.txtgroupname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtgroupname.Size = new System.Drawing.Size(98, 21);
            this.txtgroupname.TabIndex = 298;
            // 
            // txtresponmentel
            // 
            this.txtresponmentel.Location = new System.Drawing.Point(767, 77);
            this.txtresponmentel.Name = "txtresponmentel";
            this.txtresponmentel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtresponmentel.Properties.Appearance.Options.UseBackColor = true;
            this.txtresponmentel.Properties.RegexExpress = null;
            this.txtresponmentel.RegexExpress = null;
            this.txtresponmentel.Size = new System.Drawing.Size(99, 21);
            this.txtresponmentel.TabIndex = 293;
            // 
            // txtproductresult
            // 
            this.txtproductresult.Location = new System.Drawing.Point(599, 180);
            this.txtproductresult.MultiSelected = true;
            this.txtproductresult.Name = "txtproductresult";
            this.txtproductresult.Properties.AutoHeight = false;
            this.txtproductresult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.txtproductresult.Properties.MaxLength = 4000;
            this.txtproductresult.Properties.MemoryType = "ProductResult";
            this.txtproductresult.Properties.MultiLine = true;
            this.txtproductresult.Size = new System.Drawing.Size(267, 21);
            this.txtproductresult.TabIndex = 296;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(540, 185);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 297;
            this.label24.Text = "检品结果";
            // 
            // txtproductcontent
            // 
            this.txtproductcontent.Location = new System.Drawing.Point(264, 129);
            this.txtproductcontent.MultiSelected = true;
            this.txtproductcontent.Name = "txtproductcontent";
            this.txtproductcontent.Properties.AutoHeight = false;
            this.txtproductcontent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.txtproductcontent.Properties.MaxLength = 4000;
            this.txtproductcontent.Properties.MemoryType = "ProductContent";
            this.txtproductcontent.Properties.MultiLine = true;
            this.txtproductcontent.Size = new System.Drawing.Size(434, 21);
            this.txtproductcontent.TabIndex = 294;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(190, 134);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(53, 12);
            this.label94.TabIndex = 295;
            this.label94.Text = "检品内容";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 183);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 291;
            this.label23.Text = "备注";
            // 
            // txtbuildusertel
            // 
            this.txtbuildusertel.Location = new System.Drawing.Point(434, 77);
            this.txtbuildusertel.Name = "txtbuildusertel";
            this.txtbuildusertel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtbuildusertel.Properties.Appearance.Options.UseBackColor = true;
            this.txtbuildusertel.Properties.ReadOnly = true;
            this.txtbuildusertel.Properties.RegexExpress = null;
            this.txtbuildusertel.RegexExpress = null;
            this.txtbuildusertel.Size = new System.Drawing.Size(99, 21);
            this.txtbuildusertel.TabIndex = 292;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(700, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 288;
            this.label21.Text = "负责人手机";
            // 
            // memremaks
            // 
            this.memremaks.Location = new System.Drawing.Point(64, 179);
            this.memremaks.Name = "memremaks";
            this.memremaks.Size = new System.Drawing.Size(469, 39);
            this.memremaks.TabIndex = 290;
            // 
            // luedocmen
            // 
            this.luedocmen.CodeTableName = "bs_user";
            this.luedocmen.EditValue = "";
            this.luedocmen.KeyValue = "";
            this.luedocmen.LastSelectRows = null;
            this.luedocmen.Location = new System.Drawing.Point(64, 77);
            this.luedocmen.Name = "luedocmen";
            this.luedocmen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luedocmen.Properties.CodeTableName = "bs_user";
            this.luedocmen.ReadOnly = false;
            this.luedocmen.RemoteFilters = null;
            this.luedocmen.Size = new System.Drawing.Size(120, 21);
            this.luedocmen.TabIndex = 289;
            this.luedocmen.TextValue = "";
            // 
            // cLubusiness_name
            // 
            this.cLubusiness_name.CodeTableName = "bs_user";
            this.cLubusiness_name.EditValue = "";
            this.cLubusiness_name.KeyValue = "";
            this.cLubusiness_name.LastSelectRows = null;
            this.cLubusiness_name.Location = new System.Drawing.Point(599, 51);
            this.cLubusiness_name.Name = "cLubusiness_name";
            this.cLubusiness_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cLubusiness_name.Properties.CodeTableName = "bs_user";
            this.cLubusiness_name.ReadOnly = false;
            this.cLubusiness_name.RemoteFilters = null;
            this.cLubusiness_name.Size = new System.Drawing.Size(98, 21);
            this.cLubusiness_name.TabIndex = 16;
            this.cLubusiness_name.TextValue = "";
            // 
            // txtresponmen
            // 
            this.txtresponmen.Location = new System.Drawing.Point(599, 77);
            this.txtresponmen.Name = "txtresponmen";
            this.txtresponmen.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtresponmen.Properties.Appearance.Options.UseBackColor = true;
            this.txtresponmen.Properties.RegexExpress = null;
            this.txtresponmen.RegexExpress = null;
            this.txtresponmen.Size = new System.Drawing.Size(99, 21);
            this.txtresponmen.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(537, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 287;
            this.label22.Text = "负责人";
            // 
            // btndocmen1
            // 
            this.btndocmen1.Location = new System.Drawing.Point(599, 136);
            this.btndocmen1.Name = "btndocmen1";
            this.btndocmen1.Properties.AutoHeight = false;
            this.btndocmen1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btndocmen1.Size = new System.Drawing.Size(99, 21);
            this.btndocmen1.TabIndex = 18;
            this.btndocmen1.Visible = false;
            // 
            // btnSignerName
            // 
            this.btnSignerName.Location = new System.Drawing.Point(767, 103);
            this.btnSignerName.Name = "btnSignerName";
            this.btnSignerName.Properties.AutoHeight = false;
            this.btnSignerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSignerName.Size = new System.Drawing.Size(99, 21);
            this.btnSignerName.TabIndex = 14;
            // 
            // cupdatetime5
            // 
            this.cupdatetime5.CustomFormat = "MM/dd/yy";
            this.cupdatetime5.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.cupdatetime5.EditValue = "____-__-__";
            this.cupdatetime5.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.cupdatetime5.IsNull = true;
            this.cupdatetime5.Location = new System.Drawing.Point(264, 180);
            this.cupdatetime5.Name = "cupdatetime5";
            this.cupdatetime5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cupdatetime5.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.cupdatetime5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime5.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.cupdatetime5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime5.ReadOnly = false;
            this.cupdatetime5.Size = new System.Drawing.Size(98, 21);
            this.cupdatetime5.TabIndex = 26;
            this.cupdatetime5.Value = null;
            this.cupdatetime5.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(190, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 281;
            this.label10.Text = "更改交期5";
            this.label10.Visible = false;
            // 
            // cupdatetime4
            // 
            this.cupdatetime4.CustomFormat = "MM/dd/yy";
            this.cupdatetime4.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.cupdatetime4.EditValue = "____-__-__";
            this.cupdatetime4.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.cupdatetime4.IsNull = true;
            this.cupdatetime4.Location = new System.Drawing.Point(64, 179);
            this.cupdatetime4.Name = "cupdatetime4";
            this.cupdatetime4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cupdatetime4.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.cupdatetime4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime4.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.cupdatetime4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime4.ReadOnly = false;
            this.cupdatetime4.Size = new System.Drawing.Size(120, 21);
            this.cupdatetime4.TabIndex = 25;
            this.cupdatetime4.Value = null;
            this.cupdatetime4.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 280;
            this.label9.Text = "更改交期4";
            this.label9.Visible = false;
            // 
            // cupdatetime3
            // 
            this.cupdatetime3.CustomFormat = "MM/dd/yy";
            this.cupdatetime3.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.cupdatetime3.EditValue = "____-__-__";
            this.cupdatetime3.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.cupdatetime3.IsNull = true;
            this.cupdatetime3.Location = new System.Drawing.Point(767, 153);
            this.cupdatetime3.Name = "cupdatetime3";
            this.cupdatetime3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cupdatetime3.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.cupdatetime3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime3.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.cupdatetime3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime3.ReadOnly = false;
            this.cupdatetime3.Size = new System.Drawing.Size(99, 21);
            this.cupdatetime3.TabIndex = 24;
            this.cupdatetime3.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(700, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 279;
            this.label8.Text = "更改交期3";
            // 
            // cupdatetime2
            // 
            this.cupdatetime2.CustomFormat = "MM/dd/yy";
            this.cupdatetime2.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.cupdatetime2.EditValue = "____-__-__";
            this.cupdatetime2.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.cupdatetime2.IsNull = true;
            this.cupdatetime2.Location = new System.Drawing.Point(599, 153);
            this.cupdatetime2.Name = "cupdatetime2";
            this.cupdatetime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cupdatetime2.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.cupdatetime2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime2.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.cupdatetime2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.cupdatetime2.ReadOnly = false;
            this.cupdatetime2.Size = new System.Drawing.Size(99, 21);
            this.cupdatetime2.TabIndex = 23;
            this.cupdatetime2.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(537, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 278;
            this.label3.Text = "更改交期2";
            // 
            // lblGrand
            // 
            this.lblGrand.AutoSize = true;
            this.lblGrand.Location = new System.Drawing.Point(3, 134);
            this.lblGrand.Name = "lblGrand";
            this.lblGrand.Size = new System.Drawing.Size(53, 12);
            this.lblGrand.TabIndex = 277;
            this.lblGrand.Text = "客户等级";
            // 
            // dtecustupdatetime
            // 
            this.dtecustupdatetime.CustomFormat = "MM/dd/yy";
            this.dtecustupdatetime.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            this.dtecustupdatetime.EditValue = "____-__-__";
            this.dtecustupdatetime.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dtecustupdatetime.IsNull = true;
            this.dtecustupdatetime.Location = new System.Drawing.Point(434, 26);
            this.dtecustupdatetime.Name = "dtecustupdatetime";
            this.dtecustupdatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtecustupdatetime.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtecustupdatetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtecustupdatetime.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtecustupdatetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtecustupdatetime.ReadOnly = false;
            this.dtecustupdatetime.Size = new System.Drawing.Size(98, 21);
            this.dtecustupdatetime.TabIndex = 2;
            this.dtecustupdatetime.Value = null;
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.EditValue = "";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Location = new System.Drawing.Point(64, 129);
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.Size = new System.Drawing.Size(120, 21);
            this.lueGrand.TabIndex = 15;
            this.lueGrand.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(540, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 276;
            this.label20.Text = "业务员";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(700, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 275;
            this.label19.Text = "跟单验货员";
            // 
            // luePurcaser
            // 
            this.luePurcaser.CodeTableName = "bs_user";
            this.luePurcaser.EditValue = "";
            this.luePurcaser.KeyValue = "";
            this.luePurcaser.LastSelectRows = null;
            this.luePurcaser.Location = new System.Drawing.Point(767, 51);
            this.luePurcaser.Name = "luePurcaser";
            this.luePurcaser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePurcaser.Properties.CodeTableName = "bs_user";
            this.luePurcaser.ReadOnly = false;
            this.luePurcaser.RemoteFilters = null;
            this.luePurcaser.Size = new System.Drawing.Size(98, 21);
            this.luePurcaser.TabIndex = 17;
            this.luePurcaser.TextValue = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(703, 57);
            this.label18.Name = "label18";
		}

		#endregion
	}
}

#pragma warning restore 1591
