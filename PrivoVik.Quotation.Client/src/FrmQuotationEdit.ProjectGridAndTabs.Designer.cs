namespace PrivoVik.Quotation.Client
{
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{		
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuotationEdit));

            //
            // grvSku
            // 
            this.SkuView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn79,
            this.colRemark,
            this.col_project_title,
            this.col_pic_num,
            this.gridColumn44,
            this.gridColumn43,
            this.colSkuName,
            this.colSkuNameCn,
            this.gridColumn41,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn42,
            this.gridColumn70,
            this.colMainUom,
            this.gridColumn99,
            this.colPrice,
            this.colAmount,
            this.gridColumn72,
            this.gridColumn71,
            this.colTool,
            this.gridColumn84,
            this.gridColumn85,
            this.col_rate_to_rmb,
            this.col_project_id,
            this.col_project_type,
            this.col_picture_id,
            this.colSkuId,
            this.gridColumn66,
            this.gridColumn67,
            this.colpicture_con,
            this.colvolume,
            this.coldensitys,
            this.colnetweight,
            this.colweight_uom,
            this.collengthtotal,
            this.colarea,
            this.colpcquantity,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn30,
            this.gridColumn107});
            this.SkuView2.GridControl = this.grdSku;
            this.SkuView2.Name = "grvSku";
            this.SkuView2.OptionsCustomization.AllowRowSizing = true;
            this.SkuView2.OptionsLayout.LayoutVersion = "26";
            this.SkuView2.OptionsNavigation.AutoFocusNewRow = true;
            this.SkuView2.OptionsSelection.MultiSelect = true;
            this.SkuView2.OptionsView.ColumnAutoWidth = false;
            this.SkuView2.OptionsView.RowAutoHeight = true;
            this.SkuView2.OptionsView.ShowFooter = true;
            this.SkuView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "序号";
            this.gridColumn22.ColumnEdit = this.cSpinValue2;
            this.gridColumn22.FieldName = "sku_index";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            // 
            // cSpinValue2
            // 
            this.cSpinValue2.AutoHeight = false;
            this.cSpinValue2.Digits = 3;
            this.cSpinValue2.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinValue2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue2.EditFormat.FormatString = "#,##0.###";
            this.cSpinValue2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue2.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinValue2.Name = "cSpinValue2";
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "修改过";
            this.gridColumn79.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn79.FieldName = "is_update";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn79.OptionsFilter.AllowFilter = false;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repMemoExEdit;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            // 
            // repMemoExEdit
            // 
            this.repMemoExEdit.AutoHeight = false;
            this.repMemoExEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMemoExEdit.Name = "repMemoExEdit";
            this.repMemoExEdit.ShowIcon = false;
            // 
            // col_project_title
            // 
            this.col_project_title.Caption = "工程名称";
            this.col_project_title.ColumnEdit = this.repMemoExEdit;
            this.col_project_title.FieldName = "project_title";
            this.col_project_title.Name = "col_project_title";
            this.col_project_title.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_project_title.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_project_title.OptionsFilter.AllowFilter = false;
            this.col_project_title.Visible = true;
            this.col_project_title.VisibleIndex = 3;
            // 
            // col_pic_num
            // 
            this.col_pic_num.Caption = "图纸号";
            this.col_pic_num.FieldName = "picture_num";
            this.col_pic_num.Name = "col_pic_num";
            this.col_pic_num.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_pic_num.OptionsFilter.AllowFilter = false;
            this.col_pic_num.Visible = true;
            this.col_pic_num.VisibleIndex = 4;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "房间号";
            this.gridColumn44.FieldName = "roomno";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "石种";
            this.gridColumn43.ColumnEdit = this.cRepositoryItemMemoryEdit6;
            this.gridColumn43.FieldName = "materials";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn43.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemMemoryEdit6
            // 
            this.cRepositoryItemMemoryEdit6.AutoHeight = false;
            this.cRepositoryItemMemoryEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemMemoryEdit6.MemoryType = "Materials";
            this.cRepositoryItemMemoryEdit6.Name = "cRepositoryItemMemoryEdit6";
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "英文品名";
            this.colSkuName.ColumnEdit = this.repMemSkuNameEn;
            this.colSkuName.FieldName = "sku_name_en";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuName.OptionsFilter.AllowFilter = false;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 5;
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
            this.colSkuNameCn.OptionsFilter.AllowFilter = false;
            this.colSkuNameCn.Visible = true;
            this.colSkuNameCn.VisibleIndex = 6;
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
            // gridColumn41
            // 
            this.gridColumn41.Caption = "尺寸单位";
            this.gridColumn41.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn41.FieldName = "size_uom";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn41.OptionsFilter.AllowFilter = false;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "厚度(MM)";
            this.gridColumn37.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn37.FieldName = "height";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "宽度(MM)";
            this.gridColumn38.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn38.FieldName = "width";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "长度(MM)";
            this.gridColumn39.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn39.FieldName = "length";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn39.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "加工方式(中文)";
            this.gridColumn40.ColumnEdit = this.repMemoExEdit;
            this.gridColumn40.FieldName = "sku_model_cg";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 32;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "加工方式(英文)";
            this.gridColumn42.ColumnEdit = this.repMemoExEdit;
            this.gridColumn42.FieldName = "sku_model";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 33;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "数量";
            this.gridColumn70.ColumnEdit = this.cSpinValue2;
            this.gridColumn70.FieldName = "quantity";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn70.OptionsFilter.AllowFilter = false;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 7;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.cRepositoryItemLookUpEdit11;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 8;
            this.colMainUom.Width = 78;
            // 
            // cRepositoryItemLookUpEdit11
            // 
            this.cRepositoryItemLookUpEdit11.AutoHeight = false;
            this.cRepositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit11.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEdit11.Name = "cRepositoryItemLookUpEdit11";
            // 
            // gridColumn99
            // 
            this.gridColumn99.Caption = "价格备注";
            this.gridColumn99.ColumnEdit = this.repMemoExEdit;
            this.gridColumn99.FieldName = "price_remark";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn99.OptionsFilter.AllowFilter = false;
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 9;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "FOB报价单价";
            this.rpiBteTool = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rpiBteTool.Name = "rpiBteTool";
            this.grdSku.RepositoryItems.Add(this.rpiBteTool);
            this.colPrice.ColumnEdit = this.rpiBteTool;
            this.colPrice.FieldName = "price";
            this.colPrice.MinWidth = 85;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            this.colPrice.Width = 85;
            // 
            // cspnValue
            // 
            this.cspnValue.AutoHeight = false;
            this.cspnValue.Digits = 3;
            this.cspnValue.DisplayFormat.FormatString = "#,##0.###";
            this.cspnValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue.EditFormat.FormatString = "#,##0.###";
            this.cspnValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnValue.Mask.EditMask = "#,###,###,##0.###";
            this.cspnValue.Name = "cspnValue";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "FOB报价总金额";
            this.colAmount.ColumnEdit = this.cspnValue;
            this.colAmount.FieldName = "amount";
            this.colAmount.MinWidth = 85;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 85;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "CNF报价单价";
            this.gridColumn72.ColumnEdit = this.cspnValue;
            this.gridColumn72.FieldName = "foreign_cnf_price";
            this.gridColumn72.MinWidth = 85;
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn72.OptionsFilter.AllowFilter = false;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 12;
            this.gridColumn72.Width = 85;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "CNF报价总金额";
            this.gridColumn71.ColumnEdit = this.cspnValue;
            this.gridColumn71.FieldName = "cnfamount";
            this.gridColumn71.MinWidth = 85;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn71.OptionsFilter.AllowFilter = false;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 13;
            this.gridColumn71.Width = 85;
            // 
            // colTool
            // 
            this.colTool.Caption = "才数";
            this.colTool.ColumnEdit = this.cSpinValue2;
            this.colTool.FieldName = "cainum";
            this.colTool.Name = "colTool";
            this.colTool.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTool.OptionsFilter.AllowFilter = false;
            this.colTool.Visible = true;
            this.colTool.VisibleIndex = 14;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "雕刻费(元)";
            this.gridColumn84.ColumnEdit = this.cspnValue;
            this.gridColumn84.FieldName = "carvenum";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn84.OptionsFilter.AllowFilter = false;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 15;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "附加费用";
            this.gridColumn85.ColumnEdit = this.cSpinValue3;
            this.gridColumn85.FieldName = "subjoin_price";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn85.OptionsFilter.AllowFilter = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 16;
            // 
            // cSpinValue3
            // 
            this.cSpinValue3.AutoHeight = false;
            this.cSpinValue3.Digits = 2;
            this.cSpinValue3.DisplayFormat.FormatString = "#,##0.##";
            this.cSpinValue3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue3.EditFormat.FormatString = "#,##0.##";
            this.cSpinValue3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cSpinValue3.Mask.EditMask = "#,###,###,##0.##";
            this.cSpinValue3.Name = "cSpinValue3";
            // 
            // col_rate_to_rmb
            // 
            this.col_rate_to_rmb.Caption = "汇率";
            this.col_rate_to_rmb.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_rate_to_rmb.FieldName = "rate_to_rmb";
            this.col_rate_to_rmb.Name = "col_rate_to_rmb";
            this.col_rate_to_rmb.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_rate_to_rmb.OptionsFilter.AllowFilter = false;
            this.col_rate_to_rmb.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.col_rate_to_rmb.SummaryItem.FieldName = "subjoin_amount";
            this.col_rate_to_rmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_rate_to_rmb.Visible = true;
            this.col_rate_to_rmb.VisibleIndex = 17;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "###,###,##0.######";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // col_project_id
            // 
            this.col_project_id.Caption = "项目ID";
            this.col_project_id.FieldName = "cai";
            this.col_project_id.Name = "col_project_id";
            this.col_project_id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_project_id.OptionsColumn.ShowInCustomizationForm = false;
            this.col_project_id.OptionsFilter.AllowFilter = false;
            // 
            // col_project_type
            // 
            this.col_project_type.Caption = "项目标识";
            this.col_project_type.FieldName = "project_type";
            this.col_project_type.Name = "col_project_type";
            this.col_project_type.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_project_type.OptionsColumn.ShowInCustomizationForm = false;
            this.col_project_type.OptionsFilter.AllowFilter = false;
            // 
            // col_picture_id
            // 
            this.col_picture_id.Caption = "图片ID";
            this.col_picture_id.FieldName = "picture_id";
            this.col_picture_id.Name = "col_picture_id";
            this.col_picture_id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_picture_id.OptionsColumn.ShowInCustomizationForm = false;
            this.col_picture_id.OptionsFilter.AllowFilter = false;
            // 
            // colSkuId
            // 
            this.colSkuId.Caption = "产品ID";
            this.colSkuId.FieldName = "sku_id";
            this.colSkuId.Name = "colSkuId";
            this.colSkuId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSkuId.OptionsColumn.ShowInCustomizationForm = false;
            this.colSkuId.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "雕刻费佣金率(%)";
            this.gridColumn66.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn66.FieldName = "rake_off";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn66.OptionsFilter.AllowFilter = false;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 18;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "雕刻费折扣率(%)";
            this.gridColumn67.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn67.FieldName = "rebate";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.OptionsFilter.AllowFilter = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 19;
            // 
            // colpicture_con
            // 
            this.colpicture_con.Caption = "工程图片";
            this.colpicture_con.ColumnEdit = this.repositoryItemImageEdit2;
            this.colpicture_con.FieldName = "picture_con";
            this.colpicture_con.Name = "colpicture_con";
            this.colpicture_con.Visible = true;
            this.colpicture_con.VisibleIndex = 20;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // colvolume
            // 
            this.colvolume.Caption = "立方数";
            this.colvolume.ColumnEdit = this.cSpinValue2;
            this.colvolume.FieldName = "volume";
            this.colvolume.Name = "colvolume";
            this.colvolume.Visible = true;
            this.colvolume.VisibleIndex = 21;
            // 
            // coldensitys
            // 
            this.coldensitys.Caption = "密度";
            this.coldensitys.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coldensitys.FieldName = "densitys";
            this.coldensitys.Name = "coldensitys";
            this.coldensitys.Visible = true;
            this.coldensitys.VisibleIndex = 22;
            // 
            // colnetweight
            // 
            this.colnetweight.Caption = "重量";
            this.colnetweight.ColumnEdit = this.cSpinValue2;
            this.colnetweight.FieldName = "netweight";
            this.colnetweight.Name = "colnetweight";
            this.colnetweight.Visible = true;
            this.colnetweight.VisibleIndex = 23;
            // 
            // colweight_uom
            // 
            this.colweight_uom.Caption = "重量单位";
            this.colweight_uom.ColumnEdit = this.cRepositoryItemLookUpEdit10;
            this.colweight_uom.FieldName = "weight_uom";
            this.colweight_uom.Name = "colweight_uom";
            this.colweight_uom.Visible = true;
            this.colweight_uom.VisibleIndex = 24;
            // 
            // cRepositoryItemLookUpEdit10
            // 
            this.cRepositoryItemLookUpEdit10.AutoHeight = false;
            this.cRepositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit10.CodeTableName = "bs_unit_weight";
            this.cRepositoryItemLookUpEdit10.Name = "cRepositoryItemLookUpEdit10";
            // 
            // collengthtotal
            // 
            this.collengthtotal.Caption = "米数";
            this.collengthtotal.ColumnEdit = this.cSpinValue2;
            this.collengthtotal.FieldName = "length_total";
            this.collengthtotal.Name = "collengthtotal";
            this.collengthtotal.Visible = true;
            this.collengthtotal.VisibleIndex = 25;
            // 
            // colarea
            // 
            this.colarea.Caption = "平方数";
            this.colarea.ColumnEdit = this.cSpinValue2;
            this.colarea.FieldName = "area";
            this.colarea.Name = "colarea";
            this.colarea.Visible = true;
            this.colarea.VisibleIndex = 26;
            // 
            // colpcquantity
            // 
            this.colpcquantity.Caption = "片数";
            this.colpcquantity.ColumnEdit = this.cSpinValue3;
            this.colpcquantity.FieldName = "pc_quantity";
            this.colpcquantity.Name = "colpcquantity";
            this.colpcquantity.Visible = true;
            this.colpcquantity.VisibleIndex = 27;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "现场";
            this.gridColumn26.FieldName = "scene";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 28;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "箱号";
            this.gridColumn27.FieldName = "package_no";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 29;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "客户订单号";
            this.gridColumn28.FieldName = "cust_so_no";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 30;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "目的地";
            this.gridColumn30.FieldName = "destination";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 31;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "客户石种";
            this.gridColumn107.FieldName = "materials_en";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 34;
            //
            // tlpSkuOp
            // 
            this.tlpSkuOp.IsStyleControl = false;
            this.tlpSkuOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSku,
            this.btnCopySku,
            this.btnDeleteSku,
            this.btnImportSku});
            this.tlpSkuOp.Location = new System.Drawing.Point(3, 16);
            this.tlpSkuOp.Name = "tlpSkuOp";
            this.tlpSkuOp.Size = new System.Drawing.Size(947, 25);
            this.tlpSkuOp.TabIndex = 1;
            this.tlpSkuOp.Text = "cToolStrip1";
            // 
            // btnAddSku
            // 
            this.btnAddSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(33, 22);
            this.btnAddSku.Text = "新增";
            // 
            // btnCopySku
            // 
            this.btnCopySku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopySku.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySku.Image")));
            this.btnCopySku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySku.Name = "btnCopySku";
            this.btnCopySku.Size = new System.Drawing.Size(33, 22);
            this.btnCopySku.Text = "复制";
            this.btnCopySku.ToolTipText = "复制";
            // 
            // btnDeleteSku
            // 
            this.btnDeleteSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSku.Image")));
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSku.Text = "删除";
            this.btnDeleteSku.ToolTipText = "删除";
            // 
            // btnImportSku
            // 
            this.btnImportSku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportSku.Image = ((System.Drawing.Image)(resources.GetObject("btnImportSku.Image")));
            this.btnImportSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportSku.Name = "btnImportSku";
            this.btnImportSku.Size = new System.Drawing.Size(57, 22);
            this.btnImportSku.Tag = "btnImportSku";
            this.btnImportSku.Text = "导入工程";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(953, 524);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "qt";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Margin = new System.Windows.Forms.Padding(4);
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(953, 524);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(953, 524);
            this.tbpStatus.Text = "状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Margin = new System.Windows.Forms.Padding(4);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(953, 524);
            this.ctlStatusList1.StatusTypeId = "qt.Quotation";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // tbcHistory
            // 
            this.tbcHistory.Controls.Add(this.grbHistory);
            this.tbcHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbcHistory.Name = "tbcHistory";
            this.tbcHistory.Size = new System.Drawing.Size(953, 524);
            this.tbcHistory.Text = "历史记录";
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
            this.grbHistory.Size = new System.Drawing.Size(953, 524);
            this.grbHistory.TabIndex = 0;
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
            this.panel3.Size = new System.Drawing.Size(947, 450);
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
            this.grdHistory.Size = new System.Drawing.Size(947, 428);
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
            this.pgcHistory.Margin = new System.Windows.Forms.Padding(1);
            this.pgcHistory.Name = "pgcHistory";
            this.pgcHistory.PageIndex = 0;
            this.pgcHistory.PageSize = 30;
            this.pgcHistory.ParamString = "";
            this.pgcHistory.RecordCount = 0;
            this.pgcHistory.SearchButtonVisible = false;
            this.pgcHistory.SearchEditStyle = false;
            this.pgcHistory.SearchEditVisiable = false;
            this.pgcHistory.SearchVisible = false;
            this.pgcHistory.Size = new System.Drawing.Size(947, 22);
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
            this.panel2.Size = new System.Drawing.Size(947, 30);
            this.panel2.TabIndex = 0;
            // 
            // dteModifieTime
            // 
            this.dteModifieTime.CustomFormat = "MM-dd-yy";
            this.dteModifieTime.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
            this.dteModifieTime.EditValue = "____-__-__";
            this.dteModifieTime.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateWithoutTime;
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
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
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
            this.gpbNO.Controls.Add(this.chkKeepQuoteState);
            this.gpbNO.Controls.Add(this.lueDocumentType);
            this.gpbNO.Controls.Add(this.label57);
            this.gpbNO.Controls.Add(this.cLableMustInputMark1);
            this.gpbNO.Controls.Add(this.chk_IsRes);
            this.gpbNO.Controls.Add(this.btnAddQueryPrice);
            this.gpbNO.Controls.Add(this.lblstatus);
            this.gpbNO.Controls.Add(this.label36);
            this.gpbNO.Controls.Add(this.txtQtNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.chkIsProject);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbNO.Size = new System.Drawing.Size(962, 36);
            this.gpbNO.TabIndex = 11;
            this.gpbNO.TabStop = false;
            // 
            // chkKeepQuoteState
            // 
            this.chkKeepQuoteState.EditValue = "F";
            this.chkKeepQuoteState.Location = new System.Drawing.Point(364, 12);
            this.chkKeepQuoteState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkKeepQuoteState.Name = "chkKeepQuoteState";
            this.chkKeepQuoteState.Properties.Caption = "保存不更新";
            this.chkKeepQuoteState.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkKeepQuoteState.Properties.ValueChecked = "T";
            this.chkKeepQuoteState.Properties.ValueUnchecked = "F";
            this.chkKeepQuoteState.Size = new System.Drawing.Size(81, 19);
            this.chkKeepQuoteState.TabIndex = 100;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(660, 10);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(118, 21);
            this.lueDocumentType.TabIndex = 99;
            this.lueDocumentType.TextValue = "";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(588, 15);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 98;
            this.label57.Text = "业务类型";
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(64, 15);
            this.cLableMustInputMark1.Margin = new System.Windows.Forms.Padding(4);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 97;
            // 
            // chk_IsRes
            // 
            this.chk_IsRes.EditValue = "F";
            this.chk_IsRes.Location = new System.Drawing.Point(270, 12);
            this.chk_IsRes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_IsRes.Name = "chk_IsRes";
            this.chk_IsRes.Properties.Caption = "已回复客人";
            this.chk_IsRes.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_IsRes.Properties.ValueChecked = "T";
            this.chk_IsRes.Properties.ValueUnchecked = "F";
            this.chk_IsRes.Size = new System.Drawing.Size(83, 19);
            this.chk_IsRes.TabIndex = 16;
            // 
            // btnAddQueryPrice
            // 
            this.btnAddQueryPrice.ForeColor = System.Drawing.Color.Red;
            this.btnAddQueryPrice.Location = new System.Drawing.Point(782, 8);
            this.btnAddQueryPrice.Name = "btnAddQueryPrice";
            this.btnAddQueryPrice.Size = new System.Drawing.Size(75, 23);
            this.btnAddQueryPrice.TabIndex = 15;
            this.btnAddQueryPrice.Tag = "btnAddQueryPrice";
            this.btnAddQueryPrice.Text = "生成询价单";
            this.btnAddQueryPrice.UseVisualStyleBackColor = true;
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.ForeColor = System.Drawing.Color.Red;
            this.lblstatus.Location = new System.Drawing.Point(512, 16);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(65, 12);
            this.lblstatus.TabIndex = 14;
            this.lblstatus.Text = "报价单状态";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(445, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 10;
            this.label36.Text = "报价单状态";
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new System.Drawing.Point(103, 11);
            this.txtQtNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNo.Properties.MaxLength = 50;
            this.txtQtNo.Properties.RegexExpress = null;
            this.txtQtNo.RegexExpress = null;
            this.txtQtNo.Size = new System.Drawing.Size(161, 21);
            this.txtQtNo.TabIndex = 9;
            this.txtQtNo.ToolTip = "新增或复制时,单号将会在保存时自动生成";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "报价单号";
            // 
            // chkIsProject
            // 
            this.chkIsProject.EditValue = "F";
            this.chkIsProject.Enabled = false;
            this.chkIsProject.Location = new System.Drawing.Point(216, 13);
            this.chkIsProject.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsProject.Name = "chkIsProject";
            this.chkIsProject.Properties.Caption = "是否工程报价";
            this.chkIsProject.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsProject.Properties.ValueChecked = "T";
            this.chkIsProject.Properties.ValueUnchecked = "F";
            this.chkIsProject.Size = new System.Drawing.Size(37, 19);
            this.chkIsProject.TabIndex = 13;
            this.chkIsProject.Visible = false;
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label37);
            this.gpbOperator.Controls.Add(this.dteConfirm);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkConfrimed);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 592);
            this.gpbOperator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbOperator.Size = new System.Drawing.Size(962, 49);
            this.gpbOperator.TabIndex = 16;
            this.gpbOperator.TabStop = false;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(697, 12);
            this.txtConfirmUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.txtModifyUser.Location = new System.Drawing.Point(381, 12);
            this.txtModifyUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		}
    }
}
