/*
 * Sets up the purchase order form's item grid columns, the detail toolbar, a collapsible splitter,
 * and the project grid with its context menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using PrivoVik.SCM.Common ;
using PrivoVik.Common ;
using PrivoVik.Client.Common ;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client ;
using PrivoVik.BaseData.Common;
using System.Resources;

namespace PrivoVik.SCM.Client
{
	public partial class FrmPurchaseOrderEdit :PrivoVik.Client.Common.Client.frmBase 
	{

		/// <summary>
		/// Several columns share one repository editor, such as cspnPrice1 or cspnAmount1, so
		/// changing that editor's mask or format changes every column that uses it.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseOrderEdit));
			this.cRepositoryItemMemoryEdit4.MultiLine = true;
			this.cRepositoryItemMemoryEdit4.Name = "cRepositoryItemMemoryEdit4";
			this.colLengthUom.Caption = "尺寸单位";
			this.colLengthUom.ColumnEdit = this.cRepositoryItemLookUpEdit5;
			this.colLengthUom.FieldName = "length_uom";
			this.colLengthUom.Name = "colLengthUom";
			this.colLengthUom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colLengthUom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colLengthUom.OptionsFilter.AllowFilter = false;
			this.colLengthUom.Visible = true;
			this.colLengthUom.VisibleIndex = 7;
			this.cRepositoryItemLookUpEdit5.AutoHeight = false;
			this.cRepositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit5.CodeTableName = "bs_codedict_Size_Uom";
			this.cRepositoryItemLookUpEdit5.Name = "cRepositoryItemLookUpEdit5";
			this.colLength.Caption = "长度";
			this.colLength.DisplayFormat.FormatString = "#,##0.###";
			this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colLength.FieldName = "length";
			this.colLength.Name = "colLength";
			this.colLength.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colLength.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colLength.OptionsFilter.AllowFilter = false;
			this.colLength.Visible = true;
			this.colLength.VisibleIndex = 8;
			this.gridColumn18.Caption = "宽度";
			this.gridColumn18.DisplayFormat.FormatString = "#,##0.###";
			this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn18.FieldName = "width";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn18.OptionsFilter.AllowFilter = false;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 9;
			this.gridColumn17.Caption = "厚度";
			this.gridColumn17.DisplayFormat.FormatString = "#,##0.###";
			this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn17.FieldName = "height";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn17.OptionsFilter.AllowFilter = false;
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 10;
			this.gridColumn4.Caption = "规格";
			this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit2;
			this.gridColumn4.FieldName = "sku_spec";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.OptionsFilter.AllowFilter = false;
			this.gridColumn4.Width = 90;
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			this.gridColumn5.Caption = "加工方式(中文)";
			this.gridColumn5.ColumnEdit = this.cRepositoryItemMemoryEdit3;
			this.gridColumn5.FieldName = "sku_model_cn";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn5.OptionsFilter.AllowFilter = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 11;
			this.gridColumn5.Width = 98;
			this.cRepositoryItemMemoryEdit3.AutoHeight = false;
			this.cRepositoryItemMemoryEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemMemoryEdit3.MemoryType = "SkuModel";
			this.cRepositoryItemMemoryEdit3.MultiLine = true;
			this.cRepositoryItemMemoryEdit3.Name = "cRepositoryItemMemoryEdit3";
			this.gridColumn53.Caption = "加工方式(英文)";
			this.gridColumn53.ColumnEdit = this.cRepositoryItemMemoryEdit3;
			this.gridColumn53.FieldName = "sku_model";
			this.gridColumn53.Name = "gridColumn53";
			this.gridColumn53.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn53.OptionsFilter.AllowFilter = false;
			this.gridColumn53.Visible = true;
			this.gridColumn53.VisibleIndex = 12;
			this.gridColumn6.Caption = "数量(客人)";
			this.gridColumn6.ColumnEdit = this.cspnPrice1;
			this.gridColumn6.FieldName = "quantity";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn6.OptionsFilter.AllowFilter = false;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 13;
			this.gridColumn6.Width = 90;
			this.cspnPrice1.AutoHeight = false;
			this.cspnPrice1.Digits = 3;
			this.cspnPrice1.DisplayFormat.FormatString = "#,##0.###";
			this.cspnPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnPrice1.EditFormat.FormatString = "#,##0.###";
			this.cspnPrice1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnPrice1.Mask.EditMask = "#,###,###,##0.###";
			this.cspnPrice1.Name = "cspnPrice1";
			this.gridColumn7.Caption = "单位(客人)";
			this.gridColumn7.ColumnEdit = this.cRepositoryItemLookUpEdital;
			this.gridColumn7.FieldName = "main_uom";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn7.OptionsFilter.AllowFilter = false;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 14;
			this.gridColumn7.Width = 108;
			this.cRepositoryItemLookUpEdital.AutoHeight = false;
			this.cRepositoryItemLookUpEdital.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdital.CodeTableName = "bs_codedict_measureunit";
			this.cRepositoryItemLookUpEdital.Name = "cRepositoryItemLookUpEdital";
			this.gridColumn40.Caption = "合计(工厂)";
			this.gridColumn40.ColumnEdit = this.cspnPrice1;
			this.gridColumn40.FieldName = "sumprice";
			this.gridColumn40.Name = "gridColumn40";
			this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn40.OptionsFilter.AllowFilter = false;
			this.gridColumn40.Visible = true;
			this.gridColumn40.VisibleIndex = 15;
			this.gridColumn41.Caption = "计量单位(工厂)";
			this.gridColumn41.ColumnEdit = this.cRepositoryItemLookUpEdital;
			this.gridColumn41.FieldName = "fac_uom";
			this.gridColumn41.Name = "gridColumn41";
			this.gridColumn41.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn41.OptionsFilter.AllowFilter = false;
			this.gridColumn41.Visible = true;
			this.gridColumn41.VisibleIndex = 16;
			this.gridColumn41.Width = 110;
			this.gridColumn8.Caption = "单价";
			this.gridColumn8.ColumnEdit = this.cspnPrice1;
			this.gridColumn8.FieldName = "price";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn8.OptionsFilter.AllowFilter = false;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 17;
			this.gridColumn9.Caption = "金额";
			this.gridColumn9.ColumnEdit = this.cspnAmount1;
			this.gridColumn9.FieldName = "amount";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn9.OptionsFilter.AllowFilter = false;
			this.gridColumn9.SummaryItem.DisplayFormat = "{0:#,##0.###}";
			this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 18;
			this.cspnAmount1.AutoHeight = false;
			this.cspnAmount1.Digits = 2;
			this.cspnAmount1.DisplayFormat.FormatString = "#,##0.##";
			this.cspnAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnAmount1.EditFormat.FormatString = "#,##0.##";
			this.cspnAmount1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnAmount1.Mask.EditMask = "#,###,###,##0.##";
			this.cspnAmount1.Name = "cspnAmount1";
			this.gridColumn65.Caption = "板面价";
			this.gridColumn65.ColumnEdit = this.cspnPrice1;
			this.gridColumn65.FieldName = "bmsum";
			this.gridColumn65.Name = "gridColumn65";
			this.gridColumn65.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn65.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn65.OptionsFilter.AllowFilter = false;
			this.gridColumn65.Visible = true;
			this.gridColumn65.VisibleIndex = 19;
			this.gridColumn66.Caption = "板面价单位";
			this.gridColumn66.ColumnEdit = this.cRepositoryItemLookUpEdital;
			this.gridColumn66.FieldName = "bm_uom";
			this.gridColumn66.Name = "gridColumn66";
			this.gridColumn66.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn66.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn66.OptionsFilter.AllowFilter = false;
			this.gridColumn66.Visible = true;
			this.gridColumn66.VisibleIndex = 21;
			this.gridColumn10.Caption = "箱号";
			this.gridColumn10.FieldName = "package_no";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn10.OptionsFilter.AllowFilter = false;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 20;
			this.gridColumn11.Caption = "件数";
			this.gridColumn11.ColumnEdit = this.cspnValue1;
			this.gridColumn11.FieldName = "package_num";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn11.OptionsFilter.AllowFilter = false;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 22;
			this.gridColumn39.Caption = "每件装量";
			this.gridColumn39.ColumnEdit = this.cspnValue1;
			this.gridColumn39.FieldName = "one_quantity";
			this.gridColumn39.Name = "gridColumn39";
			this.gridColumn39.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn39.OptionsFilter.AllowFilter = false;
			this.gridColumn39.Visible = true;
			this.gridColumn39.VisibleIndex = 23;
			this.colOrigin.Caption = "产地";
			this.colOrigin.ColumnEdit = this.repositoryItemMemoExEdit1;
			this.colOrigin.FieldName = "origin";
			this.colOrigin.Name = "colOrigin";
			this.colOrigin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colOrigin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colOrigin.OptionsFilter.AllowFilter = false;
			this.colOrigin.Visible = true;
			this.colOrigin.VisibleIndex = 24;
			this.gridColumn12.Caption = "备注";
			this.gridColumn12.ColumnEdit = this.repositoryItemMemoExEdit1;
			this.gridColumn12.FieldName = "remark";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn12.OptionsFilter.AllowFilter = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 25;
			this.gridColumn23.Caption = "so_sku_id";
			this.gridColumn23.FieldName = "so_sku_id";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn23.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn23.OptionsFilter.AllowFilter = false;
			this.gridColumn32.Caption = "片数";
			this.gridColumn32.ColumnEdit = this.cspnPrice1;
			this.gridColumn32.FieldName = "piece";
			this.gridColumn32.Name = "gridColumn32";
			this.gridColumn32.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn32.OptionsColumn.ReadOnly = true;
			this.gridColumn32.OptionsFilter.AllowFilter = false;
			this.gridColumn32.Visible = true;
			this.gridColumn32.VisibleIndex = 26;
			this.gridColumn33.Caption = "片数单位";
			this.gridColumn33.FieldName = "piece_uom";
			this.gridColumn33.Name = "gridColumn33";
			this.gridColumn33.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn33.OptionsColumn.ReadOnly = true;
			this.gridColumn33.OptionsFilter.AllowFilter = false;
			this.gridColumn42.Caption = "米数";
			this.gridColumn42.ColumnEdit = this.cspnValue1;
			this.gridColumn42.FieldName = "length_total";
			this.gridColumn42.Name = "gridColumn42";
			this.gridColumn42.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn42.OptionsFilter.AllowFilter = false;
			this.gridColumn42.Visible = true;
			this.gridColumn42.VisibleIndex = 27;
			this.gridColumn45.Caption = "米数单位";
			this.gridColumn45.ColumnEdit = this.cRepositoryItemLookUpEdit1;
			this.gridColumn45.FieldName = "length_total_uom";
			this.gridColumn45.Name = "gridColumn45";
			this.gridColumn45.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn45.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit1.AutoHeight = false;
			this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_unit_length";
			this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
			this.gridColumn34.Caption = "平方数";
			this.gridColumn34.ColumnEdit = this.cspnValue1;
			this.gridColumn34.FieldName = "area";
			this.gridColumn34.Name = "gridColumn34";
			this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn34.OptionsColumn.ReadOnly = true;
			this.gridColumn34.OptionsFilter.AllowFilter = false;
			this.gridColumn34.Visible = true;
			this.gridColumn34.VisibleIndex = 28;
			this.gridColumn46.Caption = "平方数单位";
			this.gridColumn46.ColumnEdit = this.cRepositoryItemLookUpEdit2;
			this.gridColumn46.FieldName = "area_uom";
			this.gridColumn46.Name = "gridColumn46";
			this.gridColumn46.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn46.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn46.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit2.AutoHeight = false;
			this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_unit_area";
			this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
			this.gridColumn36.Caption = "立方数";
			this.gridColumn36.ColumnEdit = this.cspnValue1;
			this.gridColumn36.FieldName = "volume";
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn36.OptionsColumn.ReadOnly = true;
			this.gridColumn36.OptionsFilter.AllowFilter = false;
			this.gridColumn36.Visible = true;
			this.gridColumn36.VisibleIndex = 29;
			this.gridColumn37.Caption = "立方数单位";
			this.gridColumn37.ColumnEdit = this.cRepositoryItemLookUpEdit3;
			this.gridColumn37.FieldName = "volume_uom";
			this.gridColumn37.Name = "gridColumn37";
			this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn37.OptionsColumn.ReadOnly = true;
			this.gridColumn37.OptionsFilter.AllowFilter = false;
			this.cRepositoryItemLookUpEdit3.AutoHeight = false;
			this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_unit_volumn";
			this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
			this.gridColumn64.Caption = "才数";
			this.gridColumn64.ColumnEdit = this.cspnValue1;
			this.gridColumn64.FieldName = "cai";
			this.gridColumn64.Name = "gridColumn64";
			this.gridColumn64.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn64.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn64.OptionsFilter.AllowFilter = false;
			this.gridColumn64.Visible = true;
			this.gridColumn64.VisibleIndex = 30;
			this.gridColumn67.Caption = "密度";
			this.gridColumn67.ColumnEdit = this.cspnValue1;
			this.gridColumn67.FieldName = "densitys";
			this.gridColumn67.Name = "gridColumn67";
			this.gridColumn67.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn67.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn67.OptionsFilter.AllowFilter = false;
			this.gridColumn67.Visible = true;
			this.gridColumn67.VisibleIndex = 31;
			this.gridColumn43.Caption = "重量";
			this.gridColumn43.ColumnEdit = this.cspnValue1;
			this.gridColumn43.FieldName = "weight";
			this.gridColumn43.Name = "gridColumn43";
			this.gridColumn43.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn43.OptionsFilter.AllowFilter = false;
			this.gridColumn43.Visible = true;
			this.gridColumn43.VisibleIndex = 32;
			this.gridColumn44.Caption = "重量单位";
			this.gridColumn44.ColumnEdit = this.cRepositoryItemLookUpEdit4;
			this.gridColumn44.FieldName = "weight_uom";
			this.gridColumn44.Name = "gridColumn44";
			this.gridColumn44.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn44.OptionsFilter.AllowFilter = false;
			this.gridColumn44.Visible = true;
			this.gridColumn44.VisibleIndex = 34;
			this.cRepositoryItemLookUpEdit4.AutoHeight = false;
			this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_unit_weight";
			this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
			this.gridColumn35.Caption = "面积单位";
			this.gridColumn35.FieldName = "area_uom";
			this.gridColumn35.Name = "gridColumn35";
			this.gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn35.OptionsColumn.ReadOnly = true;
			this.gridColumn35.OptionsFilter.AllowFilter = false;
			this.gridColumn49.Caption = "施工部位";
			this.gridColumn49.FieldName = "construction_spot";
			this.gridColumn49.Name = "gridColumn49";
			this.gridColumn49.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn49.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn49.OptionsFilter.AllowFilter = false;
			this.gridColumn50.Caption = "现场";
			this.gridColumn50.FieldName = "scene";
			this.gridColumn50.Name = "gridColumn50";
			this.gridColumn50.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn50.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn50.OptionsFilter.AllowFilter = false;
			this.gridColumn51.Caption = "客户名称";
			this.gridColumn51.FieldName = "customer";
			this.gridColumn51.Name = "gridColumn51";
			this.gridColumn51.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn51.OptionsFilter.AllowFilter = false;
			this.gridColumn52.Caption = "包装要求";
			this.gridColumn52.ColumnEdit = this.repositoryItemMemoExEdit1;
			this.gridColumn52.FieldName = "packing_instru";
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn52.OptionsFilter.AllowFilter = false;
			this.gridColumn69.Caption = "工厂补贴";
			this.gridColumn69.ColumnEdit = this.cspnAmount1;
			this.gridColumn69.FieldName = "fac_subsidy";
			this.gridColumn69.Name = "gridColumn69";
			this.gridColumn69.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn69.Visible = true;
			this.gridColumn69.VisibleIndex = 35;
			this.gridColumn68.Caption = "熏蒸费用";
			this.gridColumn68.ColumnEdit = this.cspnAmount1;
			this.gridColumn68.FieldName = "fume_price";
			this.gridColumn68.Name = "gridColumn68";
			this.gridColumn68.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn68.Visible = true;
			this.gridColumn68.VisibleIndex = 36;
			this.gridColumn57.Caption = "板面价合计(￥)";
			this.gridColumn57.ColumnEdit = this.cspnAmount1;
			this.gridColumn57.FieldName = "bmprice";
			this.gridColumn57.Name = "gridColumn57";
			this.gridColumn57.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn57.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn57.OptionsFilter.AllowFilter = false;
			this.gridColumn57.Visible = true;
			this.gridColumn57.VisibleIndex = 37;
			this.gridColumn61.Caption = "磨边命令";
			this.gridColumn61.FieldName = "Attritioncmd";
			this.gridColumn61.Name = "gridColumn61";
			this.gridColumn61.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn61.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn61.OptionsFilter.AllowFilter = false;
			this.gridColumn61.Visible = true;
			this.gridColumn61.VisibleIndex = 33;
			this.gridColumn13.Caption = "磨边米数";
			this.gridColumn13.ColumnEdit = this.cspnValue1;
			this.gridColumn13.FieldName = "Attritionmi";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn13.OptionsFilter.AllowFilter = false;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 38;
			this.gridColumn14.Caption = "磨边单价(￥/m)";
			this.gridColumn14.ColumnEdit = this.cspnPrice1;
			this.gridColumn14.FieldName = "Attrition";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn14.OptionsFilter.AllowFilter = false;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 40;
			this.gridColumn58.Caption = "磨边合计(￥)";
			this.gridColumn58.ColumnEdit = this.cspnAmount1;
			this.gridColumn58.FieldName = "Attritionsum";
			this.gridColumn58.Name = "gridColumn58";
			this.gridColumn58.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn58.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn58.OptionsFilter.AllowFilter = false;
			this.gridColumn58.Visible = true;
			this.gridColumn58.VisibleIndex = 41;
			this.gridColumn62.Caption = "滴水槽命令";
			this.gridColumn62.FieldName = "Dripcmd";
			this.gridColumn62.Name = "gridColumn62";
			this.gridColumn62.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn62.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn62.OptionsFilter.AllowFilter = false;
			this.gridColumn62.Visible = true;
			this.gridColumn62.VisibleIndex = 39;
			this.gridColumn15.Caption = "滴水槽米数";
			this.gridColumn15.ColumnEdit = this.cspnValue1;
			this.gridColumn15.FieldName = "Dripmi";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn15.OptionsFilter.AllowFilter = false;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 42;
			this.gridColumn54.Caption = "滴水槽单价(￥/m)";
			this.gridColumn54.ColumnEdit = this.cspnPrice1;
			this.gridColumn54.FieldName = "Drip";
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn54.OptionsFilter.AllowFilter = false;
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 44;
			this.gridColumn59.Caption = "滴水槽合计(￥)";
			this.gridColumn59.ColumnEdit = this.cspnAmount1;
			this.gridColumn59.FieldName = "Dripsum";
			this.gridColumn59.Name = "gridColumn59";
			this.gridColumn59.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn59.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn59.OptionsFilter.AllowFilter = false;
			this.gridColumn59.Visible = true;
			this.gridColumn59.VisibleIndex = 45;
			this.gridColumn63.Caption = "防滑槽命令";
			this.gridColumn63.FieldName = "Slipcmd";
			this.gridColumn63.Name = "gridColumn63";
			this.gridColumn63.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn63.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn63.OptionsFilter.AllowFilter = false;
			this.gridColumn63.Visible = true;
			this.gridColumn63.VisibleIndex = 43;
			this.gridColumn55.Caption = "防滑槽米数";
			this.gridColumn55.ColumnEdit = this.cspnValue1;
			this.gridColumn55.FieldName = "Slipmi";
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn55.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn55.OptionsFilter.AllowFilter = false;
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 46;
			this.gridColumn56.Caption = "防滑槽单价(￥/m)";
			this.gridColumn56.ColumnEdit = this.cspnPrice1;
			this.gridColumn56.FieldName = "Slip";
			this.gridColumn56.Name = "gridColumn56";
			this.gridColumn56.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn56.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn56.OptionsFilter.AllowFilter = false;
			this.gridColumn56.Visible = true;
			this.gridColumn56.VisibleIndex = 47;
			this.gridColumn60.Caption = "防滑槽合计(￥)";
			this.gridColumn60.ColumnEdit = this.cspnAmount1;
			this.gridColumn60.FieldName = "Slipsum";
			this.gridColumn60.Name = "gridColumn60";
			this.gridColumn60.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn60.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn60.OptionsFilter.AllowFilter = false;
			this.gridColumn60.Visible = true;
			this.gridColumn60.VisibleIndex = 48;
			this.colskulogo.Caption = "产品图片";
			this.colskulogo.ColumnEdit = this.imgSku;
			this.colskulogo.FieldName = "sku_logo";
			this.colskulogo.Name = "colskulogo";
			this.colskulogo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colskulogo.Visible = true;
			this.colskulogo.VisibleIndex = 49;
			this.imgSku.AutoHeight = false;
			this.imgSku.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.imgSku.Name = "imgSku";
			this.imgSku.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.gridColumn71.Caption = "边加工方式中文";
			this.gridColumn71.FieldName = "sku_side_model_cn";
			this.gridColumn71.Name = "gridColumn71";
			this.gridColumn71.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn71.Visible = true;
			this.gridColumn71.VisibleIndex = 50;
			this.colpcprice.Caption = "每片加工单价";
			this.colpcprice.ColumnEdit = this.cspnPrice1;
			this.colpcprice.FieldName = "pc_price";
			this.colpcprice.Name = "colpcprice";
			this.colpcprice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colpcprice.Visible = true;
			this.colpcprice.VisibleIndex = 52;
			this.gridColumn70.Caption = "边加工方式英文";
			this.gridColumn70.FieldName = "sku_side_model_en";
			this.gridColumn70.Name = "gridColumn70";
			this.gridColumn70.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn70.Visible = true;
			this.gridColumn70.VisibleIndex = 51;
			this.colpcpricesum.Caption = "片加工合计";
			this.colpcpricesum.ColumnEdit = this.cspnAmount1;
			this.colpcpricesum.FieldName = "pc_price_sum";
			this.colpcpricesum.Name = "colpcpricesum";
			this.colpcpricesum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colpcpricesum.Visible = true;
			this.colpcpricesum.VisibleIndex = 53;
			this.colotherspec.Caption = "异型规格";
			this.colotherspec.FieldName = "other_spec";
			this.colotherspec.Name = "colotherspec";
			this.colotherspec.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colotherspec.Visible = true;
			this.colotherspec.VisibleIndex = 54;
			this.colmoreuom.Caption = "单价单位";
			this.colmoreuom.ColumnEdit = this.cRepositoryItemLookUpEdital;
			this.colmoreuom.FieldName = "more_uom";
			this.colmoreuom.Name = "colmoreuom";
			this.colmoreuom.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colmoreuom.Visible = true;
			this.colmoreuom.VisibleIndex = 55;
			this.colcaiprice.Caption = "才数单价";
			this.colcaiprice.ColumnEdit = this.repositoryItemSpinEdit5;
			this.colcaiprice.FieldName = "cai_price";
			this.colcaiprice.Name = "colcaiprice";
			this.colcaiprice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colcaiprice.Visible = true;
			this.colcaiprice.VisibleIndex = 56;
			this.repositoryItemSpinEdit5.AutoHeight = false;
			this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "#,##0.###";
			this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit5.EditFormat.FormatString = "#,##0.###";
			this.repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit5.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.repositoryItemSpinEdit5.Mask.EditMask = "#,##0.###";
			this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
			this.colvolumeprice.Caption = "立方数单价";
			this.colvolumeprice.ColumnEdit = this.repositoryItemSpinEdit5;
			this.colvolumeprice.FieldName = "volume_price";
			this.colvolumeprice.Name = "colvolumeprice";
			this.colvolumeprice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colvolumeprice.Visible = true;
			this.colvolumeprice.VisibleIndex = 57;
			this.colsubjoinamount.Caption = "附加费用";
			this.colsubjoinamount.ColumnEdit = this.btnSubjoinAmount;
			this.colsubjoinamount.FieldName = "subjoin_amount";
			this.colsubjoinamount.Name = "colsubjoinamount";
			this.colsubjoinamount.Visible = true;
			this.colsubjoinamount.VisibleIndex = 58;
			this.btnSubjoinAmount.AutoHeight = false;
			this.btnSubjoinAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnSubjoinAmount.DisplayFormat.FormatString = "#,##0.##";
			this.btnSubjoinAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.btnSubjoinAmount.EditFormat.FormatString = "#,##0.##";
			this.btnSubjoinAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.btnSubjoinAmount.Name = "btnSubjoinAmount";
			this.collengths.Caption = "长度(MM)";
			this.collengths.FieldName = "lengths";
			this.collengths.Name = "collengths";
			this.collengths.OptionsColumn.AllowEdit = false;
			this.collengths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.collengths.OptionsColumn.ReadOnly = true;
			this.collengths.OptionsFilter.AllowFilter = false;
			this.collengths.Visible = true;
			this.collengths.VisibleIndex = 59;
			this.colwidths.Caption = "宽度(MM)";
			this.colwidths.FieldName = "widths";
			this.colwidths.Name = "colwidths";
			this.colwidths.OptionsColumn.AllowEdit = false;
			this.colwidths.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwidths.OptionsColumn.ReadOnly = true;
			this.colwidths.OptionsFilter.AllowFilter = false;
			this.colwidths.Visible = true;
			this.colwidths.VisibleIndex = 60;
			this.colheights.Caption = "厚度(MM)";
			this.colheights.FieldName = "heights";
			this.colheights.Name = "colheights";
			this.colheights.OptionsColumn.AllowEdit = false;
			this.colheights.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colheights.OptionsColumn.ReadOnly = true;
			this.colheights.OptionsFilter.AllowAutoFilter = false;
			this.colheights.Visible = true;
			this.colheights.VisibleIndex = 61;
			this.collengthunit.Caption = "长宽单位";
			this.collengthunit.ColumnEdit = this.cRepositoryItemLookUpEdit7;
			this.collengthunit.FieldName = "length_unit";
			this.collengthunit.Name = "collengthunit";
			this.collengthunit.Visible = true;
			this.collengthunit.VisibleIndex = 62;
			this.cRepositoryItemLookUpEdit7.AutoHeight = false;
			this.cRepositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit7.CodeTableName = "bs_codedict_Size_Uom";
			this.cRepositoryItemLookUpEdit7.Name = "cRepositoryItemLookUpEdit7";
			this.colheightunit.Caption = "厚度单位";
			this.colheightunit.ColumnEdit = this.cRepositoryItemLookUpEdit7;
			this.colheightunit.FieldName = "height_unit";
			this.colheightunit.Name = "colheightunit";
			this.colheightunit.Visible = true;
			this.colheightunit.VisibleIndex = 63;
			this.coladdheightedge.Caption = "加厚边";
			this.coladdheightedge.FieldName = "add_height_edge";
			this.coladdheightedge.Name = "coladdheightedge";
			this.coladdheightedge.Visible = true;
			this.coladdheightedge.VisibleIndex = 64;
			this.gridColumn19.Caption = "单才数";
			this.gridColumn19.ColumnEdit = this.cRepositoryItemSpinEdit1;
			this.gridColumn19.FieldName = "single_cai";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 65;
			this.cRepositoryItemSpinEdit1.AutoHeight = false;
			this.cRepositoryItemSpinEdit1.Digits = 3;
			this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
			this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
			this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cRepositoryItemSpinEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.###";
			this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
			this.repositoryItemSpinEdit3.AutoHeight = false;
			this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "###,###,##0.###";
			this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit3.EditFormat.FormatString = "###,###,##0.###";
			this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit3.IsFloatValue = false;
			this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
			this.cToolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.cToolStrip2.IsStyleControl = true;
			this.cToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.btnAddSkuList,
																						 this.btnSkuAddList,
																						 this.btnNewSkuList,
																						 this.btnDeleteSkuList,
																						 this.btnImport,
																						 this.btnViewSkuPriceList,
																						 this.btnsumsdprice,
																						 this.btnSpecModel});
			this.cToolStrip2.Location = new System.Drawing.Point(3, 17);
			this.cToolStrip2.Name = "cToolStrip2";
			this.cToolStrip2.Size = new System.Drawing.Size(878, 25);
			this.cToolStrip2.TabIndex = 10;
			this.cToolStrip2.Text = "cToolStrip2";

			this.btnAddSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnAddSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSkuList.Image")));
			this.btnAddSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddSkuList.Name = "btnAddSkuList";
			this.btnAddSkuList.Size = new System.Drawing.Size(105, 22);
			this.btnAddSkuList.Text = "从销售单增加明细";

			this.btnSkuAddList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSkuAddList.Image = ((System.Drawing.Image)(resources.GetObject("btnSkuAddList.Image")));
			this.btnSkuAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSkuAddList.Name = "btnSkuAddList";
			this.btnSkuAddList.Size = new System.Drawing.Size(105, 22);
			this.btnSkuAddList.Tag = "btnSkuAddList";
			this.btnSkuAddList.Text = "从询价单增加明细";
			this.btnSkuAddList.Visible = false;

			this.btnNewSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnNewSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSkuList.Image")));
			this.btnNewSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewSkuList.Name = "btnNewSkuList";
			this.btnNewSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnNewSkuList.Text = "添加";

			this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
			this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteSkuList.Name = "btnDeleteSkuList";
			this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnDeleteSkuList.Text = "删除";

			this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;

			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(57, 22);
			this.btnImport.Text = "导入产品";

			this.btnViewSkuPriceList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnViewSkuPriceList.Image = ((System.Drawing.Image)(resources.GetObject("btnViewSkuPriceList.Image")));
			this.btnViewSkuPriceList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnViewSkuPriceList.Name = "btnViewSkuPriceList";
			this.btnViewSkuPriceList.Size = new System.Drawing.Size(93, 22);
			this.btnViewSkuPriceList.Tag = "btnViewSkuPriceList";
			this.btnViewSkuPriceList.Text = "查看产品库价格";

			this.btnsumsdprice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnsumsdprice.Image = ((System.Drawing.Image)(resources.GetObject("btnsumsdprice.Image")));
			this.btnsumsdprice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnsumsdprice.Name = "btnsumsdprice";
			this.btnsumsdprice.Size = new System.Drawing.Size(69, 22);
			this.btnsumsdprice.Tag = "btnsumsdprice";
			this.btnsumsdprice.Text = "计算总金额";
			this.btnsumsdprice.Visible = false;

			this.btnSpecModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnSpecModel.Image = ((System.Drawing.Image)(resources.GetObject("btnSpecModel.Image")));
			this.btnSpecModel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSpecModel.Name = "btnSpecModel";
			this.btnSpecModel.Size = new System.Drawing.Size(81, 22);
			this.btnSpecModel.Tag = "btnSpecModel";
			this.btnSpecModel.Text = "选择规格模板";
		
			this.collapsibleSplitter1.ControlToHide = this.groupBox1;
			this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsibleSplitter1.ExpandParentForm = false;
			this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 239);
			this.collapsibleSplitter1.Name = "collapsibleSplitter1";
			this.collapsibleSplitter1.ParentForm = null;
			this.collapsibleSplitter1.Size = new System.Drawing.Size(884, 8);
			this.collapsibleSplitter1.TabIndex = 11;
			this.collapsibleSplitter1.TabStop = false;
			this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Office2003;
		
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.grdSku,
																					this.cToolStrip1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(884, 239);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "工程采购";
		
			this.grdSku.ContextMenuStrip = this.cmsMenuP;
			this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSku.EmbeddedNavigator.Name = "";

			this.grdSku.FormsUseDefaultLookAndFeel = false;
			this.grdSku.Location = new System.Drawing.Point(3, 42);
			this.grdSku.MainView = this.grvSku;
			this.grdSku.Name = "grdSku";

			this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											this.repositoryItemMemoExEdit2,
																											this.repositoryItemSpinEdit1,
																											this.repMemMaterias,
																											this.repMemSkuName,
																											this.repMemSkuModel,
																											this.repositoryItemMemoEdit1,
																											this.repositoryItemSpinEdit2,
																											this.cRepositoryItemLookUpEditall,
																											this.repositoryItemImageEdit1,
																											this.cRepositoryItemLookUpEdit6,
																											this.cspnPrice,
																											this.cspnAmount,
																											this.cspnValue,
																											this.cRepositoryItemLookUpEdit8});
			this.grdSku.Size = new System.Drawing.Size(878, 194);
			this.grdSku.TabIndex = 4;
			this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								  this.grvSku});

			this.cmsMenuP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					  this.mnuChangeHeiP,
																					  this.mnupratoExcelP});
			this.cmsMenuP.Name = "cmsFolder";
			this.cmsMenuP.Size = new System.Drawing.Size(155, 48);
			this.mnuChangeHeiP.Name = "mnuChangeHeiP";
			this.mnuChangeHeiP.Size = new System.Drawing.Size(154, 22);
			this.mnuChangeHeiP.Text = "批量变更当前列";
			this.mnuChangeHeiP.ToolTipText = "您可以按住Shift选择多行或按住Ctrl选择您需要的行,\r\n然后在您所需要批量变更的列点击批量变更当前列.(注\r\n意:批量变更以您选择的第一行为基准改变其他行的数据)";
			this.mnuChangeHeiP.Click += new System.EventHandler(this.mnuChangeHeiP_Click);

			this.mnupratoExcelP.Name = "mnupratoExcelP";
			this.mnupratoExcelP.Size = new System.Drawing.Size(154, 22);
			this.mnupratoExcelP.Text = "从Excel粘贴";
			this.mnupratoExcelP.Click += new System.EventHandler(this.mnupratoExcelP_Click);
		
			this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						  this.colSkuIndex,
																						  this.gridColumn21,
																						  this.gridColumn16,
																						  this.gridColumn48,
																						  this.colMaterials,
																						  this.colAllSkuNameEn,
																						  this.colAllSkuSpec,
																						  this.gridColumn24,
																						  this.colAllSkuModel,
																						  this.colAllQuantity,
																						  this.colAllMainUom,
																						  this.colAllPrice,
																						  this.colAllAmount,
																						  this.colPackageNo,
																						  this.colPackageNum,
																						  this.colAllRemark,
																						  this.gridColumn20,
																						  this.gridColumn26,
																						  this.gridColumn27,
																						  this.gridColumn28,
																						  this.gridColumn29,
																						  this.gridColumn30,
																						  this.gridColumn31,
																						  this.colsku_logo,
																						  this.coldensitys,
																						  this.colweightuom,
																						  this.colweight,
																						  this.gridColumn72,
																						  this.gridColumn73,
																						  this.gridColumn74,
																						  this.gridColumn75,
																						  this.gridColumn77,
																						  this.gridColumn76,
																						  this.gridColumn78,
																						  this.gridColumn79,
																						  this.colfumigationcost,
																						  this.colPjtMoreUom});
			this.grvSku.GridControl = this.grdSku;
			this.grvSku.Name = "grvSku";
			this.grvSku.OptionsLayout.LayoutVersion = "18";
			this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
			this.grvSku.OptionsSelection.MultiSelect = true;
			this.grvSku.OptionsView.ColumnAutoWidth = false;
			this.grvSku.OptionsView.RowAutoHeight = true;
			this.grvSku.OptionsView.ShowFooter = true;
			this.grvSku.OptionsView.ShowGroupPanel = false;
		
			this.colSkuIndex.Caption = "序号";
			this.colSkuIndex.ColumnEdit = this.cspnValue;
			this.colSkuIndex.FieldName = "sku_index";
			this.colSkuIndex.Name = "colSkuIndex";
			this.colSkuIndex.Visible = true;
			this.colSkuIndex.VisibleIndex = 0;
			this.colSkuIndex.Width = 46;
			this.cspnValue.AutoHeight = false;
			this.cspnValue.Digits = 3;
			this.cspnValue.DisplayFormat.FormatString = "#,##0.###";
			this.cspnValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnValue.EditFormat.FormatString = "#,##0.###";
			this.cspnValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cspnValue.Mask.EditMask = "#,###,###,##0.###";
			this.cspnValue.Name = "cspnValue";
		
			this.gridColumn21.Caption = "project_id";
			this.gridColumn21.FieldName = "project_id";
			this.gridColumn21.Name = "gridColumn21";		
			this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		
			this.gridColumn16.Caption = "工程名称";
			this.gridColumn16.FieldName = "project_title";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 1;
			
			this.gridColumn48.Caption = "图纸号";
			this.gridColumn48.ColumnEdit = this.repositoryItemMemoExEdit2;
			this.gridColumn48.FieldName = "picture_num";
			this.gridColumn48.Name = "gridColumn48";
		}
	}
}
