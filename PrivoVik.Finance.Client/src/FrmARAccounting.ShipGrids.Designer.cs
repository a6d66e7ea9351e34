using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PrivoVik.Client.Common.Client;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Finance.Client
{
	public partial class FrmARAccounting : PrivoVik.Client.Common.Client.frmBase
	{
        #region 设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponentPart2()
		{
            this.grvShipDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplier,
            this.gridColumn52,
            this.gridColumn53,
            this.colOriginalName,
            this.colSpec,
            this.gridColumn54,
            this.colMainUion,
            this.colPrice,
            this.colDetailAmount,
            this.colCompleteState,
            this.colSaleOrderDate,
            this.colBillCompleteDate,
            this.colBillDate,
            this.colInspector,
            this.colLinkman,
            this.gridColumn55,
            this.colSkuModule,
            this.colPackageSize,
            this.colVolumeUom,
            this.colPackagePcsNum,
            this.colOverwrapPcsNum,
            this.colOverwrapPro,
            this.colPackageNum,
            this.colDescribe,
            this.colSkuDescribleEn,
            this.colSkuPackageRemark,
            this.colSkuPackageRemarkEn,
            this.colsolidweight,
            this.colNetweight,
            this.colGrossweight,
            this.colWeightUom,
            this.colSkulogo,
            this.colMaterials,
            this.colLogo,
            this.colSize20,
            this.colSize40,
            this.colHq40,
            this.colRemark,
            this.colContainerNo,
            this.colSkuNameCn});
            this.grvShipDetails.GridControl = this.grdShipDetails;
            this.grvShipDetails.Name = "grvShipDetails";
            this.grvShipDetails.OptionsLayout.LayoutVersion = "6";
            this.grvShipDetails.OptionsView.ColumnAutoWidth = false;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "客户";
            this.colSupplier.FieldName = "cust_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "款号";
            this.gridColumn52.FieldName = "sku_code";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 0;
            this.gridColumn52.Width = 120;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "产品英文名";
            this.gridColumn53.FieldName = "sku_name_en";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.Width = 82;
            // 
            // colOriginalName
            // 
            this.colOriginalName.Caption = "产品简称";
            this.colOriginalName.FieldName = "sku_original_name";
            this.colOriginalName.Name = "colOriginalName";
            this.colOriginalName.OptionsColumn.ReadOnly = true;
            this.colOriginalName.Visible = true;
            this.colOriginalName.VisibleIndex = 1;
            this.colOriginalName.Width = 123;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "sku_spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.OptionsColumn.ReadOnly = true;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "数量";
            this.gridColumn54.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn54.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn54.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn54.FieldName = "quantity";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.FixedWidth = true;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 3;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colMainUion
            // 
            this.colMainUion.Caption = "计量单位";
            this.colMainUion.ColumnEdit = this.lkpUnit;
            this.colMainUion.FieldName = "quantity_uom";
            this.colMainUion.Name = "colMainUion";
            this.colMainUion.OptionsColumn.FixedWidth = true;
            this.colMainUion.OptionsColumn.ReadOnly = true;
            this.colMainUion.Visible = true;
            this.colMainUion.VisibleIndex = 4;
            // 
            // lkpUnit
            // 
            this.lkpUnit.AutoHeight = false;
            this.lkpUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUnit.CodeTableName = "bs_codedict_measureunit";
            this.lkpUnit.Name = "lkpUnit";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPrice.DisplayFormat.FormatString = "#,##0.##";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colDetailAmount
            // 
            this.colDetailAmount.Caption = "金额";
            this.colDetailAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colDetailAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAmount.FieldName = "amount";
            this.colDetailAmount.Name = "colDetailAmount";
            this.colDetailAmount.OptionsColumn.ReadOnly = true;
            this.colDetailAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colDetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDetailAmount.Visible = true;
            this.colDetailAmount.VisibleIndex = 6;
            // 
            // colCompleteState
            // 
            this.colCompleteState.Caption = "完成状况";
            this.colCompleteState.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colCompleteState.FieldName = "complete_state";
            this.colCompleteState.Name = "colCompleteState";
            this.colCompleteState.OptionsColumn.FixedWidth = true;
            this.colCompleteState.OptionsColumn.ReadOnly = true;
            this.colCompleteState.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_completestate";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colSaleOrderDate
            // 
            this.colSaleOrderDate.Caption = "下单时间";
            this.colSaleOrderDate.FieldName = "sale_date";
            this.colSaleOrderDate.Name = "colSaleOrderDate";
            this.colSaleOrderDate.OptionsColumn.FixedWidth = true;
            this.colSaleOrderDate.OptionsColumn.ReadOnly = true;
            this.colSaleOrderDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillCompleteDate
            // 
            this.colBillCompleteDate.Caption = "交货时间";
            this.colBillCompleteDate.FieldName = "bill_deliver_date";
            this.colBillCompleteDate.Name = "colBillCompleteDate";
            this.colBillCompleteDate.OptionsColumn.FixedWidth = true;
            this.colBillCompleteDate.OptionsColumn.ReadOnly = true;
            this.colBillCompleteDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "跟单日期";
            this.colBillDate.FieldName = "bill_date";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colInspector
            // 
            this.colInspector.Caption = "质检员";
            this.colInspector.FieldName = "bill_qc_name";
            this.colInspector.Name = "colInspector";
            this.colInspector.OptionsColumn.FixedWidth = true;
            this.colInspector.OptionsColumn.ReadOnly = true;
            this.colInspector.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "联系人";
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.ReadOnly = true;
            this.colLinkman.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "出货状态";
            this.gridColumn55.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.gridColumn55.FieldName = "ship_state";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 7;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_shipstate";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colSkuModule
            // 
            this.colSkuModule.Caption = "型号";
            this.colSkuModule.FieldName = "sku_model";
            this.colSkuModule.Name = "colSkuModule";
            this.colSkuModule.OptionsColumn.ReadOnly = true;
            this.colSkuModule.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPackageSize
            // 
            this.colPackageSize.Caption = "包装体积";
            this.colPackageSize.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackageSize.DisplayFormat.FormatString = "#,##0.##";
            this.colPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageSize.FieldName = "package_size";
            this.colPackageSize.Name = "colPackageSize";
            this.colPackageSize.OptionsColumn.ReadOnly = true;
            this.colPackageSize.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "体积单位";
            this.colVolumeUom.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";
            this.colVolumeUom.OptionsColumn.ReadOnly = true;
            this.colVolumeUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_volumeunit";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colPackagePcsNum
            // 
            this.colPackagePcsNum.Caption = "数量/出口外箱";
            this.colPackagePcsNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackagePcsNum.DisplayFormat.FormatString = "#,##0.##";
            this.colPackagePcsNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackagePcsNum.FieldName = "package_pcs_num";
            this.colPackagePcsNum.Name = "colPackagePcsNum";
            this.colPackagePcsNum.OptionsColumn.ReadOnly = true;
            this.colPackagePcsNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colOverwrapPcsNum
            // 
            this.colOverwrapPcsNum.Caption = "内包装/出口外箱";
            this.colOverwrapPcsNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOverwrapPcsNum.DisplayFormat.FormatString = "#,##0.##";
            this.colOverwrapPcsNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOverwrapPcsNum.FieldName = "overwrap_pcs_num";
            this.colOverwrapPcsNum.Name = "colOverwrapPcsNum";
            this.colOverwrapPcsNum.OptionsColumn.ReadOnly = true;
            this.colOverwrapPcsNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colOverwrapPro
            // 
            this.colOverwrapPro.Caption = "数量/内包装";
            this.colOverwrapPro.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOverwrapPro.DisplayFormat.FormatString = "#,##0.##";
            this.colOverwrapPro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOverwrapPro.FieldName = "overwrap_pro";
            this.colOverwrapPro.Name = "colOverwrapPro";
            this.colOverwrapPro.OptionsColumn.ReadOnly = true;
            this.colOverwrapPro.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "出口外箱数";
            this.colPackageNum.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colPackageNum.DisplayFormat.FormatString = "#,##0.##";
            this.colPackageNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageNum.FieldName = "package_num";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.ReadOnly = true;
            this.colPackageNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDescribe
            // 
            this.colDescribe.Caption = "产品中文描述";
            this.colDescribe.FieldName = "describe";
            this.colDescribe.Name = "colDescribe";
            this.colDescribe.OptionsColumn.ReadOnly = true;
            this.colDescribe.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSkuDescribleEn
            // 
            this.colSkuDescribleEn.Caption = "产品英文描述";
            this.colSkuDescribleEn.FieldName = "sku_describle_en";
            this.colSkuDescribleEn.Name = "colSkuDescribleEn";
            this.colSkuDescribleEn.OptionsColumn.ReadOnly = true;
            this.colSkuDescribleEn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSkuPackageRemark
            // 
            this.colSkuPackageRemark.Caption = "产品包装说明";
            this.colSkuPackageRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colSkuPackageRemark.FieldName = "sku_package_remark";
            this.colSkuPackageRemark.Name = "colSkuPackageRemark";
            this.colSkuPackageRemark.OptionsColumn.ReadOnly = true;
            this.colSkuPackageRemark.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colSkuPackageRemarkEn
            // 
            this.colSkuPackageRemarkEn.Caption = "包装英文说明";
            this.colSkuPackageRemarkEn.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colSkuPackageRemarkEn.FieldName = "sku_package_remark_en";
            this.colSkuPackageRemarkEn.Name = "colSkuPackageRemarkEn";
            this.colSkuPackageRemarkEn.OptionsColumn.ReadOnly = true;
            this.colSkuPackageRemarkEn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colsolidweight
            // 
            this.colsolidweight.Caption = "固重";
            this.colsolidweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colsolidweight.DisplayFormat.FormatString = "#,##0.##";
            this.colsolidweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsolidweight.FieldName = "solid_weight";
            this.colsolidweight.Name = "colsolidweight";
            this.colsolidweight.OptionsColumn.ReadOnly = true;
            this.colsolidweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNetweight
            // 
            this.colNetweight.Caption = "净重";
            this.colNetweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colNetweight.DisplayFormat.FormatString = "#,##0.##";
            this.colNetweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetweight.FieldName = "netweight";
            this.colNetweight.Name = "colNetweight";
            this.colNetweight.OptionsColumn.ReadOnly = true;
            this.colNetweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colGrossweight
            // 
            this.colGrossweight.Caption = "毛重";
            this.colGrossweight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colGrossweight.DisplayFormat.FormatString = "#,##0.##";
            this.colGrossweight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossweight.FieldName = "grossweight";
            this.colGrossweight.Name = "colGrossweight";
            this.colGrossweight.OptionsColumn.ReadOnly = true;
            this.colGrossweight.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "重量单位";
            this.colWeightUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colWeightUom.FieldName = "weight_uom";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.OptionsColumn.ReadOnly = true;
            this.colWeightUom.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_weightunit";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // colSkulogo
            // 
            this.colSkulogo.Caption = "产品图片";
            this.colSkulogo.ColumnEdit = this.repositoryItemImageEdit1;
            this.colSkulogo.FieldName = "sku_logo";
            this.colSkulogo.Name = "colSkulogo";
            this.colSkulogo.OptionsColumn.ReadOnly = true;
            this.colSkulogo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "材质";
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.ReadOnly = true;
            this.colMaterials.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colLogo
            // 
            this.colLogo.Caption = "LOGO";
            this.colLogo.FieldName = "logo";
            this.colLogo.Name = "colLogo";
            this.colLogo.OptionsColumn.ReadOnly = true;
            this.colLogo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSize20
            // 
            this.colSize20.Caption = "20\"";
            this.colSize20.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colSize20.DisplayFormat.FormatString = "#,##0.##";
            this.colSize20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize20.FieldName = "size20";
            this.colSize20.Name = "colSize20";
            this.colSize20.OptionsColumn.ReadOnly = true;
            this.colSize20.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSize40
            // 
            this.colSize40.Caption = "40\"";
            this.colSize40.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colSize40.DisplayFormat.FormatString = "#,##0.##";
            this.colSize40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize40.FieldName = "size40";
            this.colSize40.Name = "colSize40";
            this.colSize40.OptionsColumn.ReadOnly = true;
            this.colSize40.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHq40
            // 
            this.colHq40.Caption = "40HQ";
            this.colHq40.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colHq40.DisplayFormat.FormatString = "#,##0.##";
            this.colHq40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHq40.FieldName = "HQ40";
            this.colHq40.Name = "colHq40";
            this.colHq40.OptionsColumn.ReadOnly = true;
            this.colHq40.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            // 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // colContainerNo
            // 
            this.colContainerNo.Caption = "箱号";
            this.colContainerNo.FieldName = "container_no";
            this.colContainerNo.Name = "colContainerNo";
            this.colContainerNo.OptionsColumn.ReadOnly = true;
            this.colContainerNo.Visible = true;
            this.colContainerNo.VisibleIndex = 8;
            // 
            // colSkuNameCn
            // 
            this.colSkuNameCn.Caption = "产品中文名";
            this.colSkuNameCn.FieldName = "sku_name_cn";
            this.colSkuNameCn.Name = "colSkuNameCn";
            this.colSkuNameCn.OptionsColumn.ReadOnly = true;
            this.colSkuNameCn.Width = 107;
            // 
            // speQuantity
            // 
            this.speQuantity.AutoHeight = false;
            this.speQuantity.Digits = 0;
            this.speQuantity.Name = "speQuantity";
            // 
            // rbtnPo
            // 
            this.rbtnPo.AutoHeight = false;
            this.rbtnPo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnPo.Name = "rbtnPo";
            // 
            // rpmeMaterials
            // 
            this.rpmeMaterials.AutoHeight = false;
            this.rpmeMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeMaterials.MemoryType = "Materials";
            this.rpmeMaterials.Name = "rpmeMaterials";
            // 
            // rpmeSkuName
            // 
            this.rpmeSkuName.AutoHeight = false;
            this.rpmeSkuName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuName.MemoryType = "SkuName";
            this.rpmeSkuName.Name = "rpmeSkuName";
            // 
            // rpmeSkuModel
            // 
            this.rpmeSkuModel.AutoHeight = false;
            this.rpmeSkuModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeSkuModel.MemoryType = "SkuModel";
            this.rpmeSkuModel.Name = "rpmeSkuModel";
            // 
            // rpmeRemark
            // 
            this.rpmeRemark.AutoHeight = false;
            this.rpmeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpmeRemark.MemoryType = null;
            this.rpmeRemark.MultiLine = true;
            this.rpmeRemark.Name = "rpmeRemark";
            // 
            // rpmeRemarks
            // 
            this.rpmeRemarks.AutoHeight = false;
            this.rpmeRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpmeRemarks.Name = "rpmeRemarks";
            this.rpmeRemarks.ShowIcon = false;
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
            // cRepositoryItemLookUpEdit6
            // 
            this.cRepositoryItemLookUpEdit6.AutoHeight = false;
            this.cRepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit6.CodeTableName = "";
            this.cRepositoryItemLookUpEdit6.Name = "cRepositoryItemLookUpEdit6";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // pgcShipDetails
            // 
            this.pgcShipDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcShipDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcShipDetails.Location = new System.Drawing.Point(0, 0);
            this.pgcShipDetails.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcShipDetails.Name = "pgcShipDetails";
            this.pgcShipDetails.PageIndex = 0;
            this.pgcShipDetails.PageSize = 30;
            this.pgcShipDetails.RecordCount = 0;
            this.pgcShipDetails.SearchButtonVisible = false;
            this.pgcShipDetails.SearchEditStyle = false;
            this.pgcShipDetails.SearchEditVisiable = false;
            this.pgcShipDetails.SearchVisible = false;
            this.pgcShipDetails.Size = new System.Drawing.Size(901, 25);
            this.pgcShipDetails.TabIndex = 26;
            // 
            // tbpShipNo
            // 
            this.tbpShipNo.Controls.Add(this.pnlShipFill);
            this.tbpShipNo.Controls.Add(this.tbcShipRecords);
            this.tbpShipNo.Name = "tbpShipNo";
            this.tbpShipNo.Size = new System.Drawing.Size(901, 575);
            this.tbpShipNo.Text = "出货单";
            // 
            // pnlShipFill
            // 
            this.pnlShipFill.Controls.Add(this.grdShipHeader);
            this.pnlShipFill.Controls.Add(this.collapsibleSplitter2);
            this.pnlShipFill.Controls.Add(this.pgcShipHeader);
            this.pnlShipFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShipFill.Location = new System.Drawing.Point(0, 0);
            this.pnlShipFill.Name = "pnlShipFill";
            this.pnlShipFill.Size = new System.Drawing.Size(901, 341);
            this.pnlShipFill.TabIndex = 47;
            // 
            // grdShipHeader
            // 
            this.grdShipHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdShipHeader.EmbeddedNavigator.Name = "";
            this.grdShipHeader.FormsUseDefaultLookAndFeel = false;
            this.grdShipHeader.Location = new System.Drawing.Point(0, 25);
            this.grdShipHeader.MainView = this.grvShipHeader;
            this.grdShipHeader.Name = "grdShipHeader";
            this.grdShipHeader.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkState,
            this.lkpCompleteState,
            this.chkSelected,
            this.lkpShipState,
            this.lkpPriceTerm,
            this.lkpPayTerm,
            this.lkpCurrency,
            this.repositoryItemSpinEdit2,
            this.cRepositoryItemSpinEdit2,
            this.clkpReceiveType,
            this.chkFlag1,
            this.repositoryItemMemoExEdit8});
            this.grdShipHeader.Size = new System.Drawing.Size(901, 308);
            this.grdShipHeader.TabIndex = 43;
            this.grdShipHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipHeader,
            this.gridView14,
            this.gridView15,
            this.gridView16,
            this.gridView5});
            // 
            // grvShipHeader
            // 
            this.grvShipHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcost_no,
            this.colShipNo,
            this.colInvoiceNo,
            this.gridColumn29,
            this.colShipDate,
            this.gridColumn30,
            this.colReceiveType,
            this.colcurrencya,
            this.gridColumn191,
            this.gridColumn190,
            this.gridColumn192,
            this.colRateAmount1,
            this.colreceive_amount,
            this.colun_receive_amount,
            this.gridColumn189,
            this.gridColumn194,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn119,
            this.colamountaa,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn60,
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn152,
            this.colRemark3,
            this.colShipHeaderID});
            this.grvShipHeader.GridControl = this.grdShipHeader;
            this.grvShipHeader.Name = "grvShipHeader";
            this.grvShipHeader.OptionsDetail.ShowDetailTabs = false;
            this.grvShipHeader.OptionsLayout.LayoutVersion = "1";
            this.grvShipHeader.OptionsView.ColumnAutoWidth = false;
            this.grvShipHeader.OptionsView.ShowFooter = true;
            this.grvShipHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colcost_no
            // 
            this.colcost_no.Caption = "应收款单号";
            this.colcost_no.FieldName = "cost_no";
            this.colcost_no.Name = "colcost_no";
            this.colcost_no.OptionsColumn.AllowEdit = false;
            this.colcost_no.OptionsColumn.ReadOnly = true;
            // 
            // colShipNo
            // 
            this.colShipNo.Caption = "出货单号";
            this.colShipNo.FieldName = "ship_header_no";
            this.colShipNo.Name = "colShipNo";
            this.colShipNo.OptionsColumn.AllowEdit = false;
            this.colShipNo.OptionsColumn.ReadOnly = true;
            this.colShipNo.Width = 117;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.AllowEdit = false;
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.OptionsFilter.AllowFilter = false;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 1;
            this.colInvoiceNo.Width = 141;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "销售订单号";
            this.gridColumn29.FieldName = "sale_order_no";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            this.gridColumn29.Width = 108;
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "出货日期";
            this.colShipDate.FieldName = "ship_date";
            this.colShipDate.Name = "colShipDate";
            this.colShipDate.OptionsColumn.ReadOnly = true;
            this.colShipDate.Visible = true;
            this.colShipDate.VisibleIndex = 0;
            this.colShipDate.Width = 90;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "客户";
            this.gridColumn30.FieldName = "cust_name";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            this.gridColumn30.Width = 127;
            // 
            // colReceiveType
            // 
            this.colReceiveType.Caption = "应收类型";
            this.colReceiveType.ColumnEdit = this.clkpReceiveType;
            this.colReceiveType.FieldName = "receive_type";
            this.colReceiveType.Name = "colReceiveType";
            this.colReceiveType.OptionsColumn.AllowEdit = false;
            this.colReceiveType.Visible = true;
            this.colReceiveType.VisibleIndex = 2;
            this.colReceiveType.Width = 89;
            // 
            // clkpReceiveType
            // 
            this.clkpReceiveType.AutoHeight = false;
            this.clkpReceiveType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.clkpReceiveType.CodeTableName = "bs_codedict_receivetype";
            this.clkpReceiveType.Name = "clkpReceiveType";
            // 
            // colcurrencya
            // 
            this.colcurrencya.Caption = "币别";
            this.colcurrencya.ColumnEdit = this.lkpCurrency;
            this.colcurrencya.FieldName = "currency";
            this.colcurrencya.Name = "colcurrencya";
            this.colcurrencya.OptionsColumn.AllowEdit = false;
            this.colcurrencya.OptionsColumn.ReadOnly = true;
            this.colcurrencya.Visible = true;
            this.colcurrencya.VisibleIndex = 3;
            // 
            // lkpCurrency
            // 
            this.lkpCurrency.AutoHeight = false;
            this.lkpCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpCurrency.Name = "lkpCurrency";
            // 
            // gridColumn191
            // 
            this.gridColumn191.Caption = "核准应收款";
            this.gridColumn191.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn191.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn191.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn191.FieldName = "approve_torec_amount";
            this.gridColumn191.Name = "gridColumn191";
            this.gridColumn191.OptionsColumn.AllowEdit = false;
            this.gridColumn191.Width = 100;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 2;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // gridColumn190
            // 
            this.gridColumn190.Caption = "预收金额";
            this.gridColumn190.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn190.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn190.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn190.FieldName = "precollected_amount";
            this.gridColumn190.Name = "gridColumn190";
            this.gridColumn190.OptionsColumn.AllowEdit = false;
            this.gridColumn190.Width = 100;
            // 
            // gridColumn192
            // 
            this.gridColumn192.Caption = "出货金额";
            this.gridColumn192.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn192.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn192.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn192.FieldName = "ship_amount";
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.OptionsColumn.AllowEdit = false;
            this.gridColumn192.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn192.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 4;
            this.gridColumn192.Width = 100;
            // 
            // colRateAmount1
            // 
            this.colRateAmount1.Caption = "应收比例金额";
            this.colRateAmount1.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colRateAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.colRateAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRateAmount1.FieldName = "rate_torec_amount";
            this.colRateAmount1.Name = "colRateAmount1";
            this.colRateAmount1.OptionsColumn.AllowEdit = false;
            this.colRateAmount1.Width = 100;
            // 
            // colreceive_amount
            // 
            this.colreceive_amount.Caption = "已收金额";
            this.colreceive_amount.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colreceive_amount.DisplayFormat.FormatString = "#,##0.##";
            this.colreceive_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colreceive_amount.FieldName = "receive_amount";
            this.colreceive_amount.Name = "colreceive_amount";
            this.colreceive_amount.OptionsColumn.AllowEdit = false;
            this.colreceive_amount.OptionsColumn.ReadOnly = true;
            this.colreceive_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colreceive_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colreceive_amount.Width = 100;
            // 
            // colun_receive_amount
            // 
            this.colun_receive_amount.Caption = "未收金额";
            this.colun_receive_amount.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colun_receive_amount.DisplayFormat.FormatString = "#,##0.##";
            this.colun_receive_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colun_receive_amount.FieldName = "un_receive_amount";
            this.colun_receive_amount.Name = "colun_receive_amount";
            this.colun_receive_amount.OptionsColumn.AllowEdit = false;
            this.colun_receive_amount.OptionsColumn.ReadOnly = true;
            this.colun_receive_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colun_receive_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colun_receive_amount.Width = 100;
            // 
            // gridColumn189
            // 
            this.gridColumn189.Caption = "预收比例(%)";
            this.gridColumn189.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn189.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn189.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn189.FieldName = "precollected_rate";
            this.gridColumn189.Name = "gridColumn189";
            this.gridColumn189.OptionsColumn.AllowEdit = false;
            this.gridColumn189.Width = 100;
            // 
            // gridColumn194
            // 
            this.gridColumn194.Caption = "应收比例(%)";
            this.gridColumn194.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn194.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn194.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn194.FieldName = "collecte_rate";
            this.gridColumn194.Name = "gridColumn194";
            this.gridColumn194.OptionsColumn.AllowEdit = false;
            this.gridColumn194.OptionsColumn.ReadOnly = true;
            this.gridColumn194.Width = 100;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "应开票金额(RMB)";
            this.gridColumn117.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn117.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn117.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn117.FieldName = "invoice_amount";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.OptionsColumn.ReadOnly = true;
            this.gridColumn117.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn117.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn117.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn117.Width = 116;
            // 
            // gridColumn118
            // 
            this.gridColumn118.Caption = "已开票金额(RMB)";
            this.gridColumn118.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn118.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn118.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn118.FieldName = "has_invoice_amount";
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.OptionsColumn.AllowEdit = false;
            this.gridColumn118.OptionsColumn.ReadOnly = true;
            this.gridColumn118.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn118.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn118.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn118.Width = 116;
            // 
            // gridColumn119
            // 
            this.gridColumn119.Caption = "未开票金额(RMB)";
            this.gridColumn119.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn119.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn119.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn119.FieldName = "un_invoice_amount";
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.OptionsColumn.AllowEdit = false;
            this.gridColumn119.OptionsColumn.ReadOnly = true;
            this.gridColumn119.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn119.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn119.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn119.Width = 116;
            // 
            // colamountaa
            // 
            this.colamountaa.Caption = "应收款";
            this.colamountaa.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.colamountaa.DisplayFormat.FormatString = "#,##0.##";
            this.colamountaa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamountaa.FieldName = "amount";
            this.colamountaa.Name = "colamountaa";
            this.colamountaa.OptionsColumn.AllowEdit = false;
            this.colamountaa.OptionsColumn.ReadOnly = true;
            this.colamountaa.OptionsColumn.ShowInCustomizationForm = false;
            this.colamountaa.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colamountaa.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "应收款折人民币金额";
            this.gridColumn58.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn58.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.FieldName = "amount_rmb";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn58.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn58.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn58.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn58.Width = 110;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "应收款折美元金额";
            this.gridColumn59.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn59.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "amount_usd";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.ReadOnly = true;
            this.gridColumn59.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn59.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn59.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn59.Width = 110;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "已收款折人民币金额";
            this.gridColumn56.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn56.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn56.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn56.FieldName = "receive_amount_rmb";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn56.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn56.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn56.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn56.Width = 110;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "已收款折美元金额";
            this.gridColumn57.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn57.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn57.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn57.FieldName = "receive_amount_usd";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn57.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn57.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn57.Width = 110;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "未收款折人民币金额";
            this.gridColumn13.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn13.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "unreceive_amount_rmb";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn13.Width = 110;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "未收款折美元金额";
            this.gridColumn14.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn14.DisplayFormat.FormatString = "#,##0.##";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "unreceive_amount_usd";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn14.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn14.Width = 110;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "是否开票";
            this.gridColumn60.ColumnEdit = this.chkState;
            this.gridColumn60.FieldName = "invoice_flag";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.ReadOnly = true;
            this.gridColumn60.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkState
            // 
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            // 
            // gridColumn182
            // 
            this.gridColumn182.Caption = "结款完成";
            this.gridColumn182.ColumnEdit = this.chkFlag1;
            this.gridColumn182.FieldName = "cost_finish_flag";
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.OptionsColumn.AllowEdit = false;
            this.gridColumn182.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkFlag1
            // 
            this.chkFlag1.AutoHeight = false;
            this.chkFlag1.Name = "chkFlag1";
            this.chkFlag1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkFlag1.ValueChecked = "T";
            this.chkFlag1.ValueUnchecked = "F";
            // 
            // gridColumn183
            // 
            this.gridColumn183.Caption = "开票完成";
            this.gridColumn183.ColumnEdit = this.chkFlag1;
            this.gridColumn183.FieldName = "invoice_finish_flag";
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.OptionsColumn.AllowEdit = false;
            this.gridColumn183.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn152
            // 
            this.gridColumn152.Caption = "需要开票";
            this.gridColumn152.ColumnEdit = this.chkFlag1;
            this.gridColumn152.FieldName = "must_invoice_flag";
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.OptionsColumn.AllowEdit = false;
            this.gridColumn152.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRemark3
            // 
            this.colRemark3.Caption = "备注";
            this.colRemark3.ColumnEdit = this.repositoryItemMemoExEdit8;
            this.colRemark3.FieldName = "remark";
            this.colRemark3.Name = "colRemark3";
            this.colRemark3.OptionsColumn.ReadOnly = true;
            this.colRemark3.Visible = true;
            this.colRemark3.VisibleIndex = 5;
            this.colRemark3.Width = 119;
            // 
            // repositoryItemMemoExEdit8
            // 
            this.repositoryItemMemoExEdit8.AutoHeight = false;
            this.repositoryItemMemoExEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit8.Name = "repositoryItemMemoExEdit8";
            this.repositoryItemMemoExEdit8.ShowIcon = false;
            // 
            // colShipHeaderID
            // 
            this.colShipHeaderID.Caption = "ship_header_id";
            this.colShipHeaderID.FieldName = "ship_header_id";
            this.colShipHeaderID.Name = "colShipHeaderID";
            this.colShipHeaderID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // lkpCompleteState
            // 
            this.lkpCompleteState.AutoHeight = false;
            }
		#endregion
	}
}
