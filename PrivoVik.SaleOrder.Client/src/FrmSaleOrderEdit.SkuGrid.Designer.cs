#pragma warning disable 1591

namespace PrivoVik.SaleOrder.Client
{
    partial class FrmSaleOrderEdit
    {

        /// <summary>
        /// 设计器中名称为“InitializeComponent”的方法，不能在代码编辑器中进行修改，
        /// 但可使用设计器进行修改。
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleOrderEdit));
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "3";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuIndex
            // 
            this.colSkuIndex.Caption = "序号";
            this.colSkuIndex.ColumnEdit = this.cspnValue1;
            this.colSkuIndex.FieldName = "sku_idx";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.OptionsFilter.AllowFilter = false;
            this.colSkuIndex.Visible = true;
            this.colSkuIndex.VisibleIndex = 0;
            this.colSkuIndex.Width = 36;
            // 
            // marks
            // 
            this.marks.Caption = "唛头";
            this.marks.FieldName = "marks";
            this.marks.Name = "marks";
            this.marks.Visible = true;
            this.marks.VisibleIndex = 1;
            // 
            // colSkuPicNum
            // 
            this.colSkuPicNum.Caption = "图纸号";
            this.colSkuPicNum.FieldName = "pic_num";
            this.colSkuPicNum.Name = "colSkuPicNum";
            this.colSkuPicNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuPicNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuPicNum.OptionsFilter.AllowFilter = false;
            this.colSkuPicNum.Visible = true;
            this.colSkuPicNum.VisibleIndex = 2;
            // 
            // colItem
            // 
            this.colItem.Caption = "编号";
            this.colItem.FieldName = "item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 3;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "石种";
            this.gridColumn51.ColumnEdit = this.repMemMaterials;
            this.gridColumn51.FieldName = "materials";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 4;
            // 
            // repMemMaterials
            // 
            this.repMemMaterials.AutoHeight = false;
            this.repMemMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemMaterials.MemoryType = "Materials";
            this.repMemMaterials.Name = "repMemMaterials";
            // 
            // colMaterialsEn
            // 
            this.colMaterialsEn.Caption = "客户石种";
            this.colMaterialsEn.ColumnEdit = this.repMemCustomMaterials;
            this.colMaterialsEn.FieldName = "materials_en";
            this.colMaterialsEn.Name = "colMaterialsEn";
            this.colMaterialsEn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterialsEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMaterialsEn.Visible = true;
            this.colMaterialsEn.VisibleIndex = 5;
            this.colMaterialsEn.Width = 60;
            // 
            // repMemCustomMaterials
            // 
            this.repMemCustomMaterials.AutoHeight = false;
            this.repMemCustomMaterials.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemCustomMaterials.MemoryType = "Materials";
            this.repMemCustomMaterials.Name = "repMemCustomMaterials";
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "英文品名";
            this.colSkuName.ColumnEdit = this.repMemSkuNameEn;
            this.colSkuName.FieldName = "sku_name_en";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 6;
            this.colSkuName.Width = 60;
            // 
            // repMemSkuNameEn
            // 
            this.repMemSkuNameEn.AutoHeight = false;
            this.repMemSkuNameEn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuNameEn.MemoryType = "SkuNameEn";
            this.repMemSkuNameEn.MultiLine = true;
            this.repMemSkuNameEn.Name = "repMemSkuNameEn";
            // 
            // colSkuNameCn
            // 
            this.colSkuNameCn.Caption = "中文品名";
            this.colSkuNameCn.ColumnEdit = this.repMemSkuName;
            this.colSkuNameCn.FieldName = "sku_name_cn";
            this.colSkuNameCn.Name = "colSkuNameCn";
            this.colSkuNameCn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuNameCn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuNameCn.Visible = true;
            this.colSkuNameCn.VisibleIndex = 7;
            this.colSkuNameCn.Width = 60;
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
            // colLengthUom
            // 
            this.colLengthUom.Caption = "尺寸单位";
            this.colLengthUom.ColumnEdit = this.replueLengthUom;
            this.colLengthUom.FieldName = "length_uom";
            this.colLengthUom.Name = "colLengthUom";
            this.colLengthUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLengthUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLengthUom.OptionsFilter.AllowFilter = false;
            this.colLengthUom.Visible = true;
            this.colLengthUom.VisibleIndex = 8;
            this.colLengthUom.Width = 60;
            // 
            // replueLengthUom
            // 
            this.replueLengthUom.AutoHeight = false;
            this.replueLengthUom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueLengthUom.CodeTableName = "bs_codedict_Size_Uom";
            this.replueLengthUom.Name = "replueLengthUom";
            // 
            // colLength
            // 
            this.colLength.Caption = "长度";
            this.colLength.FieldName = "length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLength.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLength.OptionsFilter.AllowFilter = false;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 9;
            this.colLength.Width = 50;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "宽度";
            this.colWidth.FieldName = "width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colWidth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWidth.OptionsFilter.AllowFilter = false;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 10;
            this.colWidth.Width = 50;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "厚度";
            this.colHeight.FieldName = "height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colHeight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHeight.OptionsFilter.AllowFilter = false;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 11;
            this.colHeight.Width = 50;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "异型规格";
            this.gridColumn58.FieldName = "other_spec";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 12;
            // 
            // colSkuModule
            // 
            this.colSkuModule.Caption = "加工方式(英文)";
            this.colSkuModule.ColumnEdit = this.repMemSkuModelEn;
            this.colSkuModule.FieldName = "sku_model";
            this.colSkuModule.Name = "colSkuModule";
            this.colSkuModule.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuModule.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuModule.OptionsFilter.AllowFilter = false;
            this.colSkuModule.Visible = true;
            this.colSkuModule.VisibleIndex = 13;
            this.colSkuModule.Width = 94;
            // 
            // repMemSkuModelEn
            // 
            this.repMemSkuModelEn.AutoHeight = false;
            this.repMemSkuModelEn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repMemSkuModelEn.MemoryType = "SkuModelEn";
            this.repMemSkuModelEn.MultiLine = true;
            this.repMemSkuModelEn.Name = "repMemSkuModelEn";
            // 
            // colSkuModelCn
            // 
            this.colSkuModelCn.Caption = "加工方式(中文)";
            this.colSkuModelCn.ColumnEdit = this.repMemSkuModel;
            this.colSkuModelCn.FieldName = "sku_model_cn";
            this.colSkuModelCn.Name = "colSkuModelCn";
            this.colSkuModelCn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuModelCn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuModelCn.OptionsFilter.AllowFilter = false;
            this.colSkuModelCn.Visible = true;
            this.colSkuModelCn.VisibleIndex = 14;
            this.colSkuModelCn.Width = 94;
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
            // colMainUom
            // 
            this.colMainUom.Caption = "销售单位";
            this.colMainUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMainUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 16;
            this.colMainUom.Width = 60;
            // 
            // cRepositoryItemLookUpEdit5
            // 
            this.cRepositoryItemLookUpEdit5.AutoHeight = false;
            this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_measureunit";
            this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "板面价";
            this.gridColumn55.ColumnEdit = this.cspnAmount1;
            this.gridColumn55.FieldName = "bmsum";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn55.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn55.OptionsFilter.AllowFilter = false;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 17;
            // 
            // cspnAmount1
            // 
            this.cspnAmount1.AutoHeight = false;
            this.cspnAmount1.Digits = 2;
            this.cspnAmount1.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount1.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount1.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount1.Name = "cspnAmount1";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "板面价单位";
            this.gridColumn56.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.gridColumn56.FieldName = "bm_uom";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn56.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn56.OptionsFilter.AllowFilter = false;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 18;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cspnValue1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 19;
            this.colPrice.Width = 36;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.cspnAmount1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 20;
            this.colAmount.Width = 36;
            // 
            // colSubjoinAmount
            // 
            this.colSubjoinAmount.Caption = "附加费用";
            this.colSubjoinAmount.ColumnEdit = this.btnSubjoinAmount;
            this.colSubjoinAmount.FieldName = "subjoin_amount";
            this.colSubjoinAmount.Name = "colSubjoinAmount";
            this.colSubjoinAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSubjoinAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubjoinAmount.OptionsFilter.AllowFilter = false;
            this.colSubjoinAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colSubjoinAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSubjoinAmount.Visible = true;
            this.colSubjoinAmount.VisibleIndex = 21;
            this.colSubjoinAmount.Width = 60;
            // 
            // btnSubjoinAmount
            // 
            this.btnSubjoinAmount.AutoHeight = false;
            this.btnSubjoinAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSubjoinAmount.DisplayFormat.FormatString = "#,##0.##";
            this.btnSubjoinAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnSubjoinAmount.EditFormat.FormatString = "#,##0.##";
            this.btnSubjoinAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.btnSubjoinAmount.Name = "btnSubjoinAmount";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "片数";
            this.colQuantity.ColumnEdit = this.cspnAmount1;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 22;
            this.colQuantity.Width = 36;
            // 
            // colQuantityUom
            // 
            this.colQuantityUom.Caption = "片数单位";
            this.colQuantityUom.ColumnEdit = this.cRepositoryItemLookUpEdit7;
            this.colQuantityUom.FieldName = "quantity_uom";
            this.colQuantityUom.Name = "colQuantityUom";
            this.colQuantityUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantityUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantityUom.OptionsFilter.AllowFilter = false;
            this.colQuantityUom.Width = 60;
            // 
            // cRepositoryItemLookUpEdit7
            // 
            this.cRepositoryItemLookUpEdit7.AutoHeight = false;
            this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_unit_quantity";
            this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "米数";
            this.gridColumn26.ColumnEdit = this.cspnValue1;
            this.gridColumn26.FieldName = "length_total";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn26.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 23;
            this.gridColumn26.Width = 36;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "米数单位";
            this.gridColumn25.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn25.FieldName = "length_total_uom";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Width = 60;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_unit_length";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colArea
            // 
            this.colArea.Caption = "平方数";
            this.colArea.ColumnEdit = this.cspnValue1;
            this.colArea.FieldName = "area";
            this.colArea.Name = "colArea";
            this.colArea.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colArea.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArea.OptionsFilter.AllowFilter = false;
            this.colArea.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colArea.Visible = true;
            this.colArea.VisibleIndex = 24;
            this.colArea.Width = 60;
            // 
            // colAreaUom
            // 
            this.colAreaUom.Caption = "平方数单位";
            this.colAreaUom.ColumnEdit = this.replueAreaUom;
            this.colAreaUom.FieldName = "area_uom";
            this.colAreaUom.Name = "colAreaUom";
            this.colAreaUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAreaUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAreaUom.OptionsFilter.AllowFilter = false;
            this.colAreaUom.Width = 72;
            // 
            // replueAreaUom
            // 
            this.replueAreaUom.AutoHeight = false;
            this.replueAreaUom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueAreaUom.CodeTableName = "bs_unit_area";
            this.replueAreaUom.Name = "replueAreaUom";
            // 
            // colVolume
            // 
            this.colVolume.Caption = "立方数";
            this.colVolume.ColumnEdit = this.cspnValue1;
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVolume.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVolume.OptionsFilter.AllowFilter = false;
            this.colVolume.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colVolume.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 25;
            this.colVolume.Width = 48;
            // 
            // colVolumeUom
            // 
            this.colVolumeUom.Caption = "立方数单位";
            this.colVolumeUom.ColumnEdit = this.replueVolumeUom;
            this.colVolumeUom.FieldName = "volume_uom";
            this.colVolumeUom.Name = "colVolumeUom";
            this.colVolumeUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVolumeUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVolumeUom.OptionsFilter.AllowFilter = false;
            this.colVolumeUom.Width = 72;
            // 
            // replueVolumeUom
            // 
            this.replueVolumeUom.AutoHeight = false;
            this.replueVolumeUom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueVolumeUom.CodeTableName = "bs_unit_volumn";
            this.replueVolumeUom.Name = "replueVolumeUom";
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "才数";
            this.gridColumn57.ColumnEdit = this.cspnValue1;
            this.gridColumn57.FieldName = "cai";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsFilter.AllowFilter = false;
            this.gridColumn57.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn57.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 26;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "套数";
            this.gridColumn28.ColumnEdit = this.cspnValue1;
            this.gridColumn28.FieldName = "set_quantity";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.SummaryItem.DisplayFormat = "{0:#,##0}";
            this.gridColumn28.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn28.Width = 36;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "套数单位";
            this.gridColumn27.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn27.FieldName = "set_uom";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Width = 60;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_unit_set";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colDensity
            // 
            this.colDensity.Caption = "密度";
            this.colDensity.ColumnEdit = this.cspnValue1;
            this.colDensity.FieldName = "density";
            this.colDensity.Name = "colDensity";
            this.colDensity.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDensity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDensity.OptionsFilter.AllowFilter = false;
            this.colDensity.Visible = true;
            this.colDensity.VisibleIndex = 27;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "重量";
            this.colWeight.ColumnEdit = this.cspnValue1;
            this.colWeight.FieldName = "weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colWeight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWeight.OptionsFilter.AllowFilter = false;
            this.colWeight.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colWeight.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 28;
            this.colWeight.Width = 36;
            // 
            // colWeightUom
            // 
            this.colWeightUom.Caption = "重量单位";
            this.colWeightUom.ColumnEdit = this.replueWeightUom;
            this.colWeightUom.FieldName = "weight_uom";
            this.colWeightUom.Name = "colWeightUom";
            this.colWeightUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colWeightUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWeightUom.OptionsFilter.AllowFilter = false;
            this.colWeightUom.Visible = true;
            this.colWeightUom.VisibleIndex = 29;
            this.colWeightUom.Width = 60;
            // 
            // replueWeightUom
            // 
            this.replueWeightUom.AutoHeight = false;
            this.replueWeightUom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueWeightUom.CodeTableName = "bs_unit_weight";
            this.replueWeightUom.Name = "replueWeightUom";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "每件装量";
            this.gridColumn31.ColumnEdit = this.cspnValue1;
            this.gridColumn31.FieldName = "piece";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsFilter.AllowFilter = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 30;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "件数";
            this.gridColumn30.ColumnEdit = this.cspnValue1;
            this.gridColumn30.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "one_quantity";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 31;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "产品ID";
            this.gridColumn32.FieldName = "sku_id";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn32.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "备注";
            this.gridColumn33.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn33.FieldName = "remark";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsFilter.AllowFilter = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 32;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "包装要求";
            this.gridColumn36.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn36.FieldName = "casing";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "施工部位";
            this.gridColumn37.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.gridColumn37.FieldName = "construction_spot";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit3
            // 
            this.repositoryItemMemoExEdit3.AutoHeight = false;
            this.repositoryItemMemoExEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "现场";
            this.gridColumn38.FieldName = "scene";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "客户名称";
            this.gridColumn39.FieldName = "customer";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "包装要求";
            this.gridColumn40.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumn40.FieldName = "packing_instru";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 72;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "板面价合计";
            this.gridColumn47.ColumnEdit = this.cspnAmount1;
            this.gridColumn47.FieldName = "bmprice";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsFilter.AllowFilter = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 33;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "磨边命令";
            this.gridColumn52.FieldName = "Attritioncmd";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsFilter.AllowFilter = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 34;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "磨边米数";
            this.gridColumn41.ColumnEdit = this.cspnValue1;
            this.gridColumn41.FieldName = "Attritionmi";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsFilter.AllowFilter = false;
            this.gridColumn41.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn41.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 35;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "磨边单价($/m)";
            this.gridColumn42.ColumnEdit = this.cspnPrice1;
            this.gridColumn42.FieldName = "Attrition";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 36;
            // 
            // cspnPrice1
            // 
            this.cspnPrice1.AutoHeight = false;
            this.cspnPrice1.DisplayFormat.FormatString = "#,##0.###";
            this.cspnPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice1.EditFormat.FormatString = "#,##0.###";
            this.cspnPrice1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPrice1.Mask.EditMask = "#,###,###,##0.###";
            this.cspnPrice1.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.cspnPrice1.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.cspnPrice1.Name = "cspnPrice1";
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "磨边合计($)";
            this.gridColumn48.ColumnEdit = this.cspnAmount1;
            this.gridColumn48.FieldName = "Attritionsum";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn48.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn48.OptionsFilter.AllowFilter = false;
            this.gridColumn48.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn48.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 37;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "滴水槽命令";
            this.gridColumn53.FieldName = "Dripcmd";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsFilter.AllowFilter = false;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 38;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "滴水槽米数";
            this.gridColumn43.ColumnEdit = this.cspnValue1;
            this.gridColumn43.FieldName = "Dripmi";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn43.OptionsFilter.AllowFilter = false;
            this.gridColumn43.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn43.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 39;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "滴水槽单价($/m)";
            this.gridColumn44.ColumnEdit = this.cspnPrice1;
            this.gridColumn44.FieldName = "Drip";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsFilter.AllowFilter = false;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 40;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "滴水槽合计($)";
            this.gridColumn49.ColumnEdit = this.cspnAmount1;
            this.gridColumn49.FieldName = "Dripsum";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn49.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn49.OptionsFilter.AllowFilter = false;
            this.gridColumn49.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn49.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 41;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "防滑槽命令";
            this.gridColumn54.FieldName = "Slipcmd";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsFilter.AllowFilter = false;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 42;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "防滑槽米数";
            this.gridColumn45.ColumnEdit = this.cspnValue1;
            this.gridColumn45.FieldName = "Slipmi";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsFilter.AllowFilter = false;
            this.gridColumn45.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn45.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 43;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "防滑槽单价($/m)";
            this.gridColumn46.ColumnEdit = this.cspnPrice1;
            this.gridColumn46.FieldName = "Slip";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn46.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn46.OptionsFilter.AllowFilter = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 44;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "防滑槽合计($)";
            this.gridColumn50.ColumnEdit = this.cspnAmount1;
            this.gridColumn50.FieldName = "Slipsum";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn50.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn50.OptionsFilter.AllowFilter = false;
            this.gridColumn50.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn50.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 45;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.OptionsColumn.AllowEdit = false;
            this.colPoNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPoNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPoNo.OptionsColumn.ReadOnly = true;
            this.colPoNo.OptionsFilter.AllowFilter = false;
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 46;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "佣金率(%)";
            this.gridColumn59.ColumnEdit = this.cspnValue1;
            this.gridColumn59.FieldName = "rake_off_rate";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 47;
            // 
            // colrakeoffamount
            // 
            this.colrakeoffamount.Caption = "佣金";
            this.colrakeoffamount.ColumnEdit = this.cspnAmount1;
            this.colrakeoffamount.DisplayFormat.FormatString = "#,##0.###";
            this.colrakeoffamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrakeoffamount.FieldName = "rake_off_amount";
            this.colrakeoffamount.Name = "colrakeoffamount";
            this.colrakeoffamount.OptionsColumn.AllowEdit = false;
            this.colrakeoffamount.OptionsColumn.ReadOnly = true;
            this.colrakeoffamount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colrakeoffamount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colrakeoffamount.Visible = true;
            this.colrakeoffamount.VisibleIndex = 48;
            // 
            // colskulogo
            // 
            this.colskulogo.Caption = "产品图片";
            this.colskulogo.ColumnEdit = this.imgSku;
            this.colskulogo.FieldName = "sku_logo";
            this.colskulogo.Name = "colskulogo";
            this.colskulogo.Visible = true;
            this.colskulogo.VisibleIndex = 49;
            // 
            // imgSku
            // 
            this.imgSku.AutoHeight = false;
            this.imgSku.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgSku.Name = "imgSku";
            this.imgSku.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "边加工方式中文";
            this.gridColumn60.ColumnEdit = this.repMemSkuModel;
            this.gridColumn60.FieldName = "sku_side_model_cn";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 50;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "边加工方式英文";
            this.gridColumn61.FieldName = "sku_side_model_en";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 51;
            // 
            // colpcprice
            // 
            this.colpcprice.Caption = "每片加工单价";
            this.colpcprice.ColumnEdit = this.cspnPrice1;
            this.colpcprice.FieldName = "pc_price";
            this.colpcprice.Name = "colpcprice";
            this.colpcprice.Visible = true;
            this.colpcprice.VisibleIndex = 52;
            // 
            // colpcpricesum
            // 
            this.colpcpricesum.Caption = "片加工合计";
            this.colpcpricesum.ColumnEdit = this.cspnValue1;
            this.colpcpricesum.FieldName = "pc_price_sum";
            this.colpcpricesum.Name = "colpcpricesum";
            this.colpcpricesum.OptionsColumn.ReadOnly = true;
            this.colpcpricesum.Visible = true;
            this.colpcpricesum.VisibleIndex = 53;
            // 
            // colmoreuom
            // 
            this.colmoreuom.Caption = "单价单位";
            this.colmoreuom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
            this.colmoreuom.FieldName = "more_uom";
            this.colmoreuom.Name = "colmoreuom";
            this.colmoreuom.Visible = true;
            this.colmoreuom.VisibleIndex = 54;
            // 
            // colcaiprice
            // 
            this.colcaiprice.Caption = "才数单价";
            this.colcaiprice.ColumnEdit = this.cspnValue1;
            this.colcaiprice.FieldName = "cai_price";
            this.colcaiprice.Name = "colcaiprice";
            this.colcaiprice.Visible = true;
            this.colcaiprice.VisibleIndex = 55;
            // 
            // colvolumeprice
            // 
            this.colvolumeprice.Caption = "立方数单价";
            this.colvolumeprice.ColumnEdit = this.cspnValue1;
            this.colvolumeprice.FieldName = "volume_price";
            this.colvolumeprice.Name = "colvolumeprice";
            this.colvolumeprice.Visible = true;
            this.colvolumeprice.VisibleIndex = 56;
            // 
            // Poidskg
            // 
            this.Poidskg.Caption = "箱毛重";
            this.Poidskg.FieldName = "poids_kg";
            this.Poidskg.Name = "Poidskg";
            this.Poidskg.Visible = true;
            this.Poidskg.VisibleIndex = 57;
            // 
            // Longueur
            // 
            this.Longueur.Caption = "箱长";
            this.Longueur.FieldName = "Longueur";
            this.Longueur.Name = "Longueur";
            this.Longueur.Visible = true;
            this.Longueur.VisibleIndex = 58;
            // 
            // Epaisseur
            // 
            this.Epaisseur.Caption = "箱宽";
            this.Epaisseur.FieldName = "Epaisseur";
            this.Epaisseur.Name = "Epaisseur";
            this.Epaisseur.Visible = true;
            this.Epaisseur.VisibleIndex = 59;
            // 
            // Hauteur
            // 
            this.Hauteur.Caption = "箱高";
            this.Hauteur.FieldName = "Hauteur";
            this.Hauteur.Name = "Hauteur";
            this.Hauteur.Visible = true;
            this.Hauteur.VisibleIndex = 60;
            // 
            // CUSTCLIENT
            // 
            this.CUSTCLIENT.Caption = "客户买家信息";
            this.CUSTCLIENT.FieldName = "CUSTCLIENT";
            this.CUSTCLIENT.Name = "CUSTCLIENT";
            this.CUSTCLIENT.Visible = true;
            this.CUSTCLIENT.VisibleIndex = 61;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "箱号";
            this.gridColumn65.FieldName = "package_no";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 62;
            // 
            // colhomecurrencyprice
            // 
            this.colhomecurrencyprice.Caption = "本币单价";
            this.colhomecurrencyprice.ColumnEdit = this.cspnPrice1;
            this.colhomecurrencyprice.FieldName = "home_currency_price";
            this.colhomecurrencyprice.Name = "colhomecurrencyprice";
            this.colhomecurrencyprice.Visible = true;
            this.colhomecurrencyprice.VisibleIndex = 63;
            // 
            // collengths
            // 
            this.collengths.Caption = "长度(MM)";
            this.collengths.FieldName = "lengths";
            this.collengths.Name = "collengths";
            this.collengths.OptionsColumn.AllowEdit = false;
            this.collengths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.collengths.OptionsColumn.ReadOnly = true;
            this.collengths.OptionsFilter.AllowFilter = false;
            this.collengths.Visible = true;
            this.collengths.VisibleIndex = 64;
            // 
            // colwidths
            // 
            this.colwidths.Caption = "宽度(MM)";
            this.colwidths.FieldName = "widths";
            this.colwidths.Name = "colwidths";
            this.colwidths.OptionsColumn.AllowEdit = false;
            this.colwidths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colwidths.OptionsColumn.ReadOnly = true;
            this.colwidths.OptionsFilter.AllowFilter = false;
            this.colwidths.Visible = true;
            this.colwidths.VisibleIndex = 65;
            // 
            // colheights
            // 
            this.colheights.Caption = "厚度(MM)";
            this.colheights.FieldName = "heights";
            this.colheights.Name = "colheights";
            this.colheights.OptionsColumn.AllowEdit = false;
            this.colheights.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colheights.OptionsColumn.ReadOnly = true;
            this.colheights.Visible = true;
            this.colheights.VisibleIndex = 66;
            // 
            // collengthunit
            // 
            this.collengthunit.Caption = "长宽单位";
            this.collengthunit.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.collengthunit.FieldName = "length_unit";
            this.collengthunit.Name = "collengthunit";
            this.collengthunit.Visible = true;
            this.collengthunit.VisibleIndex = 67;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colheightunit
            // 
            this.colheightunit.Caption = "厚度单位";
            this.colheightunit.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colheightunit.FieldName = "height_unit";
            this.colheightunit.Name = "colheightunit";
            this.colheightunit.Visible = true;
            this.colheightunit.VisibleIndex = 68;
            // 
            // coladdheightedge
            // 
            this.coladdheightedge.Caption = "加厚边";
            this.coladdheightedge.FieldName = "add_height_edge";
            this.coladdheightedge.Name = "coladdheightedge";
            this.coladdheightedge.Visible = true;
            this.coladdheightedge.VisibleIndex = 69;
            // 
            // colsquarefeet
            // 
            this.colsquarefeet.Caption = "平方英尺";
            this.colsquarefeet.ColumnEdit = this.cspnValue1;
            this.colsquarefeet.FieldName = "Square_feet";
            this.colsquarefeet.Name = "colsquarefeet";
            this.colsquarefeet.Visible = true;
            this.colsquarefeet.VisibleIndex = 70;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "客户订单号";
            this.gridColumn29.FieldName = "cust_so_no";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 71;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "单才数";
            this.gridColumn72.ColumnEdit = this.cspnValue1;
            this.gridColumn72.FieldName = "single_cai";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 73;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "###,###,##0.#####";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "###,###,##0.#####";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "###,###,##0.#####";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.tlpSkuOp.IsStyleControl = false;
            this.tlpSkuOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSkuFromQt,
            this.btnAddSkuBySelect,
            this.btnAddSku,
            this.btnImportSku,
            this.btnCopySku,
            this.btnDeleteSku,
            this.btnsumsdprice,
            this.btnaddtosku,
            this.btnSpecModel,
            this.btnforecast});
            this.tlpSkuOp.Location = new System.Drawing.Point(3, 17);
            this.tlpSkuOp.Name = "tlpSkuOp";
            this.tlpSkuOp.Size = new System.Drawing.Size(877, 25);
            this.tlpSkuOp.TabIndex = 3;
            this.tlpSkuOp.Text = "cToolStrip1";
            // 
            // btnAddSkuFromQt
            // 
            this.btnAddSkuFromQt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuFromQt.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuFromQt.Image")));
            this.btnAddSkuFromQt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuFromQt.Name = "btnAddSkuFromQt";
            this.btnAddSkuFromQt.Size = new System.Drawing.Size(105, 22);
            this.btnAddSkuFromQt.Text = "从报价单挑选明细";
            // 
            // btnAddSkuBySelect
            // 
            this.btnAddSkuBySelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSkuBySelect.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuBySelect.Image")));
            this.btnAddSkuBySelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuBySelect.Name = "btnAddSkuBySelect";
            this.btnAddSkuBySelect.Size = new System.Drawing.Size(81, 22);
            this.btnAddSkuBySelect.Text = "从产品库新增";
            // 
            // btnAddSku
            // 
            this.btnAddSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(57, 22);
            this.btnAddSku.Text = "新增产品";
            // 
            // btnImportSku
            // 
            this.btnImportSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportSku.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSku.Image")));
            this.btnImportSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportSku.Name = "btnImportSku";
            this.btnImportSku.Size = new System.Drawing.Size(57, 22);
            this.btnImportSku.Text = "导入产品";
            // 
            // btnCopySku
            // 
            this.btnCopySku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopySku.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySku.Image")));
            this.btnCopySku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySku.Name = "btnCopySku";
            this.btnCopySku.Size = new System.Drawing.Size(57, 22);
            this.btnCopySku.Text = "复制产品";
            // 
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSku.Image")));
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteSku.Text = "删除产品";
        }
    }
}

#pragma warning restore 1591
